/*
 * Checks the month comparison, year and person statement forms opened from frmMain: their tree
 * grids, drill-down record lists, filters, charts and printed pages. Report flattens each visible
 * grid row into its cell texts joined by '|', so one string pins a row's name, per-period amounts,
 * total and average together; Row picks one such line by its first cell. Each test starts from
 * Seed, edits or deletes a drilled-down record through the form, and checks that the statement
 * rows are recalculated. Printing writes a dated page that Page reads back after Ui.Run ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdvancedDataGridView;
using Dundas.Charting.WinControl;
using Selvetix.Finance.WinUI.MasterPage;
using Selvetix.Finance.WinUI.Stat;
using Xunit;

namespace Selvetix.Finance.Tests
{
    public class StatementTests
    {
        /// <summary>The visible rows, cells joined by '|', hidden columns left out.</summary>
        private static string[] Report(DataGridView grid)
        {
            // Hidden rows and columns are skipped, so collapsed levels and hidden columns leave no
            // trace; each cell's text is trimmed of surrounding spaces.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible)
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible)
                    .Select(c => c.FormattedValue.ToString().Trim()))).ToArray();
        }

        private static string Row(DataGridView grid, string name)
        {
            // Single throws when no row, or more than one row, starts with the name, so a lost or
            // duplicated row fails here.
            return Report(grid).Single(r => r.StartsWith(name + "|"));
        }

        private static void ClickCell(object frm, DataGridView grid, string firstCell, int col)
        {
            // All three statement forms take cell clicks through a handler named
            // dgvUser_CellContentClick.
            AccountStatTests.ClickCell(frm, "dgvUser_CellContentClick", grid, firstCell, col);
        }

        private static string Page(string name)
        {
            // Uses the print step's file name: the page name, then today's date as yyyyMMdd.
            return File.ReadAllText(Path.Combine(Application.StartupPath, "temp", name + DateTime.Now.ToString("yyyyMMdd") + ".htm"));
        }

        /// <summary>Data.Seed and an expense of 50 two months back, with no person.</summary>
        private static void Seed()
        {
            Data.Seed();
            // Printing writes under this temp folder.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "temp"));
            Data.Rec(Data.Month.AddMonths(-2), 204, 1, "", null, 50m, 0, null, "水果");
        }

        [Fact]
        public void MonthComparisonSumsStepsAndDrillsIntoRecords()
        {
            Seed();
            Ui.Run(u =>
            {
                frmMain main = new frmMain();
                main.Show();
                frmInOutMonthComp frm = AdminTests.Open<frmInOutMonthComp>(main, "月收支对比表");
                TreeGridView grid = Ui.Get<TreeGridView>(frm, "dgvUser");
                // Six month columns, then total and average. Income 1,000 + 8,000 = 9,000, and
                // 9,000 / 6 = 1,500. Expense 170 / 6 ≈ 28. The difference 8,830 averages 1,472.
                Assert.Equal(new[] { "收入(合计)|0|0|0|0|1,000|8,000|9,000|1,500", "工资(合计)|||||1,000|8,000|9,000|1,500",
                    "支出(合计)|0|0|0|50|0|120|170|28", "餐饮(合计)||||50||120|170|28", "收支差额(合计)|0|0|0|-50|1,000|7,880|8,830|1,472" }, Report(grid));
                // The last row holds the difference; its fourth month is -50, and a negative link
                // is drawn red.
                DataGridViewLinkCell negative = (DataGridViewLinkCell)grid.Rows.Cast<DataGridViewRow>().Last().Cells[4];
                Assert.Equal(System.Drawing.Color.Red, negative.LinkColor);
                // openLev expands the categories so item rows such as 早餐 appear, prefixed with '-
                // '.
                Ui.Call(frm, "openLev");
                Assert.Contains("- 早餐||||||20|20|3", Report(grid));

                // Shifting one month back drops the current month: 1,000 moves to the last column
                // and averages 1,000 / 6 ≈ 167.
                Ui.Call(frm, "tsbtnLeft_Click", null, EventArgs.Empty);
                Assert.Equal("收入(合计)|0|0|0|0|0|1,000|1,000|167", Row(grid, "收入(合计)"));
                Ui.Call(frm, "tsbtnRight_Click", null, EventArgs.Empty);
                // Moving forward again rebuilds the grid collapsed, so the link reads 展开 and
                // openLev is needed before the item row reappears.
                Assert.Equal("展开", Ui.Get<LinkLabel>(frm, "lnkOpen").Text);
                Ui.Call(frm, "openLev");
                Assert.Contains("- 早餐||||||20|20|3", Report(grid));
                Ui.Get<CheckBox>(frm, "chkDebt").Checked = true;
                // With chkDebt on, this month's expense is 420, the total 470 and the average 470
                // / 6 ≈ 78.
                Assert.Equal("支出(合计)|0|0|0|50|0|420|470|78", Row(grid, "支出(合计)"));
                DataGridView list = Ui.Get<DataGridView>(frm, "dgvM");
                // Column 6 is the current month, so the list holds that month's 餐饮 records, the
                // debt one included while chkDebt is on.
                ClickCell(frm, grid, "餐饮(合计)", 6);
                Assert.Equal(new[] { "早餐", "聚餐", "借钱吃饭" }, RecordTests.Rows(list));
                Ui.Get<CheckBox>(frm, "chkDebt").Checked = false;
                RecordTests.Click(Ui.Get<ToolStripDropDownButton>(frm, "tsbtPer").DropDownItems, "非特定人");
                // Only no-person records count: Seed's 50 two months back plus this month's 100
                // give 150, averaging 25.
                Assert.Equal("支出(合计)|0|0|0|50|0|100|150|25", Row(grid, "支出(合计)"));
                RecordTests.Click(Ui.Get<ToolStripDropDownButton>(frm, "tsbtPer").DropDownItems, "全部人员");

                ClickCell(frm, grid, "餐饮(合计)", 6);
                Assert.Equal(new[] { "早餐", "聚餐" }, RecordTests.Rows(list));
                RecordTests.SelectRow(list, "聚餐");
                Ui.Call(frm, "edit");
                // Editing 聚餐 from 100 to 110 raises the month to 130 and the total to 180,
                // averaging 30.
                Assert.Equal("支出(合计)|0|0|0|50|0|130|180|30", Row(grid, "支出(合计)"));
                // Column 7 is the total, so the list spans all six months and includes Seed's 水果.
                ClickCell(frm, grid, "支出(合计)", 7);
                Assert.Equal(new[] { "水果", "早餐", "聚餐" }, RecordTests.Rows(list));
                RecordTests.SelectRow(list, "早餐");
                Ui.Call(frm, "del");
                // Deleting the 20 of 早餐 leaves 110 this month and 160 in total, with 160 / 6 ≈ 27.
                Assert.Equal("支出(合计)|0|0|0|50|0|110|160|27", Row(grid, "支出(合计)"));

                Ui.Get<RadioButton>(frm, "rbtnChart").Checked = true;
                Assert.True(Ui.Get<Panel>(frm, "panChart").Visible);
                Chart chart = Ui.Get<Chart>(frm, "chart1");
                // Series 0 holds the monthly income and matches the first row.
                Assert.Equal(new[] { 0d, 0, 0, 0, 1000, 8000 }, chart.Series[0].Points.Select(p => p.YValues[0]));
                Ui.Call(frm, "tsBtnPrint_Click", null, EventArgs.Empty);
                main.Dispose();
            }, RecordTests.EditAmount("110"), Ui.Ok);
            Assert.Contains("餐饮(合计)", Page("月收支对比表"));
            // The page labels the current month as year-month without zero padding, followed by a
            // 小计 cell.
            Assert.Contains("<td>" + Data.Month.Year + "-" + Data.Month.Month + "</td><td>小计</td>", Page("月收支对比表"));
        }

        [Fact]
        public void YearStatementFollowsYearDebtAndCategoryPicker()
        {
            Seed();
            // The 100 expense on account 3 only counts while chkDebt is checked.
            Data.Rec(new DateTime(2020, 3, 5), 202, 2, "1", 5000m, null, 0, null, "三月工资");
            Data.Rec(new DateTime(2020, 3, 6), 205, 1, "2", null, 30m, 0, null, "三月早餐");
            Data.Rec(new DateTime(2020, 7, 1), 204, 1, "", null, 200m, 0, null, "七月聚餐");
            Data.Rec(new DateTime(2020, 7, 2), 204, 3, "", null, 100m, 0, null, "七月借钱");
            Ui.Run(u =>
            {
                frmMain main = new frmMain();
                main.Show();
                frmInOutYear frm = AdminTests.Open<frmInOutYear>(main, "年度收支统计表");
                TreeGridView grid = Ui.Get<TreeGridView>(frm, "dgvUser");
                Ui.Get<ToolStripComboBox>(frm, "tsbtnDate").SelectedItem = "2020年";
                // Twelve month columns, then total and average: March income 5,000 averages ≈ 417,
                // expenses 30 + 200 = 230 average ≈ 19, and the difference 4,770 averages ≈ 398.
                Assert.Equal(new[] { "收入(合计)|0|0|5,000|0|0|0|0|0|0|0|0|0|5,000|417", "工资(合计)|||5,000||||||||||5,000|417",
                    "支出(合计)|0|0|30|0|0|0|200|0|0|0|0|0|230|19", "餐饮(合计)|||30||||200||||||230|19",
                    "收支差额(合计)|0|0|4,970|0|0|0|-200|0|0|0|0|0|4,770|398" }, Report(grid));
                Ui.Get<CheckBox>(frm, "chkDebt").Checked = true;
                // With debt included, July reaches 300, the total 330 and the average 27.5, shown
                // as 28.
                Assert.Equal("支出(合计)|0|0|30|0|0|0|300|0|0|0|0|0|330|28", Row(grid, "支出(合计)"));
                Ui.Get<CheckBox>(frm, "chkDebt").Checked = false;

                // cbxCate holds a ComboBox field of the same name. Its entries are indented with a
                // full-width space, so the match includes it, and the change handler is then
                // called explicitly.
                ComboBox cate = Ui.Get<ComboBox>(Ui.Get<Control>(frm, "cbxCate"), "cbxCate");
                cate.SelectedItem = cate.Items.Cast<object>().First(i => i.ToString() == "　早餐");
                Ui.Call(frm, "cbxCate_CateTextChanged", null, EventArgs.Empty);
                Chart chart = Ui.Get<Chart>(frm, "chart1");
                // Series 1 follows the chosen category, so its points sum to the single 30 早餐
                // expense.
                Assert.Equal(30d, chart.Series[1].Points.Sum(p => p.YValues[0]));

                // Column 3 is March, so only 三月工资 is listed; raising it to 6000 makes the average
                // 500.
                ClickCell(frm, grid, "工资(合计)", 3);
                DataGridView list = Ui.Get<DataGridView>(frm, "dgvM");
                Assert.Equal(new[] { "三月工资" }, RecordTests.Rows(list));
                RecordTests.SelectRow(list, "三月工资");
                Ui.Call(frm, "edit");
                Assert.Equal("收入(合计)|0|0|6,000|0|0|0|0|0|0|0|0|0|6,000|500", Row(grid, "收入(合计)"));
                Ui.Call(frm, "tsBtnPrint_Click", null, EventArgs.Empty);
                main.Dispose();
            }, RecordTests.EditAmount("6000"));
            Assert.Contains("工资(合计)", Page("年度收支统计表"));
        }

        [Fact]
        public void PersonStatementHasAColumnForNoPersonAndPiesToClick()
        {
            Seed();
            Ui.Run(u =>
            {
                frmMain main = new frmMain();
                main.Show();
                frmPerInout frm = AdminTests.Open<frmPerInout>(main, "人员收支统计");
                TreeGridView grid = Ui.Get<TreeGridView>(frm, "dgvUser");
                Assert.Equal(new[] { "收入(合计)|8,000.00|0.00|0.00|8,000.00", "工资(合计)|8,000.00|||8,000.00", "支出(合计)|0.00|20.00|100.00|120.00",
                    "餐饮(合计)||20.00|100.00|120.00", "收支差额|8,000.00|-20.00|-100.00|7,880.00" }, Report(grid));
                // Column 3 is the no-person column: its 100 is 聚餐, while the 20 in column 2 is 早餐.
                Assert.Equal("非特定人", grid.Columns[3].HeaderText);

                Chart pie = Ui.Get<Chart>(frm, "catOut");
                // The size and click point are fixed so the click lands on the 聚餐 slice. The pie
                // is passed as sender, since catIn_MouseUp also serves this chart.
                pie.Size = new System.Drawing.Size(864, 218);
                Ui.Call(frm, "catIn_MouseUp", pie, new MouseEventArgs(MouseButtons.Left, 1, 497, 108, 0));
                DataGridView list = Ui.Get<DataGridView>(frm, "dgvM");
                Assert.Equal(new[] { "聚餐" }, RecordTests.Rows(list));
                // The clicked slice is marked through its Exploded custom property.
                Assert.Equal("true", pie.Series[0].Points[0]["Exploded"]);

                ClickCell(frm, grid, "餐饮(合计)", 2);
                Assert.Equal(new[] { "早餐" }, RecordTests.Rows(list));
                RecordTests.SelectRow(list, "早餐");
                Ui.Call(frm, "del");
                // Deleting 早餐 clears that column's 20, leaving 100 in total.
                Assert.Equal("支出(合计)|0.00|0.00|100.00|100.00", Row(grid, "支出(合计)"));
                // Adds a 30 record after the form has loaded; checking chkIncDebt reloads the
                // grid, and the 工资 row still reads 8,000.00.
                Data.Rec(Data.Month, 203, 2, "1", null, 30m, 0, null, "奖金退回");
                Ui.Get<CheckBox>(frm, "chkIncDebt").Checked = true;
                Assert.Equal("工资(合计)|8,000.00|||8,000.00", Row(grid, "工资(合计)"));
                Ui.Call(frm, "tsBtnPrint_Click", null, EventArgs.Empty);
                main.Dispose();
            }, Ui.Ok);
            // The page is named 人员收支统计表, which differs from the menu text used to open the form.
            Assert.Contains("非特定人", Page("人员收支统计表"));
        }
    }
}
