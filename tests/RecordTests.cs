/*
 * Drives the record list forms through frmMain with real menu clicks and reflection, checking grid
 * rows, total labels, account balances and message texts after each filter, edit and delete. Each
 * test reseeds the database with Data.Seed. Ui.Run answers modal dialogs in the order they open,
 * using the handler list given after the body, so every entry in that list must match one dialog
 * the body causes. Click, Rows, SelectRow and EditAmount are internal so StatementTests can reuse
 * them. A final theory pins Comm.getDateStart_End ranges to whole days around a fixed
 * mid-afternoon reference time.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.MasterPage;
using Selvetix.Finance.WinUI.Stat;
using Xunit;

namespace Selvetix.Finance.Tests
{
    public class RecordTests
    {
        /// <summary>Clicks the menu item with this text, searched through the items and their drop-downs.</summary>
        internal static void Click(ToolStripItemCollection items, string text)
        {
            // Find is depth-first and returns the first item whose text matches, so a duplicate
            // label later in the menu is never reached. A missing item fails this assertion rather
            // than causing a null reference on the click.
            ToolStripItem found = Find(items, text);
            Assert.True(found != null, "no menu item " + text);
            found.PerformClick();
        }

        private static ToolStripItem Find(ToolStripItemCollection items, string text)
        {
            foreach (ToolStripItem i in items)
            {
                if (i.Text == text) return i;
                ToolStripDropDownItem d = i as ToolStripDropDownItem;
                // Only drop-down items have children; any other item yields null, and the search
                // moves on to the next sibling.
                ToolStripItem inner = d == null ? null : Find(d.DropDownItems, text);
                if (inner != null) return inner;
            }
            return null;
        }

        internal static string[] Rows(DataGridView grid, int col = 2)
        {
            // Reads FormattedValue rather than Value, so the strings match what the grid displays;
            // the default column 2 is where the record texts asserted in these tests appear.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].FormattedValue.ToString()).ToArray();
        }

        internal static void SelectRow(DataGridView grid, string text, int col = 2)
        {
            // Clearing first leaves exactly one row selected for the edit or del call that
            // follows. First throws if no row shows this text and takes the top one if several do.
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[col].FormattedValue.ToString() == text).Selected = true;
        }

        /// <summary>Fills frmRecEdit's amount and submits; a refused amount leaves it open to be cancelled.</summary>
        internal static Action<Form> EditAmount(string amount)
        {
            return f =>
            {
                Ui.Get<TextBox>(f, "txtMoney").Text = amount;
                Ui.Get<Button>(f, "btnOK").PerformClick();
                // A refused amount shows a message box from inside PerformClick, and the next
                // queued handler answers it before this line runs. The form then still has no
                // result, so it is cancelled to let Ui.Run finish.
                if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
            };
        }

        [Fact]
        public void InOutListFiltersRecordsAndTotals()
        {
            Data.Seed();
            Ui.Run(u =>
            {
                frmMain main = new frmMain();
                main.Show();
                frmInOutList frm = AdminTests.Open<frmInOutList>(main, "收支明细表");
                DataGridView grid = Ui.Get<DataGridView>(frm, "dgvUser");
                Label count = Ui.Get<Label>(frm, "lblCount");
                ToolStrip bar = Ui.Get<ToolStripDropDownButton>(frm, "tsdbPer").Owner;
                // The default view leaves out debt records: income 8000 minus expense 120 gives
                // the difference 7880.
                Assert.Equal(new[] { "工资", "早餐", "聚餐" }, Rows(grid));
                Assert.Equal("收入总计：8000.00    支出总计：120.00    收支差额：7880.00", count.Text);

                Ui.Get<CheckBox>(frm, "chkDebt").Checked = true;
                Assert.Equal(new[] { "工资", "早餐", "聚餐", "借钱吃饭" }, Rows(grid));
                Click(bar.Items, "支出");
                Assert.Equal(new[] { "早餐", "聚餐", "借钱吃饭" }, Rows(grid));
                // After 支出 is picked the grid lists only expenses, yet the label still reports
                // income 8000; the debt record raises expense from 120 to 420, so the difference
                // drops to 7580.
                Assert.Equal("收入总计：8000.00    支出总计：420.00    收支差额：7580.00", count.Text);
                Click(bar.Items, "张三");
                Assert.Equal(new[] { "借钱吃饭" }, Rows(grid));
                // Cells[6] holds the person and is compared by Value, not by formatted text.
                Assert.Equal("张三", grid.Rows[0].Cells[6].Value);
                Click(bar.Items, "非特定人");
                Assert.Equal(new[] { "聚餐" }, Rows(grid));
                Click(bar.Items, "全部人员");
                Click(bar.Items, "偶然");
                Assert.Equal(new[] { "聚餐" }, Rows(grid));
                Click(Ui.Get<ToolStripDropDownButton>(frm, "tsdbType").DropDownItems, "全部");
                Click(bar.Items, "上月");
                Assert.Empty(Rows(grid));
                Assert.Equal("收入总计：1000.00    支出总计：0.00    收支差额：1000.00", count.Text);

                // Opens the custom-date form, which the first handler in the list answers; the
                // rows asserted next come from the range it finally submits.
                Ui.Call(frm, "自定义日期ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "早餐", "聚餐" }, Rows(grid));
                SelectRow(grid, "聚餐");
                Ui.Call(frm, "edit");
                // 聚餐 stays second, so Rows[1] carries its new amount: the input 12.345 comes back
                // as 12.35, two decimal places.
                Assert.Equal(12.35m, grid.Rows[1].Cells[4].Value);
                SelectRow(grid, "聚餐");
                Ui.Call(frm, "edit");
                Assert.Equal(1000m, Data.Balance(1));
                // With /sys as the target, the export is expected to report 导出失败 on lblMsg rather
                // than in a message box.
                Ui.Get<FolderBrowserDialog>(frm, "fbdOut").SelectedPath = "/sys";
                Ui.Call(frm, "excelToolStripMenuItem_Click", null, EventArgs.Empty);
                Label msg = Ui.Get<Label>(frm, "lblMsg");
                Assert.StartsWith("导出失败", msg.Text);
                // Checks that the label keeps the failure text until the message loop runs its
                // timer, and is hidden after that.
                Ui.MessageHides(msg, msg.Text);
                main.Dispose();
            }, f =>
            {
                // Submits the two pickers reversed first, then in order, both within the first
                // days of Data.Month.
                DateTimePicker[] d = f.Controls.OfType<DateTimePicker>().ToArray();
                d[0].Value = Data.Month.AddDays(2);
                d[1].Value = Data.Month.AddDays(1);
                Ui.Get<Button>(f, "btnOK").PerformClick();
                d[0].Value = Data.Month.AddDays(1);
                d[1].Value = Data.Month.AddDays(2);
                Ui.Get<Button>(f, "btnOK").PerformClick();
            }, Ui.Ok, EditAmount("12.345"), EditAmount("100"), Ui.Ok);
        }

        /// <summary>
        /// FindStringExact returns -1 for a missing name, which clears the selection; the form is
        /// closed with OK either way.
        /// </summary>
        private static Action<Form> PickAccount(string name)
        {
            return f =>
            {
                ListBox lb = f.Controls.OfType<ListBox>().Single();
                lb.SelectedIndex = lb.FindStringExact(name);
                f.DialogResult = DialogResult.OK;
            };
        }

        [Fact]
        public void MoneyInOutEditsAndDeletesRecordsWithTheirTransfer()
        {
            Data.Seed();
            // A fresh folder per run lets the last check expect exactly one .xls file in it.
            string outDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(outDir);
            // The print step writes its .htm page under this temp folder; the page is read back
            // after Run.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "temp"));
            Ui ui = Ui.Run(u =>
            {
                frmMain main = new frmMain();
                main.Show();
                frmMoneyInOut frm = AdminTests.Open<frmMoneyInOut>(main, "资金流动明细表");
                DataGridView grid = Ui.Get<DataGridView>(frm, "dgvUser");
                Label count = Ui.Get<Label>(frm, "lblCount");
                // Six rows cover all accounts; the first handler then picks 钱包, narrowing the list
                // to three.
                Assert.Equal(6, grid.Rows.Count);
                Ui.Call(frm, "toolStripButton1_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "早餐", "聚餐", "取现" }, Rows(grid));
                Assert.Equal("流入总计：500.00    流出总计：120.00    收支差额：380.00", count.Text);
                Click(Ui.Get<ToolStripDropDownButton>(frm, "tsbtnType").DropDownItems, "流入");
                Assert.Equal(new[] { "取现" }, Rows(grid));
                Click(Ui.Get<ToolStripDropDownButton>(frm, "tsbtnType").DropDownItems, "全部");

                // The first edit enters abc and is refused with the message checked as
                // Messages[0], then cancelled; the second stores 30, leaving account 1 at 990.
                SelectRow(grid, "早餐");
                Ui.Call(frm, "edit");
                SelectRow(grid, "早餐");
                Ui.Call(frm, "edit");
                Assert.Equal("30.00", grid.Rows[0].Cells[4].FormattedValue);
                Assert.Equal(990m, Data.Balance(1));
                // 取现 brings 500 into account 1, the inflow total above. Raising it to 600 moves
                // another 100, taking account 1 from 990 to 1090 and account 2 down to 4900.
                SelectRow(grid, "取现");
                Ui.Call(frm, "edit");
                Assert.Equal(1090m, Data.Balance(1));
                Assert.Equal(4900m, Data.Balance(2));

                SelectRow(grid, "取现");
                // Cancel answers the confirmation about the linked transfer, so seven records
                // remain, written as 8 against the count plus one.
                Ui.Call(frm, "del");
                Assert.Equal(8, Data.Count("Record") + 1);
                // Confirmed this time, the delete removes the record and its transfer: five
                // records remain, account 1 drops by 600 to 490, and account 2 regains it,
                // reaching 5500.
                Ui.Call(frm, "del");
                Assert.Equal(new[] { "早餐", "聚餐" }, Rows(grid));
                Assert.Equal(5, Data.Count("Record"));
                Assert.Equal(490m, Data.Balance(1));
                Assert.Equal(5500m, Data.Balance(2));

                // Removes a row directly in the database while the grid still lists its record, so
                // the next delete ends with the message checked last after Run.
                Selvetix.Finance.DataAccess.SqliteHelper.execute("DELETE FROM Record WHERE recordId = 2");
                SelectRow(grid, "早餐");
                Ui.Call(frm, "del");

                // Print writes 资金流动表 plus today's date as .htm under temp; the Excel export to
                // outDir is expected to write that same page.
                Ui.Call(frm, "tsBtnPrint_Click", null, EventArgs.Empty);
                Ui.Get<FolderBrowserDialog>(frm, "fbdOut").SelectedPath = "/sys";
                Ui.Call(frm, "excelToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.StartsWith("导出失败", Ui.Get<Label>(frm, "lblMsg").Text);
                Ui.Get<FolderBrowserDialog>(frm, "fbdOut").SelectedPath = outDir;
                Ui.Call(frm, "excelToolStripMenuItem_Click", null, EventArgs.Empty);
                main.Dispose();
            }, PickAccount("钱包"), EditAmount("abc"), Ui.Ok, EditAmount("30"), EditAmount("600"),
               Ui.Cancel, Ui.Ok, Ui.Ok, Ui.Ok, Ui.Ok);
            Assert.Equal("请填写正确的金额！", ui.Messages[0]);
            Assert.StartsWith("此记录有一条相关转账记录，将同时删除", ui.Messages[1]);
            Assert.Equal("未能提取财务记录，请查对是否已删除!", ui.Messages.Last());
            // The name repeats the print step's pattern: the page name followed by today's date as
            // yyyyMMdd.
            string page = File.ReadAllText(Path.Combine(Application.StartupPath, "temp", "资金流动表" + DateTime.Now.ToString("yyyyMMdd") + ".htm"));
            Assert.Contains("钱包 资金流动明细表", page);
            Assert.Contains("<td>聚餐", page);
            Assert.Equal(page, File.ReadAllText(Directory.GetFiles(outDir, "*.xls").Single()));
        }

        [Fact]
        public void DeletingARecordAlreadyGoneChangesNoBalance()
        {
            Data.Seed();
            // The view is loaded before record 5 is removed directly. delRecord must then refuse,
            // leave all six remaining records in place and keep account 2 at 5000.
            System.Data.DataView dv = TallySys.getRecAboutByID("4");
            Selvetix.Finance.DataAccess.SqliteHelper.execute("DELETE FROM Record WHERE recordId = 5");
            string msg;
            Assert.False(TallySys.delRecord(dv, out msg));
            Assert.Equal("记录已不存在", msg);
            Assert.Equal(6, Data.Count("Record"));
            Assert.Equal(5000m, Data.Balance(2));
        }

        /// <summary>
        /// Expected ranges around a Wednesday reference day. nW spans Monday to Sunday around it,
        /// oW the week before, and 1W the seven days ending on it. 1M, 3M and 6M start the day
        /// after the same date that many months back.
        /// </summary>
        [Theory]
        [InlineData("1D", "2026-03-18", "2026-03-18")]
        [InlineData("oD", "2026-03-17", "2026-03-17")]
        [InlineData("nW", "2026-03-16", "2026-03-22")]
        [InlineData("oW", "2026-03-09", "2026-03-15")]
        [InlineData("1W", "2026-03-12", "2026-03-18")]
        [InlineData("nM", "2026-03-01", "2026-03-31")]
        [InlineData("oM", "2026-02-01", "2026-02-28")]
        [InlineData("1M", "2026-02-19", "2026-03-18")]
        [InlineData("3M", "2025-12-19", "2026-03-18")]
        [InlineData("6M", "2025-09-19", "2026-03-18")]
        [InlineData("nG", "2026-01-01", "2026-03-31")]
        [InlineData("nY", "2026-01-01", "2026-12-31")]
        [InlineData("1Y", "2025-03-19", "2026-03-18")]
        [InlineData("6nM", "2025-10-01", "2026-03-31")]
        [InlineData("all", "1900-01-01", "9999-12-30")]
        public void DateTagsCoverWholeDays(string tag, string start, string end)
        {
            DateTime[] t = Comm.getDateStart_End(tag, new DateTime(2026, 3, 18, 15, 30, 0));
            Assert.Equal(DateTime.Parse(start), t[0]);
            // Ends are given as days: adding one day and subtracting a second gives 23:59:59 of
            // that day, so the reference time of day never leaks into a range.
            Assert.Equal(DateTime.Parse(end).AddDays(1).AddSeconds(-1), t[1]);
        }
    }
}
