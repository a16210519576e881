/*
 * Builds a one-year statement: it fetches monthly income and expense sums per category, then fills
 * a two-level tree grid and a two-series chart. bindStat drives every rebuild in this order:
 * income total row, income categories with their subcategories, expense total row, expense
 * categories, and a balance row made from the two total rows. The shared category view v1 and the
 * report view are refiltered immediately before each read. Clicking a month cell loads its records
 * into a lower panel for edit or delete, after which the whole statement is rebuilt. Print and
 * export write the grid out as HTML.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Diagnostics;
using AdvancedDataGridView;
using Dundas.Charting.WinControl;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Account;
using Selvetix.Finance.WinUI.Module;
using Selvetix.Finance.WinUI.Properties;
//帐户收支情况统计表

namespace Selvetix.Finance.WinUI.Stat
{
    internal sealed partial class frmInOutYear : FormInnerBase
    {
        /// <summary>
        /// Four-digit year string used in every month filter and in the title.
        /// tsbtnDate_SelectedIndexChanged changes it only when a different year is picked.
        /// </summary>
        string yearName = System.DateTime.Now.Year.ToString();
        /// <summary>
        /// v1 and v2 are separate views over one category table. bindInOrOut walks v1 while
        /// refiltering v2 to each category's children, so the outer loop's filter is never
        /// disturbed. bindStat, bindList and cbxCate_CateTextChanged all reassign v1.RowFilter, so
        /// every reader must set it before reading.
        /// </summary>
        DataView v1, v2;//v1 所有分类，v2 二级分类
        DataGridViewCellStyle countRowStyle = new DataGridViewCellStyle();
        /// <summary>
        /// Starts as "all", the same value as the Tag of the designer's all-members menu item.
        /// bindPer's extra item sets it to an empty string.
        /// </summary>
        string selectPerId = "all"; //当前明细所用的成员id
        string _recType = "all"; //显示类型
        /// <summary>
        /// Column names of the record views returned for the detail panel. bindList reads each row
        /// through these names.
        /// </summary>
        string dateF = "OccuDate", remarkF = "Remark", idF = "RecordID", inF = "recIn", outF = "recOut", cateF = "cateName", perF = "PerOrgName";
        bool isOpen = true;
        #region 窗体函数
        public frmInOutYear()
        {
            InitializeComponent();
            // Shared style that bindSum and addBalance give to the total and balance rows, which
            // sets them apart from category rows.
            countRowStyle.BackColor = System.Drawing.Color.Cornsilk;
        }

        private void frmInOutYeart_Load(object sender, EventArgs e)
        {
            // Fills the year list first. At that point yearName already equals the current year,
            // so any selection change raised here returns early, before v1 is loaded.
            initDate();
            sct.Panel2Collapsed = true;
            // The chart panel is placed exactly over the table panel. rbtnTable_CheckedChanged
            // then switches between the two by visibility alone.
            panChart.Location = panTable.Location;
            panChart.Size = new Size(panTable.Width, Height - 80);
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvM.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvM.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            lblStatDate.Text = "制表日期：" + System.DateTime.Now.ToShortDateString();
            lblMoney.Text = "币种单位：" + MoneyTypeSys.DefMoney + " 元";
            // The category table must be loaded before v2 is built on it and before bindStat runs,
            // because both read v1.
            v1 = CateInOutSys.getCateAll();
            bindPer();
            v2 = new DataView(v1.Table);
            bindStat();
        }


        #endregion



        /// <summary>
        /// Appends one member item per family member, with its PerOrgID as Tag, after the
        /// designer's all-members item. It then adds a final item whose Tag is empty. It runs once
        /// from Load, and a second call would add every member again.
        /// </summary>
        private void bindPer()
        {
            DataView dv = PerOrgSys.getFamilyPer();
            ToolStripMenuItem tsmi;
            foreach (DataRowView drv in dv)
            {
                tsmi = new ToolStripMenuItem(drv["PerOrgName"].ToString());
                tsmi.Tag = drv["PerOrgID"].ToString();
                tsmi.Click += new System.EventHandler(tsmiPer_Click);
                cmsPer.Items.Add(tsmi);
            }
            tsmi = new ToolStripMenuItem("非特定人");
            tsmi.Tag = "";
            tsmi.Click += new System.EventHandler(tsmiPer_Click);
            cmsPer.Items.Add(tsmi);
            dv.Dispose();
        }
        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsdbPer.Text = tsmi.Text;
            // The Tag becomes the member filter for every later query, including the detail
            // drill-down.
            selectPerId = tsmi.Tag.ToString();
            bindStat();
        }
        #region 统计
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void bindStat()
        {
            // Resets the chart's category picker, because this rebuild refills the chart with
            // overall totals.
            cbxCate.setCateNameID("", default(CateIDAndParentID));
            Cursor = Cursors.WaitCursor;
            Framework.Comm.setStatus("正在统计数据...");
            this.sct.Panel2Collapsed = true;
            // Lets the status text and the collapsed detail panel repaint before the slow query
            // runs.
            System.Windows.Forms.Application.DoEvents();
            setTitel();
            // One row set holds per-category monthly sums for the chosen member, year, record type
            // and debt option. Each helper narrows it with its own RowFilter.
            DataView v = StatSys.getInOutStatByYear(selectPerId, yearName, _recType, chkDebt.Checked);
            Framework.Comm.initProbar(v.Count);

            // Income categories go first. v1 must show only level-one income categories before
            // bindInOrOut(v, true) walks it, and it is switched to expense categories only after
            // the income rows are added.
            v1.RowFilter = "cateLevel=1 and cateType=1";
            v1.Sort = "cateType desc,sortNO asc";
            chart1.Series[0].Points.Clear();
            chart1.Series[1].Points.Clear();
            dgvUser.SuspendLayout();
            dgvUser.Nodes.Clear();
            setClose();
            // The returned row arrays are kept so addBalance can subtract month by month without
            // reading the grid back.
            object[] inObj = bindSum(v, true);
            bindInOrOut(v, true);
            object[] outObj = bindSum(v, false);
            v1.RowFilter = "cateLevel=1 and cateType=0";
            bindInOrOut(v, false);
            addBalance(inObj, outObj);
            dgvUser.ResumeLayout();
            v.Dispose();
            dgvUser.Focus();
            // Clears the current cell so that no row appears selected after the rebuild.
            dgvUser.CurrentCell = null;
            Framework.Comm.closeProBar();
            Framework.Comm.setStatus("就绪");
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// 统计收支差额
        /// </summary>
        /// <param name="inObj">统计的收入对像</param>
        /// <param name="outObj">统计的支出对像</param>
        private void addBalance(object[] inObj, object[] outObj)
        {
            // Uses the same 16-slot layout as the other rows: slot 0 is the label, slots 1–12 are
            // months, 13 is the total, 14 is the average and 15 is the hidden id.
            object[] objRow = new object[16];
            objRow[0] = "收支差额(合计)";
            // The marker "balance" makes dgvUser_CellContentClick ignore clicks on this row, and
            // makes getHtml shade it.
            objRow[15] = "balance";
            decimal total = 0;
            for (int i = 1; i < 13; i++)
            {
                if (inObj[i] == null && outObj[i] == null) continue;
                else
                {
                    decimal balance = 0;
                    if (inObj[i] == null)
                    { balance -= (decimal)outObj[i]; }
                    else if (outObj[i] == null)
                    {
                        balance = (decimal)inObj[i];
                    }
                    else
                    {
                        // Example: income 5000 and expense 3200 in a month give 1800. Income 0 and
                        // expense 450 give -450.
                        balance = (decimal)inObj[i] - (decimal)outObj[i];
                    }
                    objRow[i] = balance;
                    total += balance;
                }
            }
            objRow[13] = total;
            // Always divides by 12, not by the number of months that have data. A yearly balance
            // of 21600 gives an average of 1800.
            objRow[14] = total / 12;
            TreeGridNode tr = dgvUser.Nodes.Add(objRow);
            tr.Height = 20;
            dgvUser.Rows[tr.Index].DefaultCellStyle = countRowStyle;
            //标记为收支差额剩余负数的红色显示
            for (int i = 1; i < 14; i++)
            {
                // The cast relies on slots 1–13 holding decimals. This holds because bindSum
                // stores a value, even 0, for every month.
                if ((decimal)objRow[i] < 0)
                {
                    DataGridViewLinkCell dgvlc = (DataGridViewLinkCell)dgvUser.Rows[tr.Index].Cells[i];
                    dgvlc.TrackVisitedState = false;
                    dgvlc.LinkColor = System.Drawing.Color.Red;

                }
            }
        }
        /// <summary>
        /// 绘制收支统计
        /// </summary>
        /// <param name="v">报统计数据</param>
        /// <param name="isIn">收入或支出</param>
        private object[] bindSum(DataView v, bool isIn)
        {
            // Builds the income or expense total row and, in the same pass, plots the twelve
            // monthly points of the matching chart series: series 0 for income, series 1 for
            // expense.
            object[] objRow = new object[16];
            objRow[0] = (isIn ? "收入" : "支出") + "(合计)";
            objRow[15] = isIn ? "in" : "out";
            decimal total = 0;
            string statCol = isIn ? "inSum" : "outSum";
            for (int i = 1; i < 13; i++)
            {
                // The month is not zero-padded, so March is matched as the year followed by "-3".
                // stDate must use that form for a month to be counted.
                v.RowFilter = "stDate='" + yearName + "-" + i + "' and " + statCol + " is not null";

                decimal val = 0;
                // Sums across every category row for the month. When no row matches, the value
                // stays 0 instead of null.
                foreach (DataRowView drv in v) val += (decimal)drv[statCol];
                objRow[i] = val;
                total += val;
                chart1.Series[isIn ? 0 : 1].Points.AddXY(i + "月", Math.Round(val, 2));
            }
            objRow[13] = total;
            objRow[14] = total / 12;
            //统计
            TreeGridNode tr = dgvUser.Nodes.Add(objRow);
            tr.Height = 20;
            dgvUser.Rows[tr.Index].DefaultCellStyle = countRowStyle;
            return objRow;
        }
        /// <summary>
        /// 显示类别1级
        /// </summary>
        /// <param name="v">报表数据</param>
        /// <param name="cateId">当前的分类ID</param>
        /// <param name="cateName">当前的分类名称</param>
        /// <param name="isIn">收支</param>
        private AdvancedDataGridView.TreeGridNode bindCateLeaveOne(DataView v, string cateId, string cateName, bool isIn)
        {
            // Returns null when the category has no amount in the year, so no row is added for it.
            // The cateId1 filter collects the rows of all categories filed under this level-one
            // category.
            string statCol = isIn ? "inSum" : "outSum";
            v.RowFilter = "cateId1='" + cateId + "' and " + statCol + " is not null";
            if (v.Count < 1) return null;
            object[] objRow = new object[16];
            objRow[0] = "  " + cateName + "(合计)";
            objRow[15] = cateId;
            decimal total = 0;
            for (int i = 1; i < 13; i++)
            {
                v.RowFilter = "cateId1='" + cateId + "' and stDate='" + yearName + "-" + i + "' and " + statCol + " is not null";
                // Months without data keep a null slot. The cell then shows blank and
                // dgvUser_CellContentClick ignores clicks on it.
                if (v.Count < 1) continue;
                decimal val = 0;
                foreach (DataRowView drv in v) val += (decimal)drv[statCol];
                objRow[i] = val;
                total += val;
            }
            objRow[13] = total;
            objRow[14] = total / 12;
            //统计
            TreeGridNode tr = dgvUser.Nodes.Add(objRow);
            return tr;
        }
        /// <summary>
        /// 显示类别2级
        /// </summary>
        /// <param name="v">报表数据</param>
        /// <param name="cateId">当前的分类ID</param>
        /// <param name="cateName">当前的分类名称</param>
        /// <param name="isIn">收支</param>
        private void bindCateLeaveTwo(DataView v, string cateId, string cateName, bool isIn, TreeGridNode node)
        {
            // Adds one child row under node. Its slot 15 holds the subcategory id, which bindList
            // uses when the row is clicked.
            string statCol = isIn ? "inSum" : "outSum";
            v.RowFilter = "cateId='" + cateId + "' and " + statCol + " is not null";
            if (v.Count < 1) return;
            object[] objRow = new object[16];
            objRow[0] = "   - " + cateName;
            objRow[15] = cateId;
            decimal total = 0;
            for (int i = 1; i < 13; i++)
            {
                v.RowFilter = "cateId='" + cateId + "' and stDate='" + yearName + "-" + i + "' and " + statCol + " is not null";
                if (v.Count < 1) continue;
                // Reads only the first matching row, so the data is expected to hold at most one
                // row per subcategory per month.
                decimal val = (decimal)v[0][statCol];
                objRow[i] = val;
                total += val;
            }
            objRow[13] = total;
            objRow[14] = total / 12;
            //统计
            node.Nodes.Add(objRow);
        }
        /// <summary>
        /// 生成报表
        /// </summary>
        private void bindInOrOut(DataView v, bool isIn)
        {
            // Walks v1, which bindStat has already filtered to the level-one categories of one
            // side. The progress bar advances once per category.
            foreach (DataRowView drv in v1)
            {
                Framework.Comm.addProBar();
                string cateId = drv["cateId"].ToString();
                TreeGridNode tr = bindCateLeaveOne(v, cateId, drv["cateName"].ToString(), isIn);

                // Uses v2 rather than v1 here because refiltering v1 inside its own foreach would
                // change the rows being enumerated.
                v2.RowFilter = "parentID='" + cateId + "'";
                foreach (DataRowView drv2 in v2)
                {
                    string cateId2 = drv2["cateId"].ToString();
                    // Skips subcategories with no rows at all in the year before building a child
                    // row.
                    v.RowFilter = "cateId='" + cateId2 + "'";
                    if (v.Count >= 1)
                    {
                        bindCateLeaveTwo(v, cateId2, drv2["cateName"].ToString(), isIn, tr);
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 设置统计标题
        /// </summary>
        private void setTitel()
        {
            lblTitle.Text = tsdbPer.Text + " 年度 " + tsdbType.Text + " 收支统计表 " + yearName + "年";
            // AutoSize has already resized the label for the new text, so this centers it within
            // panTitle. Resize calls this again.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        /// <summary>
        /// Refills the chart only. An empty id plots overall totals on both series. Otherwise the
        /// category is looked up in v1 and only the series for its side is filled: cateType "1"
        /// uses series 0, any other value uses series 1.
        /// </summary>
        private void cbxCate_CateTextChanged(object sender, EventArgs e)
        {
            DataView v = StatSys.getInOutStatByYear(this.selectPerId, this.yearName, this._recType, chkDebt.Checked);

            chart1.Series[0].Points.Clear();
            chart1.Series[1].Points.Clear();
            string cateId = cbxCate.CateID;
            if (cateId == "")
            {
                bindChartSum(v, true);
                bindChartSum(v, false);
                return;
            }
            v1.RowFilter = "cateId='" + cateId + "'";
            // An id missing from v1 leaves the chart empty, because both series were cleared
            // above.
            if (v1.Count < 1) return;
            if (v1[0]["cateLevel"].ToString() == "1")
            {
                // A level-one category is summed over cateId1 so that its subcategories are
                // included. Any other level is matched on its own cateId.
                bindChartLeaveOne(v, cateId, v1[0]["cateType"].ToString() == "1");
            }
            else
            {
                bindChartLeaveTwo(v, cateId, v1[0]["cateType"].ToString() == "1");
            }
        }
        /// <summary>
        /// 绘制统计图
        /// </summary>
        /// <param name="v">报表数据</param>
        /// <param name="isIn">收支</param>
        private void bindChartSum(DataView v, bool isIn)
        {
            string statCol = isIn ? "inSum" : "outSum";
            for (int i = 1; i < 13; i++)
            {
                v.RowFilter = "stDate='" + yearName + "-" + i + "' and " + statCol + " is not null";

                decimal val = 0;
                foreach (DataRowView drv in v) val += (decimal)drv[statCol];
                chart1.Series[isIn ? 0 : 1].Points.AddXY(i + "月", Math.Round(val, 2));
            }
        }
        /// <summary>
        /// 绘制一级分类统计
        /// </summary>
        /// <param name="v">报表数据</param>
        /// <param name="cateId">欲统计的分类ID</param>
        /// <param name="isIn">收支</param>
        private void bindChartLeaveOne(DataView v, string cateId, bool isIn)
        {
            string statCol = isIn ? "inSum" : "outSum";
            for (int i = 1; i < 13; i++)
            {
                v.RowFilter = "cateId1='" + cateId + "' and stDate='" + yearName + "-" + i + "' and " + statCol + " is not null";

                decimal val = 0;
                foreach (DataRowView drv in v) val += (decimal)drv[statCol];
                chart1.Series[isIn ? 0 : 1].Points.AddXY(i + "月", Math.Round(val, 2));
            }
        }
        /// <summary>
        /// 绘制二级分类统计
        /// </summary>
        /// <param name="v">报表数据</param>
        /// <param name="cateId">欲统计的分类ID</param>
        /// <param name="isIn">收支</param>
        private void bindChartLeaveTwo(DataView v, string cateId, bool isIn)
        {
            string statCol = isIn ? "inSum" : "outSum";
            for (int i = 1; i < 13; i++)
            {
                v.RowFilter = "cateId='" + cateId + "' and stDate='" + yearName + "-" + i + "' and " + statCol + " is not null";

                decimal val = 0;
                foreach (DataRowView drv in v) val += (decimal)drv[statCol];
                chart1.Series[isIn ? 0 : 1].Points.AddXY(i + "月", Math.Round(val, 2));
            }

        }



        /// <summary>
        /// 显示明细
        /// </summary>
        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only columns 1–13 can be clicked, which are the months and the yearly subtotal.
            // Column 0 holds the name, column 14 the average and column 15 the hidden id.
            if (e.ColumnIndex < 1 || e.RowIndex < 0 || e.ColumnIndex > 13) return;
            if (dgvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null) return;
            string id = dgvUser.Rows[e.RowIndex].Cells["colCateId"].Value.ToString();
            if (id == "balance") return;
            // The column index doubles as the month number. 13 stands for the whole year.
            this.bindList(id, e.ColumnIndex);
            if (!this.sct.Panel2Collapsed) return;
            this.sct.Panel2Collapsed = false;
        }
        private void bindList(string id, int month)
        {
            // For a month column, t is the first day of that month and the month code is passed.
            // For column 13, t is January 1 and the year code is passed. getDateStart_End returns
            // the start and end dates used in the query.
            DateTime t = DateTime.Parse(this.yearName + "-" + (month < 13 ? month.ToString() : "1") + "-1");
            DateTime[] _date = Comm.getDateStart_End(month < 13 ? "nM" : "nY", t);
            DataView v;
            if (id == "in" || id == "out")
            {
                // The total rows fetch all income or all expense records for the member in the
                // range. Category rows instead pass a flag that is true when the category's
                // parentID is "0".
                v = TallySys.getRecByPerDate(this.selectPerId, _date[0], _date[1], id == "in", this._recType, chkDebt.Checked);
            }
            else
            {
                v1.RowFilter = "cateId='" + id + "'";
                v = TallySys.getRecByCatePerDate(id, this.selectPerId, v1[0]["parentID"].ToString() == "0", _date[0], _date[1], this._recType, chkDebt.Checked);
            }
            Framework.Comm.initProbar(v.Count);
            dgvM.SuspendLayout();
            dgvM.Rows.Clear();
            decimal totalIn = 0, totalOut = 0;
            foreach (DataRowView drv in v)
            {
                Framework.Comm.addProBar();
                // An empty amount is checked as text before the cast, which skips DBNull values.
                if (drv[inF].ToString() != string.Empty) totalIn += (decimal)drv[inF];
                if (drv[outF].ToString() != string.Empty) totalOut += (decimal)drv[outF];
                dgvM.Rows.Add(drv[dateF], drv[cateF], drv[remarkF], drv[inF], drv[outF], drv[perF].ToString(), drv[idF]);
            }
           
            if (dgvM.SortedColumn != null)
            {
                // The rows were just reloaded unsorted, so any sort arrow left from an earlier
                // sort is cleared.
                dgvM.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            dgvM.ResumeLayout();
            dgvM.CurrentCell = null;
            // Records what the panel is showing, in the form id|month, for example "in|13".
            dgvM.Tag = id + "|" + month.ToString();
            Framework.Comm.closeProBar();
        }


        private void btnCloseM_Click(object sender, EventArgs e)
        {
            this.sct.Panel2Collapsed = true;
        }
        #region dgvM控制
        private void dgvM_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            edit();
        }
        private void dgvM_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                dgvM.ClearSelection();
                dgvM.Rows[e.RowIndex].Selected = true;
                // Makes the right-clicked row the selected one, because edit and del both act on
                // SelectedRows[0] when chosen from the context menu.
                dgvM.CurrentCell = dgvM.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        private void dgvM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) this.del();
        }

        #region 操作
        private void edit()
        {
            if (dgvM.SelectedRows.Count < 1) return;
            DataGridViewRow dgvr = dgvM.SelectedRows[0];
            frmRecEdit f = new frmRecEdit(dgvr.Cells["colRecId"].Value.ToString());
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                disMsg("修改财务记录成功");
                // A full rebuild recomputes every total and also collapses the detail panel,
                // because bindStat sets Panel2Collapsed.
                this.editCallBack();
            }
            f.Dispose();
        }
        private void editCallBack()
        {
            this.bindStat();
        }
        private void del()
        {
            if (dgvM.SelectedRows.Count < 1) return;
            DataGridViewRow dgvr = dgvM.SelectedRows[0];
            // The returned view holds the record and, when one exists, its linked transfer record.
            // Its count decides the error path and the extra warning below.
            DataView v = TallySys.getRecAboutByID(dgvr.Cells["colRecId"].Value.ToString());
            if (v.Count < 1)
            {
                Comm.winMsg(this, "未能提取财务记录，请查对是否已删除!", MessageBoxIcon.Error);
                v.Dispose();
                return;
            }
            string note = "";
            if (v.Count > 1)
            {
                // More than one row means a paired transfer record, which delRecord removes
                // together with this one.
                note = "此记录有一条相关转账记录，将同时删除\r\n";
            }
            if (Comm.myMsgBox(this, note + "警告！删除不可恢复，系统将自动调整相应账户余额！\r\n\r\n确定删除此财务记录？", "删除财务记录提示", Comm.emMsgIcon.警告, false) == DialogResult.Cancel)
            {
                v.Dispose();
                return;
            }
            string msg = null; //e错误信息
            if (TallySys.delRecord(v, out msg))
            {
                // The log text is read from the selected grid row before editCallBack reloads the
                // statement.
                LogSys.logAdd("删除财务记录:：" + dgvr.Cells["colDate"].Value.ToString() + dgvr.Cells["colCateM"].Value.ToString() + " " + dgvr.Cells["colRemark"].Value.ToString(), Config.UserName);
                disMsg("删除财务记录成功。");
                this.editCallBack();
            }
            else
            {
                Comm.winMsg(this, "删除失败!" + msg, MessageBoxIcon.Error);
            }
            // The view is disposed on every exit path: not found, cancelled, deleted or failed.
            v.Dispose();
        }
       
        #endregion

       
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.edit();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.del();
        }
        #endregion

       

        #region 事件
        private void initDate()
        {
            DateTime t = System.DateTime.Now;
            // Lists years from 20 before the current year to 50 after it: i starts at Year-20 and
            // stops at i+70, which gives 71 entries.
            int i = t.Year - 20;
            for (int y = i + 70; i <= y; i++)
            {
                this.tsbtnDate.Items.Add(i.ToString() + "年");
            }
            tsbtnDate.Text = System.DateTime.Now.Year.ToString() + "年";
        }
        private void tsbtnDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes the first four characters of an entry such as the year followed by "年", so
            // years must have four digits.
            string date = this.tsbtnDate.Text.Substring(0, 4);
            if (date == this.yearName) return;
            this.yearName = date;
            this.bindStat();
        }
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // The file name depends only on the day, so printing twice on one day overwrites the
            // same file. The temp folder must already exist, because WriteAllText does not create
            // directories. Process.Start opens the file in the default program for .htm.
            string file = Application.StartupPath + "\\temp\\年度收支统计表" + System.DateTime.Now.ToString("yyyyMMdd") + ".htm";
            File.WriteAllText(file, this.getHtml(), Encoding.UTF8);
            Process.Start("xdg-open", file.Replace('\\', '/'));
        }
        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("xls");
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("doc");
        }

        private void outFile(string name)
        {
            if (fbdOut.ShowDialog() != DialogResult.OK) return;
            // The content is always HTML; only the extension changes, according to the chosen menu
            // item.
            string file = "\\年度收支统计表" + System.DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + name;
            try
            {
                File.WriteAllText(fbdOut.SelectedPath + file, this.getHtml(), Encoding.UTF8);
                disMsg("导出成功");
            }
            catch (Exception exp) when (exp is IOException || exp is UnauthorizedAccessException)
            {
                disMsg("导出失败：" + exp.Message);
            }
        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("html");
        }
        private string getHtml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='text-align:center;font-size:12px'><div style='width:900px'>" + this.lblTitle.Text + "<br/></br>");
            sb.Append("<table width='80%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>统计时段：" + this.yearName + "年 " + this.lblMoney.Text + "</td><td align='right' colspan='13'>" + this.lblStatDate.Text + "</td></tr>");
            sb.Append("</table><table style='font-size:12px;border-collapse:collapse' width='80%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            sb.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='left'>收支项目</td>");
            sb.Append("<td>1月</td><td>2月</td><td>3月</td><td>4月</td><td>5月</td><td>6月</td>");
            sb.Append("<td>7月</td><td>8月</td><td>9月</td><td>10月</td><td>11月</td><td>12月</td><td>小计</td></tr>");
            foreach (DataGridViewRow dgvr in dgvUser.Rows)
            {
                // Slot 15 holds the row id. The values "in", "out" and "balance" mark total rows,
                // which get the shaded background.
                string rowId = dgvr.Cells[15].Value.ToString();

                sb.Append("<tr align='right' " + (rowId == "in" || rowId == "out" || rowId == "balance" ? " style='background:#FFF8DC'" : "") + ">");
                // Each space becomes two non-breaking spaces, so the leading spaces that indent
                // category names survive in HTML.
                sb.Append("<td align='left'>" + dgvr.Cells[0].Value.ToString().Replace(" ", "&nbsp;&nbsp;"));
                // FormattedValue applies the grid's N0 format. The average column, slot 14, is not
                // exported.
                sb.Append("</td><td>" + dgvr.Cells[1].FormattedValue);
                sb.Append("</td><td>" + dgvr.Cells[2].FormattedValue);
                sb.Append("</td><td>" + dgvr.Cells[3].FormattedValue);
                sb.Append("</td><td>" + dgvr.Cells[4].FormattedValue);
                sb.Append("</td><td>" + dgvr.Cells[5].FormattedValue);
                sb.Append("</td><td>" + dgvr.Cells[6].FormattedValue);
                sb.Append("</td><td>" + dgvr.Cells[7].FormattedValue);
                sb.Append("</td><td>" + dgvr.Cells[8].FormattedValue);
                sb.Append("</td><td>" + dgvr.Cells[9].FormattedValue);
                sb.Append("</td><td>" + dgvr.Cells[10].FormattedValue);
                sb.Append("</td><td>" + dgvr.Cells[11].FormattedValue);
                sb.Append("</td><td>" + dgvr.Cells[12].FormattedValue);
                sb.Append("</td><td>" + dgvr.Cells[13].FormattedValue + "</td></tr>");
            }
            sb.Append("</table><table width='80%'  style='font-size:12px;margin-top:3px' border='0'>");
            sb.Append("<tr><td align='right' colspan='14'>" + this.ProductName + "</td></tr></table></div></div>");
            return sb.ToString();
        }

        #region 统计界面
        private void picOpen_Click(object sender, EventArgs e)
        {
            openLev();
        }
        /// <summary>
        /// 开或收二级分类
        /// </summary>
        private void openLev()
        {
            // Only top-level nodes are expanded or collapsed, which shows or hides all
            // second-level rows at once.
            foreach (AdvancedDataGridView.TreeGridNode tgn in dgvUser.Nodes)
            {
                if (tgn.Level == 1)
                {
                    if (isOpen) tgn.Expand();
                    else tgn.Collapse();
                }
            }
            picOpen.Image = isOpen ? Resources.open : Resources.close1;
            // isOpen true means the next click expands. Every click flips it and swaps the icon to
            // match.
            isOpen = !isOpen;
        }
        /// <summary>
        /// 重置开关卡
        /// </summary>
        private void setClose()
        {
            picOpen.Image = Resources.close1;
            isOpen = true;
        }
        #endregion


        private void frmStatInOut_Resize(object sender, EventArgs e)
        {
            setTitel();
            // Keeps the chart panel the same width as the table panel and 80 pixels shorter than
            // the form.
            panChart.Size = new Size(panTable.Width, Height - 80);
        }

        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        {
            // Handles both directions, because rbtnTable raises CheckedChanged when it becomes
            // checked and again when rbtnChart is chosen. The thin line under the title shows only
            // in chart mode.
            sct.Panel2Collapsed = true;
            panChart.Visible = !rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;
            lblLn.Visible = rbtnChart.Checked;
        }

        #region 提示信息类
        void disMsg(string msg)
        {
            if (msg == string.Empty) return;
            Comm.setStatus(msg);
            // A one-shot 2-second timer, since AutoReset is false, hides the message label once.
            System.Timers.Timer t = new System.Timers.Timer(2000);//实例化Timer类，设置间隔时间为2000毫秒
            t.AutoReset = false;
            t.SynchronizingObject = this;
            t.Elapsed += new System.Timers.ElapsedEventHandler(OnMsgTimedEvent); //到达时间的时候执行事件；

            lblMsg.Text = msg;
            lblMsg.Visible = true;

            t.Start();
        }
        private void OnMsgTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            // The empty catch stops any exception raised while hiding the label from leaving the
            // timer callback.
            try
            {
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch { }
        }
        #endregion
        #endregion

        private void 全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem i = (ToolStripItem)sender;
            // All four record-type items share this handler. Each one passes its own designer Tag
            // ("all", "0", "11" or "21") as the record-type filter.
            _recType = i.Tag.ToString();
            tsdbType.Text = i.Text;
            bindStat();
        }

        private void chkDebt_CheckedChanged(object sender, EventArgs e)
        {
            // The debt option is part of the statistics query, so toggling it rebuilds the whole
            // statement.
            bindStat();
        }
      

    }
}
