/*
 * Drives the account report on seeded data from start to finish: it opens the screen from the main
 * window's menu, reads the account grid and category tree as pipe-joined rows, and calls the
 * form's handlers by name to filter, drill down, export and delete. The steps share one form, so
 * the deleted record, the expanded tree level and the chosen date range carry forward into later
 * assertions. After the run, the files written by the print and export steps are read back and
 * compared.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdvancedDataGridView;
using Selvetix.Finance.WinUI.MasterPage;
using Selvetix.Finance.WinUI.Stat;
using Xunit;

namespace Selvetix.Finance.Tests
{
    public class AccountStatTests
    {
        /// <summary>
        /// Each visible row becomes its first five formatted cells, trimmed and joined with |, so
        /// empty cells leave bare bars as in 现金||||.
        /// </summary>
        private static string[] Report(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible)
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Take(5).Select(c => c.FormattedValue.ToString().Trim()))).ToArray();
        }

        /// <summary>
        /// The row is the first whose trimmed first cell matches; the handler gets a click on
        /// column col of it.
        /// </summary>
        internal static void ClickCell(object frm, string handler, DataGridView grid, string firstCell, int col)
        {
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString().Trim() == firstCell).Index;
            Ui.Call(frm, handler, grid, new DataGridViewCellEventArgs(col, row));
        }

        [Fact]
        public void AccountReportDrillsIntoCategoriesAndRecords()
        {
            Data.Seed();
            Data.Account("旧卡", 11, 0m, "", 1, new DateTime(2023, 5, 1));
            // An extra 15.00 breakfast on 钱包, making its outflow 20 + 100 + 15 = 135.00, of which
            // 早餐 holds 35.00.
            Data.Rec(Data.Month.AddDays(5), 205, 1, "1", null, 15m, 0, null, "包子");
            string outDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(outDir);
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "temp"));
            Ui.Run(u =>
            {
                frmMain main = new frmMain();
                main.Show();
                frmAccInOutStat frm = AdminTests.Open<frmAccInOutStat>(main, "账户资金流动表");
                DataGridView grid = Ui.Get<DataGridView>(frm, "dgvUser");
                // The last column is the stored balance, not a sum: 钱包 keeps its seeded 1,000.00
                // beside 500.00 in and 135.00 out.
                Assert.Equal(new[] { "现金||||", "钱包|人民币|500.00|135.00|1,000.00", "存款(含信用卡)||||", "工行卡|人民币|8,000.00|500.00|5,000.00",
                    "债务-借入||||", "借款|人民币||300.00|-2,000.00" }, Report(grid));

                ToolStripItemCollection status = Ui.Get<ToolStripDropDownButton>(frm, "tsddbLogout").DropDownItems;
                RecordTests.Click(status, "已注销2023年账户");
                Assert.Equal(new[] { "存款(含信用卡)||||", "旧卡【已注销】|人民币|||0.00" }, Report(grid));
                RecordTests.Click(status, "全部账户");
                Assert.Equal(7, Report(grid).Length);
                RecordTests.Click(Ui.Get<ToolStripDropDownButton>(frm, "tsdbPer").DropDownItems, "张三");
                Assert.Equal(new[] { "现金||||", "钱包|人民币|500.00|135.00|1,000.00" }, Report(grid));

                ClickCell(frm, "dgvUser_CellContentClick", grid, "钱包", 4);
                TreeGridView tree = Ui.Get<TreeGridView>(frm, "tgvMx");
                // 差额 is inflow minus outflow, 500 - 135 = 365; 早餐 later shows 35 / 135 ≈ 26%.
                Assert.Equal(new[] { "流入(合计)|500.00||in|all", "驰来悬账(合计)|500.00|100%|201|in", "流出(合计)|135.00||out|all",
                    "餐饮(合计)|135.00|100%|204|out", "差额(合计)|365.00||all|all" }, Report(tree));
                Assert.Equal(System.Drawing.Color.Cornsilk, tree.Rows[0].DefaultCellStyle.BackColor);
                Assert.NotEqual(System.Drawing.Color.Cornsilk, tree.Rows[1].DefaultCellStyle.BackColor);
                Ui.Call(frm, "tsmiStatPrint_Click", null, EventArgs.Empty);
                // Before openLev the tree holds only first-level categories, so this print has no
                // 早餐 line.
                Assert.DoesNotContain("早餐", File.ReadAllText(Path.Combine(Application.StartupPath, "temp", "钱包账户资金流动表分类统计" + DateTime.Now.ToString("yyyyMMdd") + ".htm")));
                Ui.Call(frm, "openLev");
                Assert.Contains("- 早餐|35.00|26%|205|out", Report(tree));

                DataGridView list = Ui.Get<DataGridView>(frm, "dgvList");
                ClickCell(frm, "tgvMx_CellContentClick", tree, "驰来悬账(合计)", 1);
                Assert.Equal(new[] { "取现" }, RecordTests.Rows(list));
                ClickCell(frm, "tgvMx_CellContentClick", tree, "餐饮(合计)", 1);
                // A parent category also lists its children's records, so 餐饮 brings in both
                // breakfasts, while 驰来悬账 lists only the 钱包 half of the transfer.
                Assert.Equal(new[] { "早餐", "聚餐", "包子" }, RecordTests.Rows(list));
                ClickCell(frm, "tgvMx_CellContentClick", tree, "- 早餐", 1);
                Assert.Equal(new[] { "早餐", "包子" }, RecordTests.Rows(list));

                // Printed after openLev, so this file has the indented 早餐 row checked at the end,
                // and the Excel export must equal it as text.
                Ui.Call(frm, "tsmiStatPrint_Click", null, EventArgs.Empty);
                Ui.Get<FolderBrowserDialog>(frm, "fbdOut").SelectedPath = outDir;
                RecordTests.Click(Ui.Get<DataGridView>(frm, "tgvMx").ContextMenuStrip.Items, "导出到 Excel");

                RecordTests.SelectRow(list, "包子");
                Ui.Call(frm, "del");
                // Deleting the 15.00 record returns it to the stored balance: 1,000 + 15 =
                // 1,015.00, with outflow down to 120.00.
                Assert.Equal("钱包|人民币|500.00|120.00|1,015.00", Report(grid)[1]);
                Assert.True(Ui.Get<SplitContainer>(frm, "sct").Panel2Collapsed);
                Ui.Call(frm, "tsBtnPrint_Click", null, EventArgs.Empty);

                RecordTests.Click(Ui.Get<ContextMenuStrip>(frm, "cmenuDate").Items, "上月");
                Assert.Equal("钱包|人民币|||1,015.00", Report(grid)[1]);
                ClickCell(frm, "dgvUser_CellContentClick", grid, "钱包", 2);
                Assert.True(Ui.Get<SplitContainer>(frm, "sct").Panel2Collapsed);

                Selvetix.Finance.DataAccess.SqliteHelper.execute("DELETE FROM Record");
                // A record inserted through SQL leaves the stored balance alone, so 钱包 still shows
                // 1,015.00 beside the 7.00.
                Data.Rec(DateTime.Today.AddDays(-1), 205, 1, "1", null, 7m, 0, null, "馒头");
                RecordTests.Click(Ui.Get<ContextMenuStrip>(frm, "cmenuDate").Items, "昨天");
                Assert.Equal("昨天", Ui.Get<Label>(frm, "lblDate").Text);
                Assert.Equal("钱包|人民币||7.00|1,015.00", Report(grid)[1]);
                main.Dispose();
            }, Ui.Ok, Ui.Ok);
            string day = DateTime.Now.ToString("yyyyMMdd");
            string stat = File.ReadAllText(Path.Combine(Application.StartupPath, "temp", "钱包账户资金流动表分类统计" + day + ".htm"));
            Assert.Contains("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;-&nbsp;&nbsp;早餐", stat);
            Assert.Equal(stat, File.ReadAllText(Directory.GetFiles(outDir, "*.xls").Single()));
            Assert.Contains("<td>    钱包</td><td>人民币</td><td align='right'>500.00</td><td align='right'>120.00</td><td align='right'>1,015.00</td>",
                File.ReadAllText(Path.Combine(Application.StartupPath, "temp", "账户资金流动表" + day + ".htm")));
        }
    }
}
