/*
 * Fills a grid with money records for the chosen account, direction and period, shows in/out
 * totals and the balance, and lets the user edit, delete, print or export rows. Every filter
 * handler changes one piece of state (selectDate, disType or the account held by cbxAcc) and then
 * calls bindStat, which rebuilds the grid from a fresh query. Printing and export read the
 * finished grid and labels through getHtml, so they always show exactly what is on screen. After
 * an edit or delete, editCallBack reloads the grid and restores the scroll position and selected
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;
using System.Diagnostics;
using Selvetix.Finance.WinUI.Account;

namespace Selvetix.Finance.WinUI.Stat
{

    /// <summary>
    /// 资金流入/流出记录查询
    /// </summary>
    internal sealed partial class frmMoneyInOut : FormInnerBase, IDateSelect
    {
        /// <summary>
        /// Two-element range, start at index 0 and end at index 1, which every query and title
        /// reads; it starts with the "nM" tag, the same tag the 本月 menu item sends.
        /// </summary>
        DateTime[] selectDate = Comm.getDateStart_End("nM", DateTime.Now);
        /// <summary>
        /// Direction filter taken from the type menu Tag: "all", "in" or "out".
        /// </summary>
        string disType = "all";

        public frmMoneyInOut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is loaded once here; every later reload is triggered by a filter, edit or
        /// delete handler.
        /// </summary>
        private void frmMoneyInOut_Load(object sender, EventArgs e)
        {
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            lblMoney.Text = "币种单位：" + MoneyTypeSys.DefMoney + " 元";
            bindStat();
        }

        #region 功能方法

        /// <summary>
        /// Clears and refills the grid from the current selectDate, disType and cbxAcc.AccountID,
        /// then updates the totals line.
        /// </summary>
        private void bindStat()
        {
            this.Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            // Lets the wait cursor and status text paint before the query blocks the UI thread.
            Application.DoEvents();
            setTitel();

            DataView dvTemp = TallySys.getRecByDate("all", selectDate[0], selectDate[1], "all", cbxAcc.AccountID);
            // Rows are added in ascending date order, so any sort glyph left from an earlier
            // column sort is cleared below.
            dvTemp.Sort = "occuDate asc";
            Dictionary<string, AccountSimple> accSimp = AccountSys.AccSimple;
            Comm.initProbar(dvTemp.Count);
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            decimal cTotalIn = 0;
            decimal cTotalOut = 0;

            bool isIn;
            foreach (DataRowView dRow in dvTemp)
            {
                // An empty recOut makes the row an inflow, counted in cTotalIn.
                isIn = string.IsNullOrEmpty(dRow["recOut"].ToString());
                //小计
                if (isIn)
                    cTotalIn += (decimal)dRow["recIn"];
                else
                    cTotalOut += (decimal)dRow["recOut"];

                // The totals above are summed over every fetched row before this filter, so the
                // total and balance line does not change when only inflows or only outflows are
                // shown.
                if (disType == "all" || (disType == "in" && isIn) || (disType == "out" && !isIn))
                {
                    // The cell order must match the column order, and getHtml reads cells 0 to 6
                    // by position. Every accId must be a key in AccSimple, because a missing key
                    // makes the dictionary indexer throw.
                    dgvUser.Rows.Add(
                        dRow["occuDate"],
                        dRow["cateName"],
                        dRow["remark"],
                        dRow["recIn"],
                        dRow["recOut"],
                        accSimp[dRow["accId"].ToString()].Name,
                        dRow["perOrgName"].ToString(),
                        dRow["recordId"]);
                }
            }

            if (dgvUser.SortedColumn != null)
                dgvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            dgvUser.ResumeLayout();
            dvTemp.Dispose();
            dgvUser.Focus();
            // Leaves no cell current, so nothing looks selected after a reload.
            dgvUser.CurrentCell = null;
            //更新提示
            lblCount.Text = "流入总计：" + cTotalIn.ToString("F2") + "    流出总计：" + cTotalOut.ToString("F2") + "    收支差额：" + (cTotalIn - cTotalOut).ToString("F2");
            Comm.closeProBar();
            Comm.setStatus("就绪");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        private void setTitel()
        {
            // An empty AccountName means no account filter. For example, with no account and
            // disType "in", the title becomes "全部 资金流入明细表 " followed by the two dates.
            lblTitle.Text = (cbxAcc.AccountName == "" ? "全部" : cbxAcc.AccountName) +
                " 资金" + (disType == "all" ? "流动" : (disType == "in" ? "流入" : "流出")) + "明细表 " +
                selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString();

            // Centres the label inside panTitle. With a panel width of 603 and a label width of
            // 201, Left is (603 - 201) / 2 = 201. The form's Resize handler calls this method
            // again for that reason.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }
        #endregion

        #region 操作方法

        /// <summary>
        /// 选择日期类型
        /// </summary>
        private void dateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmTemp = (ToolStripMenuItem)sender;
            lblDate.Text = tsmTemp.Text;
            // The menu item's Tag, such as "1D", "oW" or "3M", selects the range, worked out from
            // the current time.
            selectDate = Comm.getDateStart_End(tsmTemp.Tag.ToString(), DateTime.Now);
            bindStat();
        }

        /// <summary>
        /// 自定义日期
        /// </summary>
        private void 自定义日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog reports its result through selectDateCallBack below, because this form is
            // passed in as the IDateSelect.
            frmDateSelect dSelect = new frmDateSelect(this);
            dSelect.ShowDialog();
        }

        /// <summary>
        /// 选择日期回调方法
        /// </summary>
        /// <param name="dates"></param>
        public void selectDateCallBack(DateTime[] dates)
        {
            // Expects two dates, start first, in the same layout as selectDate.
            selectDate = dates;
            lblDate.Text = dates[0].ToShortDateString() + " - " + dates[1].ToShortDateString();
            bindStat();
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // The name depends only on the date, so printing twice on the same day overwrites the
            // earlier file. The temp folder under the startup path must already exist.
            string fileName = Application.StartupPath + @"\temp\资金流动表" + DateTime.Now.ToString("yyyyMMdd") + ".htm";
            File.WriteAllText(fileName, getHtml(), System.Text.Encoding.UTF8);
            // Opens the page with the shell's default handler for .htm files, where the user
            // prints it.
            Process.Start("xdg-open", fileName.Replace('\\', '/'));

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
            if (fbdOut.ShowDialog() != DialogResult.OK)
                return;
            // The leading backslash joins the name to the chosen folder.
            string fileName = @"\资金流动表" + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + name;
            try
            {
                // The same HTML is written whatever the extension, so the "xls" and "doc" files
                // contain HTML markup.
                File.WriteAllText(fbdOut.SelectedPath + fileName,
                            getHtml(), System.Text.Encoding.UTF8);
                disMsg("导出成功");
            }
            catch (Exception iex) when (iex is IOException || iex is UnauthorizedAccessException)
            {
                // Only IOException and UnauthorizedAccessException are caught here; any other
                // exception from the write goes up to the caller.
                disMsg("导出失败：" + iex.Message);
            }
        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("html");
        }

        /// <summary>
        /// 获得HTML内容
        /// </summary>
        /// <returns></returns>
        private string getHtml()
        {
            // Builds the page from the grid's FormattedValue, so it keeps the grid's date and N2
            // formats and contains only the filtered rows. The hidden record id column is never
            // written.
            StringBuilder html = new StringBuilder();
            html.Append("<div style='text-align:center;font-size:12px'><div style='width:900px'>" + lblTitle.Text + "<br/></br>");
            html.Append("<table width='90%'  style='font-size:12px' border='0'>");
            html.Append("<tr><td>统计时段：" + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString() +
                        "</td><td align='right' colspan='6'>" + lblStatDate.Text + "</td></tr>");
            html.Append("</table><table style='font-size:12px;border-collapse:collapse' width='90%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            html.Append("<tr align='center' style='height:22px;background:#E4E4E4'><td width='80px'>日期</td><td>收支类型</td>");
            html.Append("<td>摘要</td><td>收入</td><td>支出</td><td>账户</td><td width='50px'>人员</td></tr>");
            foreach (DataGridViewRow dRow in dgvUser.Rows)
            {
                html.Append("<tr><td align='center'>" + dRow.Cells[0].FormattedValue.ToString());
                html.Append("</td><td>" + dRow.Cells[1].FormattedValue.ToString());
                html.Append("</td><td>" + dRow.Cells[2].FormattedValue.ToString());
                html.Append("</td><td align='right'>" + dRow.Cells[3].FormattedValue.ToString());
                html.Append("</td><td align='right'>" + dRow.Cells[4].FormattedValue.ToString());
                html.Append("</td><td>" + dRow.Cells[5].FormattedValue.ToString());
                html.Append("</td><td align='center'>" + dRow.Cells[6].FormattedValue.ToString() + "</td></tr>");
            }

            html.Append("</table><table width='90%'  style='font-size:12px;margin-top:3px' border='0'>");
            html.Append("<tr><td>" + lblMoney.Text + " &nbsp; &nbsp; " + lblCount.Text +
                        "</td><td align='right' colspan='6'>" + this.ProductName + "</td></tr></table></div></div>");
            return html.ToString();

        }

        private void dgvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            edit();
        }

        private void edit()
        {
            if (dgvUser.SelectedRows.Count < 1)
                return;

            // The record id comes from the hidden colRecId cell of the selected row.
            string recId = dgvUser.SelectedRows[0].Cells["colRecId"].Value.ToString();
            if (string.IsNullOrEmpty(recId))
                return;
            Account.frmRecEdit recEdit = new Account.frmRecEdit(recId);
            recEdit.ShowDialog();
            // The grid is reloaded only when the edit dialog returns OK.
            if (recEdit.DialogResult == DialogResult.OK)
            {
                disMsg("修改收支记录成功");
                editCallBack(recId);
            }
            recEdit.Dispose();
        }

        /// <summary>
        /// Needs a selected row, because it reads SelectedRows[0]. The scroll position and row
        /// index are saved before bindStat clears the grid, then restored only if still valid. For
        /// example, if row 5 was selected and 5 rows remain after a delete, no row is selected.
        /// </summary>
        private void editCallBack(string recId)
        {
            int t = dgvUser.FirstDisplayedScrollingRowIndex;
            int i = dgvUser.SelectedRows[0].Index;
            bindStat();
            if (t > 0)
                dgvUser.FirstDisplayedScrollingRowIndex = t;
            if (dgvUser.Rows.Count > i)
                dgvUser.Rows[i].Selected = true;
        }

        private void tsmiEdit_Click(object sender, EventArgs e)
        {
            edit();
        }

        private void tsmiDel_Click(object sender, EventArgs e)
        {
            del();
        }

        private void dgvUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                del();
        }

        /// <summary>
        /// Selects the right-clicked row so that the context menu's edit and delete act on that
        /// row.
        /// </summary>
        private void dgvUser_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                dgvUser.ClearSelection();
                dgvUser.Rows[e.RowIndex].Selected = true;
                dgvUser.CurrentCell = dgvUser.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void del()
        {
            if (dgvUser.SelectedRows.Count < 1)
                return;

            DataGridViewRow dgvrTemp = dgvUser.SelectedRows[0];
            string recId = dgvrTemp.Cells["colRecId"].Value.ToString();
            // Fetches the record together with any linked records; a count above 1 means there is
            // a paired transfer, which is deleted as well.
            DataView dvRec = TallySys.getRecAboutByID(recId);
            if (dvRec.Count < 1)
            {
                Comm.winMsg(this, "未能提取财务记录，请查对是否已删除!", System.Windows.Forms.MessageBoxIcon.Error);
                dvRec.Dispose();
                return;
            }

            string aboutRecMsg = "";
            if (dvRec.Count > 1)
                aboutRecMsg = "此记录有一条相关转账记录，将同时删除\r\n";

            if (Comm.myMsgBox(this, aboutRecMsg + "警告！删除不可恢复，系统将自动调整相应账户余额！\r\n\r\n确定删除此财务记录？", "删除财务记录提示", Comm.emMsgIcon.警告, false) == DialogResult.Cancel)
            {
                dvRec.Dispose();
                return;
            }

            string result = null;
            if (TallySys.delRecord(dvRec, out result))
            {
                // The log text is read from the grid row before editCallBack rebuilds the grid and
                // removes that row.
                LogSys.logAdd("删除财务记录:：" + dgvrTemp.Cells["colDate"].Value + dgvrTemp.Cells["colCate"].Value + " " + dgvrTemp.Cells["colRemark"].Value, Config.UserName);
                disMsg("删除财务记录成功。");
                editCallBack(recId);
            }
            else
                Comm.winMsg(this, "删除失败!" + result, System.Windows.Forms.MessageBoxIcon.Error);
            // dvRec is disposed on every exit path: the not-found return, the cancel return, and
            // here.
            dvRec.Dispose();
        }

        private void tsmType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmTemp = (ToolStripMenuItem)sender;
            tsbtnType.Text = tsmTemp.Text;
            disType = tsmTemp.Tag.ToString();
            bindStat();
        }

        /// <summary>
        /// Shows the message in the status bar and in the yellow label, and hides the label again
        /// after 2000 ms through a single-shot timer.
        /// </summary>
        private void disMsg(string msg)
        {
            if (msg == string.Empty) return;
            Comm.setStatus(msg);
            System.Timers.Timer tm = new System.Timers.Timer(2000);
            tm.AutoReset = false;
            tm.SynchronizingObject = this;
            tm.Elapsed += new ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            tm.Start();
        }

        /// <summary>
        /// The form is the timer's SynchronizingObject, so this handler runs on the UI thread, and
        /// the empty catch swallows anything thrown while the label is changed.
        /// </summary>
        private void OnMsgTimedEvent(object source, ElapsedEventArgs e)
        {
            try
            {
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch
            {
            }

        }

        private void frmStatInOut_Resize(object sender, EventArgs e)
        {
            setTitel();
        }

        private void cbxAcc_AccTextChanged(object sender, EventArgs e)
        {
            bindStat();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // cbxAcc is hidden; it shows its own picker, and a change of account raises
            // AccTextChanged, which reloads the grid.
            cbxAcc.showAccSelect();
        }

        #endregion
    }
}
