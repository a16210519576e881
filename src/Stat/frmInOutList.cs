/*
 * Shows one period's income and expense records in a grid, with totals, and lets the user edit,
 * delete, print or export them. Four filter fields (date range, person, record type,
 * income/expense display) are changed by menu handlers, and each handler then calls bindStat.
 * bindStat queries the records, rebuilds the grid and recomputes the totals and title. Print and
 * export both render the current grid through getHtml. Edit and delete act on the hidden colRecId
 * of the selected row, then call editCallBack, which reruns bindStat and restores the scroll
 * position and selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;
using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Stat {
    /// <summary>
    /// 收支明细表
    /// </summary>
    internal sealed partial class frmInOutList : FormInnerBase, IDateSelect {

        /// <summary>
        /// Two-element range: [0] is the start and [1] the end. The query, the title and the HTML
        /// header all read it. The initial key is the same as the tag on the 本月 menu item, which
        /// matches lblDate's default text.
        /// </summary>
        private DateTime[] selectDate = Comm.getDateStart_End("nM", DateTime.Now);
        /// <summary>
        /// "all" matches the designer's 全部人员 item tag. Person items carry their PerOrgID, and 非特定人
        /// carries an empty string.
        /// </summary>
        private string selectPerId = "all";
        /// <summary>
        /// "all", "in" or "out", taken from the cmsType tags. It only decides which rows are shown;
        /// the totals always cover every queried row.
        /// </summary>
        private string disType = "all";
        /// <summary>
        /// Record-type tag from cmsRecType, passed to the query unchanged.
        /// </summary>
        private string _recType = "all";

        public frmInOutList() {
            InitializeComponent();
        }

        /// <summary>
        /// bindPer must run before the first bindStat so the person menu exists. Column 0's header
        /// is left-aligned, overriding the grid-wide centered header style.
        /// </summary>
        private void frmInOutList_Load(object sender, EventArgs e) {
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            this.lblMoney.Text = "币种单位：" + MoneyTypeSys.DefMoney + " 元";
            bindPer();
            bindStat();
        }

        /// <summary>
        /// 统计逻辑
        /// </summary>
        private void bindStat() {
            this.Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            // Lets the wait cursor and status text paint before the query blocks the UI thread.
            Application.DoEvents();

            setTitel();

            // The person, date range, record type and debt checkbox filter in the query itself.
            // The view is then sorted by date, oldest first.
            DataView dv = TallySys.getRecNoReByDate(selectPerId, selectDate[0], selectDate[1], _recType, chkDebt.Checked);
            dv.Sort = "occuDate asc";

            Dictionary<String, AccountSimple> sys_acc = AccountSys.AccSimple;

            Comm.initProbar(dv.Count);
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();

            // Totals accumulate over all rows before the disType check. Example: income 100 and
            // expense 30 with disType "in" shows one row, but lblCount reads 100.00, 30.00 and a
            // balance of 70.00.
            decimal i = 0;
            decimal o = 0;
            bool isEmpty;

            foreach (DataRowView recNo in dv) {
                // A row counts as income when its recOut prints as empty; otherwise it is an
                // expense.
                isEmpty = string.IsNullOrEmpty(recNo["recOut"].ToString());
                if (isEmpty) {
                    i += (decimal)recNo["recIn"];
                } else {
                    o += (decimal)recNo["recOut"];
                }

                if (disType == "all" || (disType == "in" && isEmpty) || (disType == "out" && !isEmpty)) {
                    // Values must follow the designer column order colDate…colRecId. getHtml reads
                    // cells 0–6 by index, and edit/del read the hidden colRecId.
                    dgvUser.Rows.Add(recNo["occuDate"],
                                   recNo["cateName"],
                                   recNo["remark"],
                                   recNo["recIn"],
                                   recNo["recOut"],
                                   sys_acc[recNo["accId"].ToString()].Name,
                                   recNo["perOrgName"].ToString(),
                                   recNo["recordId"]);
                }
            }
            lblCount.Text = "收入总计：" + i.ToString("F2") + "    支出总计：" + o.ToString("F2") + "    收支差额：" + (i - o).ToString("F2");

            // Rows are inserted in date order, so any leftover sort arrow on a header would be
            // misleading.
            if (dgvUser.SortedColumn != null) {
                dgvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }

            dgvUser.ResumeLayout();
            dv.Dispose();

            dgvUser.Focus();
            dgvUser.CurrentCell = null;

            Comm.closeProBar();
            Comm.setStatus("就绪");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        private void setTitel() {
            // Example: with panTitle 603 wide and the label 200 wide, Left becomes 201, centering
            // the label. Resize calls this again.
            lblTitle.Text = tsdbPer.Text + " " + tsdbType.Text + "" + (disType == "all" ? "收支" : (disType == "in" ? "收入" : "支出"))
                + "明细表 " + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString();
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        /// <summary>
        /// 时间范围
        /// </summary>
        private void dateToolStripMenuItem_Click(object sender, EventArgs e) {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            lblDate.Text = menu.Text;
            // The menu tag is the range key, and the menu text becomes the date label.
            selectDate = Comm.getDateStart_End(menu.Tag.ToString(), DateTime.Now);
            bindStat();
        }
        /// <summary>
        /// 自定义日期
        /// </summary>
        private void 自定义日期ToolStripMenuItem_Click(object sender, EventArgs e) {
            // frmDateSelect receives this form as its IDateSelect. selectDateCallBack is the
            // member that takes the chosen range.
            frmDateSelect frm = new frmDateSelect(this);
            frm.ShowDialog();
        }
        /// <summary>
        /// 自定义日期 返回
        /// </summary>
        public void selectDateCallBack(DateTime[] t) {
            selectDate = t;
            lblDate.Text = t[0].ToShortDateString() + " - " + t[1].ToShortDateString();

            bindStat();
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void tsBtnPrint_Click(object sender, EventArgs e) {
            // The name carries only the day, so printing twice on one day overwrites the same
            // file. The page is then opened with the system's default handler for .htm.
            string file = Application.StartupPath + "\\temp\\收支明细表" + DateTime.Now.ToString("yyyyMMdd") + ".htm";
            File.WriteAllText(file, getHtml(), Encoding.UTF8);
            System.Diagnostics.Process.Start("xdg-open", file.Replace('\\', '/'));
        }
        /// <summary>
        /// 导出EXCEL
        /// </summary>
        private void excelToolStripMenuItem_Click(object sender, EventArgs e) {
            // Excel and Word exports write the same HTML, only with a .xls or .doc extension.
            outFile("xls");
        }
        /// <summary>
        /// 导出Word
        /// </summary>
        private void wordToolStripMenuItem_Click(object sender, EventArgs e) {
            outFile("doc");
        }

        private void outFile(string name) {
            // Cancelling the folder dialog writes nothing.
            if (fbdOut.ShowDialog() != DialogResult.OK) { return; }

            string file = "\\收支明细表" + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + name;
            // IOException and UnauthorizedAccessException are caught and reported in the message
            // label.
            try {
                File.WriteAllText(fbdOut.SelectedPath + file, getHtml(), Encoding.UTF8);
                disMsg("导出成功");
            } catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException) {
                disMsg("导出失败："+ ex.Message);
            }
        }
        /// <summary>
        /// 导出HTML
        /// </summary>
        private void htmlToolStripMenuItem_Click(object sender, EventArgs e) {
            outFile("html");
        }

        /// <summary>
        /// Reads the grid, so only rows that passed the disType filter appear. FormattedValue
        /// applies the columns' "d" and "N2" formats. The footer copies lblCount, whose totals
        /// cover all queried rows.
        /// </summary>
        private string getHtml() {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='text-align:center;font-size:12px'><div style='width:900px'>" + tsdbPer.Text + " " + tsdbType.Text + "" + (disType == "all" ? "收支" : (disType == "in" ? "收入" : "支出"))
                + "明细表<br/></br>");
            sb.Append("<table width='90%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>统计时段："+ selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString() + "</td><td align='right' colspan='6'>" + lblStatDate.Text + "</td></tr>");
            sb.Append("</table><table style='font-size:12px;border-collapse:collapse' width='90%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            sb.Append("<tr align='center' style='height:22px;background:#E4E4E4'><td width='80px'>日期</td><td>收支类型</td>");
            sb.Append("<td>摘要</td><td>收入</td><td>支出</td><td>账户</td><td width='50px'>人员</td></tr>");
            foreach (DataGridViewRow dr in dgvUser.Rows) {
                sb.Append("<tr><td align='center'>" + dr.Cells[0].FormattedValue.ToString());
                sb.Append("</td><td>" + dr.Cells[1].FormattedValue.ToString());
                sb.Append("</td><td>" + dr.Cells[2].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + dr.Cells[3].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + dr.Cells[4].FormattedValue.ToString());
                sb.Append("</td><td>" + dr.Cells[5].FormattedValue.ToString());
                sb.Append("</td><td align='center'>" + dr.Cells[6].FormattedValue.ToString() + "</td></tr>");
            }
            sb.Append("</table><table width='90%'  style='font-size:12px;margin-top:3px' border='0'>");
            sb.Append("<tr><td>"+ lblMoney.Text + " &nbsp; &nbsp; "+lblCount.Text+"</td><td align='right' colspan='6'>" + this.ProductName + "</td></tr></table></div></div>");
            return sb.ToString();
        }

        private void dgvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // Double-clicking a header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) { return; }
            edit();
        }
        /// <summary>
        /// 修改财务
        /// </summary>
        private void edit() {
            // MultiSelect is off, so at most one row is selected.
            if (dgvUser.SelectedRows.Count < 1) { return; }
            string recId = dgvUser.SelectedRows[0].Cells["colRecId"].Value.ToString();
            if (string.IsNullOrEmpty(recId)) { return; }
            Account.frmRecEdit frm = new Selvetix.Finance.WinUI.Account.frmRecEdit(recId);
            frm.ShowDialog();
            // Only an OK result refreshes the list.
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK) {
                disMsg("修改收支记录成功");
                editCallBack(recId);
            }
            frm.Dispose();
        }
        /// <summary>
        /// 修改完成后调用 刷新数据
        /// </summary>
        /// <param name="recId"></param>
        private void editCallBack(string recId) {
            // Scroll offset and row index are taken before bindStat rebuilds the rows, then
            // restored by index. After a delete, the same index lands on the next record. Example:
            // deleting the last of 10 rows leaves 9, so 9 > 9 fails and no row is reselected.
            int fIndex = dgvUser.FirstDisplayedScrollingRowIndex;
            int curIndex = dgvUser.SelectedRows[0].Index;
            bindStat();
            if (fIndex > 0) {
                dgvUser.FirstDisplayedScrollingRowIndex = fIndex;
            }
            if (dgvUser.Rows.Count > curIndex) {
                dgvUser.Rows[curIndex].Selected = true;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void tsmiEdit_Click(object sender, EventArgs e) {
            edit();
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void tsmiDel_Click(object sender, EventArgs e) {
            del();
        }

        private void dgvUser_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                del();
            }
        }

        private void dgvUser_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e) {
            // A right-click selects the row under the cursor, so the context menu's edit and
            // delete act on that row.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0) {
                dgvUser.ClearSelection();
                dgvUser.Rows[e.RowIndex].Selected = true;
                dgvUser.CurrentCell = dgvUser.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// 删除财务记录
        /// </summary>
        private void del() {
            if (dgvUser.SelectedRows.Count < 1) { return; }
            DataGridViewRow dr = dgvUser.SelectedRows[0];
            string recId = dr.Cells["colRecId"].Value.ToString();
            // One row means a single record. More than one means a linked transfer row that is
            // deleted too. No rows means the record is already gone.
            DataView dv = TallySys.getRecAboutByID(recId);
            if (dv.Count < 1) {
                Comm.winMsg(this, "未能提取财务记录，请查对是否已删除!", MessageBoxIcon.Error);
                dv.Dispose();
                return;
            }
            string more = "";
            if (dv.Count > 1) {
                more = "此记录有一条相关转账记录，将同时删除\r\n";
            }
            // Each early return disposes dv, because the dispose at the end is not reached.
            if (Comm.myMsgBox(this, more + "警告！删除不可恢复，系统将自动调整相应账户余额！\r\n\r\n确定删除此财务记录？", "删除财务记录提示",
                Comm.emMsgIcon.警告, false) == DialogResult.Cancel) {
                dv.Dispose();
                return;
            }

            string outMsg;

            if (TallySys.delRecord(dv, out outMsg)) {
                // dr's cells are read for the log before editCallBack clears and rebuilds the
                // grid.
                LogSys.logAdd("删除财务记录:：" + dr.Cells["colDate"].Value.ToString() + dr.Cells["colCate"].Value.ToString() + " " + dr.Cells["colRemark"].Value.ToString()
                    , Config.UserName);
                disMsg("删除财务记录成功。");
                editCallBack(recId);
            } else {
                Comm.winMsg(this, "删除失败!" + outMsg, MessageBoxIcon.Error);
            }
            dv.Dispose();
        }

        /// <summary>
        /// Person items are appended after the designer's 全部人员 item, followed by 非特定人. The method
        /// runs once on load; a second call would add duplicates.
        /// </summary>
        private void bindPer() {
            DataView d = PerOrgSys.getFamilyPer();
            foreach (DataRowView v in d) {
                ToolStripMenuItem tool = new ToolStripMenuItem(v["PerOrgName"].ToString());
                tool.Tag = v["PerOrgID"].ToString();
                tool.Click += new EventHandler(tsmiPer_Click);
                cmsPer.Items.Add(tool);
            }

            ToolStripMenuItem tsi = new ToolStripMenuItem("非特定人");
            tsi.Tag = "";
            tsi.Click += new EventHandler(tsmiPer_Click);
            cmsPer.Items.Add(tsi);
            
            d.Dispose();
        }

        private void tsmiPer_Click(object sender, EventArgs e) {
            ToolStripMenuItem tool = (ToolStripMenuItem)sender;
            this.tsdbPer.Text = tool.Text;
            // The tag becomes the person filter, and the item text feeds the title and HTML
            // heading.
            this.selectPerId = tool.Tag.ToString();
            bindStat();
        }

        private void tsmType_Click(object sender, EventArgs e) {
            ToolStripMenuItem tool = (ToolStripMenuItem)sender;
            this.tsbtnType.Text = tool.Text;
            // Changes only which rows are shown; the query and totals are unaffected.
            this.disType = tool.Tag.ToString();
            bindStat();
        }

        /// <summary>
        /// An empty message is ignored. Every call starts its own one-shot 2000 ms timer that hides
        /// the label.
        /// </summary>
        private void disMsg(string msg) {
            if (msg == String.Empty) {
                return;
            }
            Comm.setStatus(msg);
            System.Timers.Timer timer = new System.Timers.Timer(2000);
            timer.AutoReset = false;
            timer.SynchronizingObject = this;
            timer.Elapsed += new ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            timer.Start();
        }
        /// <summary>
        /// Any exception raised while clearing the label is ignored.
        /// </summary>
        private void OnMsgTimedEvent(object source, ElapsedEventArgs e) {
            try {
                lblMsg.Text = "";
                lblMsg.Visible = false;
            } catch {
            }
        }

        private void frmStatInOut_Resize(object sender, EventArgs e) {
            setTitel();
        }

        private void 全部ToolStripMenuItem_Click(object sender, EventArgs e) {
            ToolStripItem item = (ToolStripItem)sender;
            // The tag is passed to the query as-is, and the item text appears in the title.
            _recType = item.Tag.ToString();
            tsdbType.Text = item.Text;
            bindStat();
        }

        /// <summary>
        /// Toggling re-queries, with debt records included or excluded according to the checkbox.
        /// </summary>
        private void chkDebt_CheckedChanged(object sender, EventArgs e) {
            bindStat();
        }
    }
}
