/*
 * Builds a per-account report of inflow, outflow and balance for the chosen period, owner and
 * account status, and lets the user drill into category totals and single records. Load fills the
 * owner and closed-account menus, then calls bindStat, which runs one StatSys query and regroups
 * it by account type into dgvUser. Every filter menu sets one field and calls bindStat again.
 * Clicking an amount calls bindStatMx, which remembers the account in _accId/_accName and builds a
 * two-level category tree in tgvMx from the shared views v1 and v2; clicking a tree amount calls
 * bindList to fill dgvList. Editing or deleting a record reruns bindStat, and getHtml and
 * getStatHtml render the two reports as HTML for printing and export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Stat
{
    /// <summary>
    /// 账户资金流动统计表
    /// 选定时间范围
    /// 各账户流入流出汇总。点击链接，在下方面板显示按收支项目分类汇总。可以打印导出等
    /// </summary>
    sealed class frmAccInOutStat : FormInnerBase, Selvetix.Finance.WinUI.Module.IDateSelect
    {
        /// <summary>
        /// v1 and v2 are two views over the same category table, loaded once in Load. v1 is walked
        /// for first-level categories while v2 is refiltered for each parent's children, so both
        /// filters can be active at the same time without disturbing each other.
        /// </summary>
        private DataView v1, v2;
        /// <summary>
        /// 默认选定当前月
        /// </summary>
        private DateTime[] selectDate = Comm.getDateStart_End("nM", System.DateTime.Now);
        /// <summary>
        /// One shared style for all account-type header rows; the constructor sets its grey
        /// background.
        /// </summary>
        private DataGridViewCellStyle accRowStyle = new DataGridViewCellStyle();
        /// <summary>
        /// The value "all" skips the owner filter. Any other value, including the empty tag of the
        /// unspecified-owner item, is compared with ownerID in addAccType.
        /// </summary>
        private string selectPerId = "all";
        /// <summary>
        /// Account status filter read by addAccType. The values "using", "all" and "logout" choose
        /// fixed conditions, and any other value is taken as a year tag from a closed-account menu
        /// item.
        /// </summary>
        private string disAccType = "using";

        /// <summary>
        /// 用于在弹出的右侧详细表中记住所选账户
        /// </summary>
        private string _accId = "";
        /// <summary>
        /// Name of that account with all spaces removed. It is used in the tree header and in the
        /// category report's title and file names.
        /// </summary>
        private string _accName = "";
        /// <summary>
        /// Direction of the next picOpen toggle. openLev flips it after each use, so the first
        /// click expands.
        /// </summary>
        private bool isOpen = true;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FolderBrowserDialog fbdOut;
        private System.Windows.Forms.ContextMenuStrip cmenuDate;
        private System.Windows.Forms.ToolStripDropDownButton toolStripSplitButton1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panTable;
        private System.Windows.Forms.DataGridView dgvUser;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripDropDownButton tsdbPer;
        private System.Windows.Forms.ContextMenuStrip cmsPer;
        private System.Windows.Forms.ContextMenuStrip cmsDo;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.SplitContainer sct;
        private System.Windows.Forms.ToolStripDropDownButton tsddbLogout;
        private System.Windows.Forms.ContextMenuStrip cmsAccType;
        private System.Windows.Forms.ToolStripMenuItem 账户注销状态ToolStripMenuItem;
        private AdvancedDataGridView.TreeGridView tgvMx;
        private System.Windows.Forms.PictureBox picOpen;
        private System.Windows.Forms.SplitContainer spt2;
        private System.Windows.Forms.DataGridView dgvList;
        private Selvetix.Finance.WinUI.Module.panelMenu panelMenu2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colListCate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colListIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colListOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecId;
        private AdvancedDataGridView.TreeGridColumn colCateM;
        private System.Windows.Forms.DataGridViewLinkColumn colMoneyM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCateId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMoney;
        private System.Windows.Forms.DataGridViewLinkColumn colIn;
        private System.Windows.Forms.DataGridViewLinkColumn colOut;
        private System.Windows.Forms.DataGridViewLinkColumn colBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcc;

        public frmAccInOutStat()
        {
            InitializeComponent();
            accRowStyle.BackColor = Color.WhiteSmoke;
        }

        private void frmAccInOutStat_Load(object sender, EventArgs e)
        {
            tgvMx.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvUser.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            // The full category list is loaded once here; every later drill-down reuses it through
            // v1 and v2.
            v1 = CateInOutSys.getCateAll();
            v2 = new DataView(v1.Table);
            // The menus are filled before the first bindStat, which reads the default owner and
            // status fields.
            bindPer();
            bindLogoutAcc();
            bindStat();
        }
        /// <summary>
        /// 绑定已注销账户
        /// </summary>
        private void bindLogoutAcc()
        {
            // Each returned row carries an accYear. One menu item per row is appended after the
            // fixed using/all/logout items.
            DataView Vac = AccountSys.getLogoutAcc(AccountSys.accType.退还_1);
            ToolStripMenuItem item;
            foreach (DataRowView r in Vac)
            {
                item = new ToolStripMenuItem("已注销" + r["accYear"].ToString() + "年账户");
                // The year text becomes disAccType, which the default branch of addAccType matches
                // against the account's beginDate.
                item.Tag = r["accYear"].ToString();
                item.Click += new EventHandler(tsbtnAccItem_Click);
                cmsAccType.Items.Add(item);
            }
            Vac.Dispose();
        }
        private void tsbtnAccItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            tsddbLogout.Text = item.Text;
            // Tag is "using", "all", "logout" or a year string added by bindLogoutAcc.
            disAccType = item.Tag.ToString();
            bindStat();
        }
        /// <summary>
        /// 绑定家庭成员
        /// </summary>
        private void bindPer()
        {
            DataView v = PerOrgSys.getFamilyPer();
            ToolStripMenuItem item;
            foreach (DataRowView r in v)
            {
                item = new ToolStripMenuItem(r["PerOrgName"].ToString());
                item.Tag = r["PerOrgID"].ToString();
                item.Click += new EventHandler(tsmiPer_Click);
                cmsPer.Items.Add(item);
            }
            // This item has an empty tag, so choosing it filters on ownerID='' instead of skipping
            // the owner filter; only the "all" tag skips it.
            item = new ToolStripMenuItem("非特定人");
            item.Tag = "";
            item.Click += new EventHandler(tsmiPer_Click);
            cmsPer.Items.Add(item);
            v.Dispose();
        }
        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            tsdbPer.Text = item.Text;
            selectPerId = item.Tag.ToString();
            bindStat();
        }

        /// <summary>
        /// Rebuilds dgvUser from scratch. One query covers the period, and addAccType then filters
        /// that same view once per account type, in the fixed order of the calls below.
        /// </summary>
        private void bindStat()
        {
            this.Cursor = Cursors.WaitCursor;
            Selvetix.Finance.WinUI.Framework.Comm.setStatus("正在统计数据...");
            sct.Panel2Collapsed = true;//启动统计时，收缩右侧面板，提高速度。
            // Lets the collapse, cursor and status text paint before the query blocks the UI
            // thread.
            Application.DoEvents();
            setTitel();
            DataView v = StatSys.getAccStat(selectDate[0], selectDate[1]);
            // The bar is sized to the unfiltered row count, and addAccType advances it once for
            // each account row it adds.
            Selvetix.Finance.WinUI.Framework.Comm.initProbar(v.Count);
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            addAccType(v, "现金", AccountSys.accType.钱包_0);
            addAccType(v, "存款(含信用卡)", AccountSys.accType.存款_11);
            addAccType(v, "固定资产", AccountSys.accType.固定资产_21);
            addAccType(v, "投资", AccountSys.accType.投资_51);
            //增加债权债务栏目
            addAccType(v, "债权-借出", AccountSys.accType.债权_61);
            addAccType(v, "保险", AccountSys.accType.保险_31);
            addAccType(v, "债务-借入", AccountSys.accType.借入_101);
            // Rows were added in group order, so a sort glyph left from an earlier header click is
            // cleared.
            if (dgvUser.SortedColumn != null)
                dgvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            dgvUser.ResumeLayout();
            // The view is disposed only after all addAccType calls, because each call reuses it by
            // changing its RowFilter.
            v.Dispose();
            dgvUser.Focus();
            // With CurrentCell cleared, no row is highlighted after the refresh.
            dgvUser.CurrentCell = null;
            Comm.closeProBar();
            Selvetix.Finance.WinUI.Framework.Comm.setStatus("就绪");
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 默认统计使用中账户
        /// </summary>
        /// <param name="v"></param>
        private void addAccType(DataView v, string name, AccountSys.accType t)
        {
            // Builds a DataView RowFilter of the form: account type, then the status condition,
            // then an optional owner condition, joined by "and". For example, "using" with owner
            // "all" gives accType=<numeric t> and accFlag = <numeric 正常>.
            StringBuilder s = new StringBuilder();
            // ToString("D") writes the enum's numeric value, which is what the accType column
            // holds in the filter comparison.
            s.Append("accType=" + t.ToString("D") + " and ");
            switch (disAccType)
            {
                case "using": s.Append("accFlag = " + AccountSys.accFlag.正常.ToString("D")); break;
                case "all": s.Append(" 1=1 "); break;
                case "logout": s.Append("accFlag = " + AccountSys.accFlag.已注销_全部.ToString("D")); break;
                // For a year tag, the filter keeps closed accounts whose beginDate, converted to
                // text, contains that tag.
                default: s.Append("accFlag = " + AccountSys.accFlag.已注销_全部.ToString("D")).Append(" and convert(beginDate,'System.String')  LIKE '*" + disAccType + "*'"); break;
            }
            if (selectPerId != "all")
                s.Append(" and ownerID='" + selectPerId + "'");

            v.RowFilter = s.ToString();
            // A group with no matching accounts adds no header row at all.
            if (v.Count < 1) return;
            // The header row holds only the group name and the marker "acc" in the hidden colAcc
            // column. The click handler and getHtml use that marker to tell header rows from
            // account rows.
            int i = dgvUser.Rows.Add(new object[] { name, null, null, null, null, "acc" });
            dgvUser.Rows[i].DefaultCellStyle = accRowStyle;
            decimal balance;
            int n;
            DataGridViewLinkCell linkCell;
            foreach (DataRowView r in v)
            {
                balance = (decimal)r["balance"];
                // Account rows are indented with four spaces and keep accId in colAcc. An accFlag
                // other than "0" appends the closed marker to the name. Columns 2 to 4 are link
                // cells, so each amount can be clicked.
                n = dgvUser.Rows.Add(new object[] { "    " + r["accName"] + (r["accFlag"].ToString() == "0" ? "" : "【已注销】"), r["moneyName"], r["inSum"], r["outSum"], balance, r["accId"] });
                // Negative balances are drawn in red. TrackVisitedState is turned off so that
                // clicking the link does not change its colour.
                if (balance < 0)
                {
                    linkCell = (DataGridViewLinkCell)dgvUser.Rows[n].Cells[4];
                    linkCell.LinkColor = Color.Red;
                    linkCell.TrackVisitedState = false;
                }
                Selvetix.Finance.WinUI.Framework.Comm.addProBar();
            }
        }
        /// <summary>
        /// 设置统计时段说明
        /// </summary>
        private void setTitel()
        {
            // The title uses the owner button's current text. Resize calls this method again so
            // the label stays centred in panTitle.
            lblTitle.Text = tsdbPer.Text + " 账户资金流动表 " + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString();
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;//居中
        }
        private void dateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem selTsmi = (ToolStripMenuItem)sender;
            lblDate.Text = selTsmi.Text;
            // Tag holds a period code that Comm.getDateStart_End turns into start and end dates
            // from the current time. The label shows the item text, not the dates.
            selectDate = Comm.getDateStart_End(selTsmi.Tag.ToString(), DateTime.Now);
            bindStat();
        }
        private void 自定义日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog receives this form as its IDateSelect. The chosen dates come back through
            // selectDateCallBack, not through the dialog result.
            Module.frmDateSelect f = new Selvetix.Finance.WinUI.Module.frmDateSelect(this);
            f.ShowDialog();
        }
        #region IDateSelect Members
        /// <summary>
        /// t must hold the start at index 0 and the end at index 1. The label shows both dates, and
        /// the report is rebuilt.
        /// </summary>
        public void selectDateCallBack(DateTime[] t)
        {
            selectDate = t;
            lblDate.Text = t[0].ToShortDateString() + " - " + t[1].ToShortDateString();
            bindStat();
        }
        #endregion
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // Writes the HTML to the temp folder under the application directory and opens it with
            // the default handler. A same-named file from the same day is overwritten.
            String f = Application.StartupPath + "\\temp\\账户资金流动表" + DateTime.Now.ToString("yyyyMMdd") + ".htm";
            System.IO.File.WriteAllText(f, getHtml(), System.Text.Encoding.UTF8);
            System.Diagnostics.Process.Start("xdg-open", f.Replace('\\', '/'));
        }

        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Excel and Word exports write the same HTML text as the web export, under a different
            // extension.
            outFile("xls");
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("doc");
        }
        /// <summary>
        /// 导出网页格式,无格式xls
        /// </summary>
        /// <param name="name"></param>
        private void outFile(string name)
        {
            // Cancelling the folder dialog exports nothing.
            if (fbdOut.ShowDialog() != DialogResult.OK) return;
            // The name starts with a backslash so it can be appended directly to the selected
            // folder path.
            String f = @"\账户资金流动表" + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + name;
            try
            {
                System.IO.File.WriteAllText(fbdOut.SelectedPath + f, getHtml(), System.Text.Encoding.UTF8);
                disMsg("导出成功");
            }
            catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException)
            {
                // IOException and UnauthorizedAccessException are shown as a message; other
                // exceptions are not handled here.
                disMsg("导出失败：" + e.Message);
            }
        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("html");
        }

        /// <summary>
        /// Renders dgvUser row by row, in its current order, into one HTML fragment. FormattedValue
        /// keeps the grid's N2 number format in the amounts.
        /// </summary>
        private string getHtml()
        {
            StringBuilder s = new StringBuilder();
            s.Append("<div style='text-align:center;font-size:12px'><div style='width:800px'>" + tsdbPer.Text + " 账户资金流动表<br/></br>");
            s.Append("<table width='80%'  style='font-size:12px' border='0'>");
            s.Append("<tr><td>统计时段：" + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString() + "</td>");
            s.Append("<td align='right' colspan='4'>" + lblStatDate.Text + "</td></tr>");
            s.Append("</table><table style='font-size:12px;border-collapse:collapse' width='80%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            s.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='left'>账户</td><td align='left'>币种</td>");
            s.Append("<td style='width:100px'>流入</td><td style='width:100px'>流出</td><td style='width:100px'>余额</td></tr>");
            //明细
            string acc;
            foreach (DataGridViewRow r in dgvUser.Rows)
            {
                acc = r.Cells["colAcc"].Value.ToString();
                // Rows whose hidden colAcc holds "acc" are group headers and get the grey
                // background.
                s.Append("<tr " + (acc == "acc" ? " style='background:#F5F5F5'" : "") + "><td>" + r.Cells[0].Value.ToString());
                s.Append("</td><td>" + r.Cells[1].FormattedValue.ToString());
                s.Append("</td><td align='right'>" + r.Cells[2].FormattedValue.ToString());
                s.Append("</td><td align='right'>" + r.Cells[3].FormattedValue.ToString());
                s.Append("</td><td align='right'>" + r.Cells[4].FormattedValue.ToString() + "</td></tr>");
            }
            s.Append("</table><table width='80%'  style='font-size:12px;margin-top:3px' border='0'>");
            // Footer carries the application's ProductName.
            s.Append("<tr><td></td><td align='right' colspan='4'>" + this.ProductName + "</td></tr></table></div></div>");
            return s.ToString();
        }
        private void disMsg(string msg)
        {
            // An empty message does nothing. Otherwise the text goes to both the status bar and
            // the yellow label, and the label is hidden again after two seconds.
            if (msg == string.Empty) return;
            Selvetix.Finance.WinUI.Framework.Comm.setStatus(msg);
            System.Timers.Timer timer = new System.Timers.Timer(2000);
            // With AutoReset off, the timer fires only once.
            timer.AutoReset = false;
            timer.SynchronizingObject = this;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            timer.Start();
        }

        /// <summary>
        /// Clears and hides the label. Any exception raised while doing so is ignored.
        /// </summary>
        private void OnMsgTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch
            { }
        }

        private void frmStatInOut_Resize(object sender, EventArgs e)
        {
            setTitel();
        }

        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the three amount columns react: 2 is inflow, 3 is outflow, 4 is balance. Header
            // clicks, with RowIndex -1, are ignored.
            if (e.ColumnIndex < 2 || e.ColumnIndex > 4 || e.RowIndex < 0) return;
            string accId = dgvUser.Rows[e.RowIndex].Cells["colAcc"].Value.ToString();
            // Group header rows carry "acc" instead of an account id.
            if (accId == "acc") return;
            // Empty amount cells open nothing.
            if (dgvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == string.Empty) return;
            // All spaces, including the four-space indent, are stripped from the name before it is
            // stored.
            bindStatMx(accId, e.ColumnIndex, dgvUser.Rows[e.RowIndex].Cells["colAccName"].Value.ToString().Replace(" ", ""));
            // Opens the lower panel only if it is collapsed; bindStat collapses it each time it
            // runs.
            if (!sct.Panel2Collapsed) return;
            sct.Panel2Collapsed = false;
        }

        /// <summary>
        /// 同一级中同一个收支项目类型的记录从index找
        /// </summary>
        /// <param name="v"></param>
        /// <param name="cateId"></param>
        /// <param name="isIn"></param>
        /// <returns></returns>
        private decimal getCateSum(DataView v, string cateId, bool isIn)
        {
            // Sums the in or out column over rows whose cateId1 equals the first-level id, and
            // leaves that filter on the caller's view. It returns -1 both when no rows match and
            // when the sum is zero. For example, amounts 30 and empty give 30, while all-empty
            // amounts give -1.
            v.RowFilter = "cateId1='" + cateId + "'";
            if (v.Count < 1) return -1;
            decimal sum = 0;
            string col = isIn ? "inSum" : "outSum";
            foreach (DataRowView r in v)
            {
                // Empty (DBNull) cells are skipped instead of cast.
                if (r[col].ToString() == string.Empty) continue;
                sum += (decimal)r[col];
            }
            return sum == 0 ? -1 : sum;
        }

        /// <summary>
        /// Adds inSum into t[0] and outSum into t[1] over every row visible in v, skipping empty
        /// cells. For example, rows (100, empty) and (empty, 40) give [100, 40].
        /// </summary>
        private decimal[] getSumInOrOut(DataView v)
        {
            decimal[] t = new decimal[2];
            foreach (DataRowView r in v)
            {
                if (r["inSum"].ToString() != string.Empty) t[0] += (decimal)r["inSum"];
                if (r["outSum"].ToString() != string.Empty) t[1] += (decimal)r["outSum"];
            }
            return t;
        }

        /// <summary>
        /// 点击了右侧明细，然后切换选择日期，再点击原来的右侧明细，应以日期为准确定右侧明细
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="colIndex">点击的列，2流入，3流出，4余额</param>
        private void bindStatMx(string accId, int colIndex, string accName)
        {
            // Stored so that bindList and the category report's print and export use this account
            // after the click.
            _accId = accId;
            _accName = accName;
            Comm.setStatus("正在统计数据...");
            dgvList.Rows.Clear();
            tgvMx.Columns[0].HeaderText = "  项目 " + _accName;
            // One query gives this account's per-category sums for the period. getCateSum and
            // bindInOrOut then narrow this same view repeatedly.
            DataView v = StatSys.getAccInOutStat(accId, selectDate[0], selectDate[1]);
            Selvetix.Finance.WinUI.Framework.Comm.initProbar(v.Count);
            // Account totals are taken while v is still unfiltered. They are the denominators for
            // every percentage in the tree.
            decimal[] accSum = getSumInOrOut(v);
            v1.RowFilter = "cateLevel=1";
            // First-level categories are ordered by cateType descending, then by sortNO.
            v1.Sort = "cateType desc,sortNO asc";
            tgvMx.SuspendLayout();
            tgvMx.Nodes.Clear();
            AdvancedDataGridView.TreeGridNode node;
            // Column 2 shows only the inflow branch and column 3 only the outflow branch. Column 4
            // (balance) shows both, plus a difference row.
            if (colIndex == 2 || colIndex == 4)
            {
                // Summary nodes store "in", "out" or "all" in colCateId. bindList treats these as
                // whole-account queries, not category ids.
                node = tgvMx.Nodes.Add("流入(合计)", accSum[0], null, "in", "all");
                node.Height = 20;
                tgvMx.Rows[node.Index].DefaultCellStyle.BackColor = Color.Cornsilk;
                bindInOrOut(v, accSum[0], true);
            }
            if (colIndex == 3 || colIndex == 4)
            {
                node = tgvMx.Nodes.Add("流出(合计)", accSum[1], null, "out", "all");
                node.Height = 20;
                tgvMx.Rows[node.Index].DefaultCellStyle.BackColor = Color.Cornsilk;
                v1.RowFilter = "cateLevel=1";
                bindInOrOut(v, accSum[1], false);
            }
            if (colIndex == 4)
            {
                // Difference is inflow minus outflow. For example, 500 in and 650 out give -150,
                // shown as text with two decimals and drawn in red.
                decimal td = accSum[0] - accSum[1];
                node = tgvMx.Nodes.Add("差额(合计)", td.ToString("F2"), null, "all", "all");
                node.Height = 20;
                tgvMx.Rows[node.Index].DefaultCellStyle.BackColor = Color.Cornsilk;
                if (td < 0)
                {
                    DataGridViewLinkCell linkCell = (DataGridViewLinkCell)(tgvMx.Rows[node.Index].Cells[1]);
                    linkCell.LinkColor = Color.Red;
                    linkCell.TrackVisitedState = false;
                }
            }
            tgvMx.ResumeLayout();
            v.Dispose();
            tgvMx.CurrentCell = null;
            Selvetix.Finance.WinUI.Framework.Comm.closeProBar();
            Selvetix.Finance.WinUI.Framework.Comm.setStatus("就绪");
        }

        /// <summary>
        /// v2用于父子关系绑定
        /// </summary>
        /// <param name="v"></param>
        /// <param name="sum"></param>
        /// <param name="isIn"></param>
        private void bindInOrOut(DataView v, decimal sum, bool isIn)
        {
            // Walks the first-level categories in v1. Each category with a nonzero total becomes a
            // parent node, with one child node for each second-level category that has an amount
            // on this side.
            foreach (DataRowView r in v1)
            {
                Comm.addProBar();
                string n1 = r["cateId"].ToString();
                // A result of -1 means no rows or a zero total, so the category is left out.
                decimal sd = getCateSum(v, n1, isIn);
                if (sd == -1) continue;
                // The percentage is the share of the account total passed in as sum. For example,
                // 150 of 600 gives 0.25, which the column format shows as 25%.
                AdvancedDataGridView.TreeGridNode node = tgvMx.Nodes.Add("  " + r["cateName"] + "(合计)", sd, sd / sum, n1, (isIn ? "in" : "out"));
                node.Height = 20;
                // v2 is a separate view, so refiltering it to this parent's children does not
                // disturb the loop over v1.
                v2.RowFilter = "parentID='" + n1 + "'";

                foreach (DataRowView c in v2)
                {
                    string i = c["cateId"].ToString();
                    // Each child is looked up by its own cateId, and only the first matching row
                    // is used.
                    v.RowFilter = "cateId='" + i + "'";
                    if (v.Count < 1) continue;
                    // Children with no amount on the current side are skipped.
                    if (isIn && v[0]["inSum"].ToString() == string.Empty) continue;
                    if (!isIn && v[0]["outSum"].ToString() == string.Empty) continue;
                    decimal d = (decimal)(isIn ? v[0]["inSum"] : v[0]["outSum"]);
                    (node.Nodes.Add("   - " + c["cateName"], d, d / sum, i, (isIn ? "in" : "out"))).Height = 20;
                }
            }
        }
        /// <summary>
        /// 收缩了右侧面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseM_Click(object sender, EventArgs e)
        {
            sct.Panel2Collapsed = true;
        }

        private void picOpen_Click(object sender, EventArgs e)
        {
            openLev();
        }

        /// <summary>
        /// 展开、收缩全部二级分类
        /// </summary>
        private void openLev()
        {
            // Expands or collapses every node whose Level is 1, according to isOpen, then swaps
            // the icon and flips isOpen for the next click.
            foreach (AdvancedDataGridView.TreeGridNode n in tgvMx.Nodes)
            {
                if (n.Level == 1)
                {
                    if (isOpen)
                        n.Expand();
                    else
                        n.Collapse();
                }
            }
            picOpen.Image = isOpen ? Selvetix.Finance.WinUI.Properties.Resources.open : Selvetix.Finance.WinUI.Properties.Resources.close1;
            isOpen = !isOpen;
        }


        private void tgvMx_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the amount link column on data rows opens a record list.
            if (e.ColumnIndex != 1 || e.RowIndex < 0) return;
            string id = tgvMx.Rows[e.RowIndex].Cells["colCateId"].Value.ToString();
            // Text containing "(合计)" marks summary and first-level rows and sets isLevOne. The
            // hidden cateType column supplies "in", "out" or "all".
            bindList(id, tgvMx.Rows[e.RowIndex].Cells[0].Value.ToString().Contains("(合计)"), tgvMx.Rows[e.RowIndex].Cells["cateType"].Value.ToString());
        }
        /// <summary>
        /// 根据账户、收支项目id、收入或者支出绑定详细记录
        /// </summary>
        /// <param name="id"></param>
        private void bindList(string id, bool isLevOne, string cateType)
        {
            DataView v;
            // The summary ids in, out and all fetch the account's records for the period by
            // direction. Any other id is a category id.
            if (id == "in" || id == "out" || id == "all")
            {
                v = TallySys.getRecByAccDate(_accId, selectDate[0], selectDate[1], id);
            }
            else
            {
                // isLevOne tells the query whether id came from a first-level total row.
                v = TallySys.getRecByAccCateDate(_accId, id, isLevOne, selectDate[0], selectDate[1]);
                // For the category with this enum value, the list is narrowed further by branch.
                // From inflow, only records without recOut remain; from outflow, only records
                // without recIn.
                if (id == CateInOutSys.emCateIDSys.驰来悬账_201.ToString("D"))
                    switch (cateType)//悬账
                    {
                        case "in": v.RowFilter = "recOut is null"; break;//流出没发生
                        case "out": v.RowFilter = "recIn is null"; break;
                    }
            }
            // Records are listed by occurrence date, oldest first.
            v.Sort = "occuDate asc";
            dgvList.SuspendLayout();
            dgvList.Rows.Clear();
            foreach (DataRowView row in v)
            {
                dgvList.Rows.Add(row["occuDate"], row["cateName"], row["remark"], row["recIn"], row["recOut"], row["recordId"]);
            }
            // The sort glyph is cleared because rows were just added in date order.
            if (dgvList.SortedColumn != null)
                dgvList.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            dgvList.ResumeLayout();
            v.Dispose();
            dgvList.CurrentCell = null;

        }
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Tag on each export item gives the file extension.
            outStatFile(((ToolStripMenuItem)sender).Tag.ToString());
        }
        private void tsmiStatPrint_Click(object sender, EventArgs e)
        {
            // Writes the category report, named after the selected account, to the temp folder and
            // opens it.
            String f = Application.StartupPath + @"\temp\" + _accName + "账户资金流动表分类统计" + DateTime.Now.ToString("yyyyMMdd") + ".htm";
            System.IO.File.WriteAllText(f, getStatHtml(), System.Text.Encoding.UTF8);
            System.Diagnostics.Process.Start("xdg-open", f.Replace('\\', '/'));
        }

        /// <summary>
        /// Renders the rows currently in tgvMx with their formatted amounts and percentages.
        /// </summary>
        private string getStatHtml()
        {
            StringBuilder s = new StringBuilder();
            s.Append("<div style='text-align:center;font-size:12px'><div style='width:600px'>" + _accName + " 账户资金流动表分类统计<br/></br>");
            s.Append("<table width='80%'  style='font-size:12px' border='0'>");
            s.Append("<tr><td>统计时段：" + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString() + "</td><td></td>");
            s.Append("<td align='right'>" + lblStatDate.Text + "</td></tr>");
            s.Append("</table><table style='font-size:12px;border-collapse:collapse' width='80%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            s.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='left'>项目</td>");
            s.Append("<td style='width:150px'>金额</td><td style='width:100px'>百分比</td></tr>");
            string cateId;
            foreach (DataGridViewRow r in tgvMx.Rows)
            {
                cateId = r.Cells[3].Value.ToString();
                // Rows whose hidden colCateId is in, out or all are the summary rows. They get the
                // same Cornsilk background they have on screen.
                s.Append("<tr" + (cateId == "in" || cateId == "out" || cateId == "all" ? " style='background:#FFF8DC'" : "") + ">");
                // Each space becomes two non-breaking spaces so the indentation of child rows
                // survives in HTML.
                s.Append("<td>" + r.Cells[0].Value.ToString().Replace(" ", "&nbsp;&nbsp;"));
                s.Append("</td><td align='right'>" + r.Cells[1].FormattedValue.ToString());
                s.Append("</td><td align='right'>" + r.Cells[2].FormattedValue.ToString() + "</td></tr>");
            }
            s.Append("</table><table width='80%'  style='font-size:12px;margin-top:3px' border='0'>");
            s.Append("<tr><td></td><td></td><td align='right'>" + this.ProductName + "</td></tr></table></div></div>");
            return s.ToString();
        }
        /// <summary>
        /// 导出网页格式,无格式xls
        /// </summary>
        /// <param name="name"></param>
        private void outStatFile(string name)
        {
            // Works like outFile, but writes getStatHtml and puts the account name in the file
            // name.
            if (fbdOut.ShowDialog() != DialogResult.OK) return;
            String f = @"\" + _accName + "账户资金流动表分类统计" + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + name;
            try
            {
                System.IO.File.WriteAllText(fbdOut.SelectedPath + f, getStatHtml(), System.Text.Encoding.UTF8);
                disMsg("导出成功");
            }
            catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException)
            {
                disMsg("导出失败：" + e.Message);
            }
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            edit();
        }

        private void edit()
        {
            // Opens the record editor for the selected list row. On OK, the whole report is
            // rebuilt.
            if (dgvList.SelectedRows.Count < 1) return;
            DataGridViewRow row = dgvList.SelectedRows[0];
            Account.frmRecEdit f = new Selvetix.Finance.WinUI.Account.frmRecEdit(row.Cells["colRecId"].Value.ToString());
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                disMsg("修改财务记录成功");
                editCallBack();
            }
            f.Dispose();
        }
        /// <summary>
        /// Only the top report is refreshed. bindStat collapses the lower panel, so the tree and
        /// list are hidden until an amount is clicked again.
        /// </summary>
        private void editCallBack()
        {
            bindStat();
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            edit();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            del();
        }

        private void dgvList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                del();
        }

        private void dgvList_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click first selects the row under the pointer, so the context menu's edit
            // and delete act on that row.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0)
            {
                dgvList.ClearSelection();
                dgvList.Rows[e.RowIndex].Selected = true;
                dgvList.CurrentCell = dgvList.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        /// <summary>
        /// 先删除对方记录再删除原始记录。否则如果删除原始记录后，如何依据对方记录取得删除所需参数。
        /// 考虑修改后，账户不允许删除了，附属账户自动绑定且修改名称
        /// 删除后，应该刺激账户资金统计表中对应的数据
        /// </summary>
        /// <returns></returns>
        private void del()
        {
            if (dgvList.SelectedRows.Count < 1) return;
            DataGridViewRow row = dgvList.SelectedRows[0];
            // Returns the record together with any linked transfer record. More than one row means
            // a transfer pair, and both rows are deleted together.
            DataView v = TallySys.getRecAboutByID(row.Cells["colRecId"].Value.ToString());
            // An empty result means the record no longer exists.
            if (v.Count < 1)
            {
                Selvetix.Finance.WinUI.Framework.Comm.winMsg(this, "未能提取财务记录，请查对是否已删除!", MessageBoxIcon.Error);
                v.Dispose();
                return;
            }
            string aboutRecMsg = "";
            if (v.Count > 1) aboutRecMsg = "此记录有一条相关转账记录，将同时删除\r\n";
            // Cancel aborts the delete. The view is disposed on every path out of this method.
            if (Selvetix.Finance.WinUI.Framework.Comm.myMsgBox(this, aboutRecMsg + "警告！删除不可恢复，系统将自动调整相应账户余额！\r\n\r\n确定删除此财务记录？", "删除财务记录提示",
                WinUI.Framework.Comm.emMsgIcon.警告) == DialogResult.Cancel)
            {
                v.Dispose();
                return;
            }
            int rowIndex = row.Index;
            string msg;
            // delRecord receives the whole view so the linked record is deleted along with the
            // original; on failure, msg carries the reason.
            if (Selvetix.Finance.BusinessFacade.TallySys.delRecord(v, out msg))
            {
                // Logs the deleted row's date, category and remark under the current user name.
                Selvetix.Finance.BusinessFacade.LogSys.logAdd("删除财务记录::" + row.Cells["colDate"].Value.ToString() + row.Cells["colListCate"].Value.ToString() + " " + row.Cells["colRemark"].Value.ToString(),
                    Framework.Config.UserName);
                disMsg("删除财务记录成功。");
                editCallBack();
            }
            else
                Selvetix.Finance.WinUI.Framework.Comm.winMsg(this, "删除失败!" + msg, MessageBoxIcon.Error);
            v.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires every control. The date menu tags hold the period codes that
        /// dateToolStripMenuItem_Click reads, and the tags on the category export items give the
        /// file extensions that toolStripMenuItem7_Click reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.ToolStripButton tsBtnPrint;
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut;
            System.Windows.Forms.ContextMenuStrip cmsOut;
            System.Windows.Forms.ToolStripMenuItem excelToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem wordToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem htmlToolStripMenuItem;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccInOutStat));
            System.Windows.Forms.ToolStripMenuItem tsmiPer;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
            System.Windows.Forms.ToolStripMenuItem 今天ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 昨天ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 本周ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 上周ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 一周ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
            System.Windows.Forms.ToolStripMenuItem 本月ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 上月ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 一个月ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
            System.Windows.Forms.ToolStripMenuItem 本季度ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 三个月ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
            System.Windows.Forms.ToolStripMenuItem 本年ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 半年ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 一年ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripMenuItem 所有ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 自定义日期ToolStripMenuItem;
            Selvetix.Finance.WinUI.Module.picLabel picLabel1;
            System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
            System.Windows.Forms.ToolStripMenuItem 时间范围ToolStripMenuItem;
            Selvetix.Finance.WinUI.Module.panelMenu panelMenu1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ContextMenuStrip cmsStat;
            System.Windows.Forms.ToolStripMenuItem tsmiStatPrint;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
            System.Windows.Forms.ContextMenuStrip cmsStatOut;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
            System.Windows.Forms.Button btnCloseM;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ContextMenuStrip cmsList;
            System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsdbPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsPer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsddbLogout = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsAccType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmenuDate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sct = new System.Windows.Forms.SplitContainer();
            this.panMain = new System.Windows.Forms.Panel();
            this.cmsDo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.账户注销状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panTable = new System.Windows.Forms.Panel();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.panelMenu2 = new Selvetix.Finance.WinUI.Module.panelMenu();
            this.spt2 = new System.Windows.Forms.SplitContainer();
            this.picOpen = new System.Windows.Forms.PictureBox();
            this.tgvMx = new AdvancedDataGridView.TreeGridView();
            this.colCateM = new AdvancedDataGridView.TreeGridColumn();
            this.colMoneyM = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colListCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colListIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colListOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fbdOut = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.colAccName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colOut = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colBalance = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1 = new System.Windows.Forms.Panel();
            tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            cmsOut = new System.Windows.Forms.ContextMenuStrip(this.components);
            excelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            wordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            htmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsmiPer = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            今天ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            昨天ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            本周ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            上周ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            一周ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            本月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            上月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            一个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            本季度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            三个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            本年ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            半年ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            一年ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            所有ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            自定义日期ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            picLabel1 = new Selvetix.Finance.WinUI.Module.picLabel();
            导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            时间范围ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panelMenu1 = new Selvetix.Finance.WinUI.Module.panelMenu();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cmsStat = new System.Windows.Forms.ContextMenuStrip(this.components);
            tsmiStatPrint = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            cmsStatOut = new System.Windows.Forms.ContextMenuStrip(this.components);
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            btnCloseM = new System.Windows.Forms.Button();
            cmsList = new System.Windows.Forms.ContextMenuStrip(this.components);
            修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            cmsOut.SuspendLayout();
            this.cmsPer.SuspendLayout();
            this.cmsAccType.SuspendLayout();
            this.cmenuDate.SuspendLayout();
            panelMenu1.SuspendLayout();
            this.sct.Panel1.SuspendLayout();
            this.sct.Panel2.SuspendLayout();
            this.sct.SuspendLayout();
            this.panMain.SuspendLayout();
            this.cmsDo.SuspendLayout();
            this.panTitle.SuspendLayout();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.panelMenu2.SuspendLayout();
            this.spt2.Panel1.SuspendLayout();
            this.spt2.Panel2.SuspendLayout();
            this.spt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgvMx)).BeginInit();
            cmsStat.SuspendLayout();
            cmsStatOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            cmsList.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.panel2);
            panel1.Controls.Add(picLabel1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(683, 26);
            panel1.TabIndex = 3;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(84, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(53, 18);
            this.lblMsg.TabIndex = 4;
            this.lblMsg.Text = "lblMsg";
            this.lblMsg.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.lblDate);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(214, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(469, 26);
            this.panel2.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(314, 10);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(29, 12);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "本月";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 9F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsBtnPrint,
            tsbtnOut,
            this.tsdbPer,
            this.tsddbLogout,
            this.toolStripSplitButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(311, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsBtnPrint
            // 
            tsBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsBtnPrint.Image = Selvetix.Finance.WinUI.Properties.Resources.print;
            tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnPrint.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tsBtnPrint.Name = "tsBtnPrint";
            tsBtnPrint.Size = new System.Drawing.Size(23, 22);
            tsBtnPrint.Text = "打印";
            tsBtnPrint.ToolTipText = "请点击后使用网页打印";
            tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // tsbtnOut
            // 
            tsbtnOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbtnOut.DropDown = cmsOut;
            tsbtnOut.Image = Selvetix.Finance.WinUI.Properties.Resources.out1;
            tsbtnOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnOut.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tsbtnOut.Name = "tsbtnOut";
            tsbtnOut.Size = new System.Drawing.Size(29, 22);
            tsbtnOut.Text = "导出";
            // 
            // cmsOut
            // 
            cmsOut.Font = new System.Drawing.Font("宋体", 9F);
            cmsOut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            excelToolStripMenuItem,
            wordToolStripMenuItem,
            htmlToolStripMenuItem});
            cmsOut.Name = "cmsOut";
            cmsOut.OwnerItem = 导出ToolStripMenuItem;
            cmsOut.ShowImageMargin = false;
            cmsOut.Size = new System.Drawing.Size(118, 70);
            // 
            // excelToolStripMenuItem
            // 
            excelToolStripMenuItem.Name = "excelToolStripMenuItem";
            excelToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            excelToolStripMenuItem.Tag = "xsl";
            excelToolStripMenuItem.Text = "导出到 Excel";
            excelToolStripMenuItem.Click += new System.EventHandler(this.excelToolStripMenuItem_Click);
            // 
            // wordToolStripMenuItem
            // 
            wordToolStripMenuItem.Name = "wordToolStripMenuItem";
            wordToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            wordToolStripMenuItem.Tag = "doc";
            wordToolStripMenuItem.Text = "导出到 Word";
            wordToolStripMenuItem.Click += new System.EventHandler(this.wordToolStripMenuItem_Click);
            // 
            // htmlToolStripMenuItem
            // 
            htmlToolStripMenuItem.Name = "htmlToolStripMenuItem";
            htmlToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            htmlToolStripMenuItem.Tag = "htm";
            htmlToolStripMenuItem.Text = "导出到 网页";
            htmlToolStripMenuItem.Click += new System.EventHandler(this.htmlToolStripMenuItem_Click);
            // 
            // tsdbPer
            // 
            this.tsdbPer.AutoSize = false;
            this.tsdbPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsdbPer.DropDown = this.cmsPer;
            this.tsdbPer.Image = ((System.Drawing.Image)(resources.GetObject("tsdbPer.Image")));
            this.tsdbPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsdbPer.Name = "tsdbPer";
            this.tsdbPer.Size = new System.Drawing.Size(66, 22);
            this.tsdbPer.Text = "全部人员";
            this.tsdbPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsdbPer.ToolTipText = "选择账户所属人";
            // 
            // cmsPer
            // 
            this.cmsPer.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsPer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmiPer});
            this.cmsPer.Name = "cmsDgvM";
            this.cmsPer.OwnerItem = toolStripMenuItem1;
            this.cmsPer.ShowImageMargin = false;
            this.cmsPer.Size = new System.Drawing.Size(94, 26);
            // 
            // tsmiPer
            // 
            tsmiPer.Name = "tsmiPer";
            tsmiPer.Size = new System.Drawing.Size(93, 22);
            tsmiPer.Tag = "all";
            tsmiPer.Text = "全部人员";
            tsmiPer.Click += new System.EventHandler(this.tsmiPer_Click);
            // 
            // tsddbLogout
            // 
            this.tsddbLogout.AutoSize = false;
            this.tsddbLogout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddbLogout.DropDown = this.cmsAccType;
            this.tsddbLogout.Image = ((System.Drawing.Image)(resources.GetObject("tsddbLogout.Image")));
            this.tsddbLogout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbLogout.Name = "tsddbLogout";
            this.tsddbLogout.Size = new System.Drawing.Size(115, 22);
            this.tsddbLogout.Text = "使用中账户";
            this.tsddbLogout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmsAccType
            // 
            this.cmsAccType.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsAccType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem2,
            toolStripSeparator8,
            toolStripMenuItem3,
            toolStripSeparator9,
            toolStripMenuItem4});
            this.cmsAccType.Name = "cmsOut";
            this.cmsAccType.OwnerItem = this.账户注销状态ToolStripMenuItem;
            this.cmsAccType.ShowImageMargin = false;
            this.cmsAccType.Size = new System.Drawing.Size(130, 82);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem2.Tag = "using";
            toolStripMenuItem2.Text = "使用中账户";
            toolStripMenuItem2.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem3.Tag = "all";
            toolStripMenuItem3.Text = "全部账户";
            toolStripMenuItem3.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem4.Tag = "logout";
            toolStripMenuItem4.Text = "全部已注销账户";
            toolStripMenuItem4.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.DropDown = this.cmenuDate;
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(66, 22);
            this.toolStripSplitButton1.Text = "时间范围";
            this.toolStripSplitButton1.ToolTipText = "选择收支发生时间";
            // 
            // cmenuDate
            // 
            this.cmenuDate.Font = new System.Drawing.Font("宋体", 9F);
            this.cmenuDate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            今天ToolStripMenuItem,
            昨天ToolStripMenuItem,
            toolStripSeparator1,
            本周ToolStripMenuItem,
            上周ToolStripMenuItem,
            一周ToolStripMenuItem,
            toolStripSeparator5,
            本月ToolStripMenuItem,
            上月ToolStripMenuItem,
            一个月ToolStripMenuItem,
            toolStripSeparator4,
            本季度ToolStripMenuItem,
            三个月ToolStripMenuItem,
            toolStripSeparator3,
            本年ToolStripMenuItem,
            半年ToolStripMenuItem,
            一年ToolStripMenuItem,
            toolStripSeparator2,
            所有ToolStripMenuItem,
            自定义日期ToolStripMenuItem});
            this.cmenuDate.Name = "cmenuDate";
            this.cmenuDate.OwnerItem = 时间范围ToolStripMenuItem;
            this.cmenuDate.ShowImageMargin = false;
            this.cmenuDate.Size = new System.Drawing.Size(106, 364);
            // 
            // 今天ToolStripMenuItem
            // 
            今天ToolStripMenuItem.Name = "今天ToolStripMenuItem";
            今天ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            今天ToolStripMenuItem.Tag = "1D";
            今天ToolStripMenuItem.Text = "今天";
            今天ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 昨天ToolStripMenuItem
            // 
            昨天ToolStripMenuItem.Name = "昨天ToolStripMenuItem";
            昨天ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            昨天ToolStripMenuItem.Tag = "oD";
            昨天ToolStripMenuItem.Text = "昨天";
            昨天ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(102, 6);
            // 
            // 本周ToolStripMenuItem
            // 
            本周ToolStripMenuItem.Name = "本周ToolStripMenuItem";
            本周ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            本周ToolStripMenuItem.Tag = "nW";
            本周ToolStripMenuItem.Text = "本周";
            本周ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 上周ToolStripMenuItem
            // 
            上周ToolStripMenuItem.Name = "上周ToolStripMenuItem";
            上周ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            上周ToolStripMenuItem.Tag = "oW";
            上周ToolStripMenuItem.Text = "上周";
            上周ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 一周ToolStripMenuItem
            // 
            一周ToolStripMenuItem.Name = "一周ToolStripMenuItem";
            一周ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            一周ToolStripMenuItem.Tag = "1W";
            一周ToolStripMenuItem.Text = "一周";
            一周ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(102, 6);
            // 
            // 本月ToolStripMenuItem
            // 
            本月ToolStripMenuItem.Name = "本月ToolStripMenuItem";
            本月ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            本月ToolStripMenuItem.Tag = "nM";
            本月ToolStripMenuItem.Text = "本月";
            本月ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 上月ToolStripMenuItem
            // 
            上月ToolStripMenuItem.Name = "上月ToolStripMenuItem";
            上月ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            上月ToolStripMenuItem.Tag = "oM";
            上月ToolStripMenuItem.Text = "上月";
            上月ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 一个月ToolStripMenuItem
            // 
            一个月ToolStripMenuItem.Name = "一个月ToolStripMenuItem";
            一个月ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            一个月ToolStripMenuItem.Tag = "1M";
            一个月ToolStripMenuItem.Text = "一个月";
            一个月ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(102, 6);
            // 
            // 本季度ToolStripMenuItem
            // 
            本季度ToolStripMenuItem.Name = "本季度ToolStripMenuItem";
            本季度ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            本季度ToolStripMenuItem.Tag = "nG";
            本季度ToolStripMenuItem.Text = "本季度";
            本季度ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 三个月ToolStripMenuItem
            // 
            三个月ToolStripMenuItem.Name = "三个月ToolStripMenuItem";
            三个月ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            三个月ToolStripMenuItem.Tag = "3M";
            三个月ToolStripMenuItem.Text = "三个月";
            三个月ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(102, 6);
            // 
            // 本年ToolStripMenuItem
            // 
            本年ToolStripMenuItem.Name = "本年ToolStripMenuItem";
            本年ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            本年ToolStripMenuItem.Tag = "nY";
            本年ToolStripMenuItem.Text = "本年";
            本年ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 半年ToolStripMenuItem
            // 
            半年ToolStripMenuItem.Name = "半年ToolStripMenuItem";
            半年ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            半年ToolStripMenuItem.Tag = "6M";
            半年ToolStripMenuItem.Text = "半年";
            半年ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 一年ToolStripMenuItem
            // 
            一年ToolStripMenuItem.Name = "一年ToolStripMenuItem";
            一年ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            一年ToolStripMenuItem.Tag = "1Y";
            一年ToolStripMenuItem.Text = "一年";
            一年ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(102, 6);
            // 
            // 所有ToolStripMenuItem
            // 
            所有ToolStripMenuItem.Name = "所有ToolStripMenuItem";
            所有ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            所有ToolStripMenuItem.Tag = "all";
            所有ToolStripMenuItem.Text = "所有";
            所有ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 自定义日期ToolStripMenuItem
            // 
            自定义日期ToolStripMenuItem.Name = "自定义日期ToolStripMenuItem";
            自定义日期ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            自定义日期ToolStripMenuItem.Text = "自定义日期";
            自定义日期ToolStripMenuItem.Click += new System.EventHandler(this.自定义日期ToolStripMenuItem_Click);
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new System.Drawing.Point(5, 3);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new System.Drawing.Size(129, 18);
            picLabel1.TabIndex = 0;
            picLabel1.TextTitle = "账户资金流动统计表";
            // 
            // 导出ToolStripMenuItem
            // 
            导出ToolStripMenuItem.DropDown = cmsOut;
            导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            导出ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            导出ToolStripMenuItem.Text = "导出";
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.DropDown = this.cmsPer;
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(117, 22);
            toolStripMenuItem1.Tag = "all";
            toolStripMenuItem1.Text = "账户所属人";
            // 
            // 时间范围ToolStripMenuItem
            // 
            时间范围ToolStripMenuItem.DropDown = this.cmenuDate;
            时间范围ToolStripMenuItem.Name = "时间范围ToolStripMenuItem";
            时间范围ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            时间范围ToolStripMenuItem.Text = "收支发生时间";
            // 
            // panelMenu1
            // 
            panelMenu1.Controls.Add(this.sct);
            panelMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMenu1.Location = new System.Drawing.Point(0, 26);
            panelMenu1.Name = "panelMenu1";
            panelMenu1.Size = new System.Drawing.Size(683, 424);
            panelMenu1.TabIndex = 6;
            // 
            // sct
            // 
            this.sct.BackColor = System.Drawing.Color.Transparent;
            this.sct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sct.Location = new System.Drawing.Point(0, 0);
            this.sct.Name = "sct";
            this.sct.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.sct.Panel1.Controls.Add(this.panMain);
            this.sct.Panel2.BackColor = System.Drawing.Color.White;
            this.sct.Panel2.Controls.Add(this.panelMenu2);
            this.sct.Size = new System.Drawing.Size(683, 424);
            this.sct.SplitterDistance = 276;
            this.sct.TabIndex = 5;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.ContextMenuStrip = this.cmsDo;
            this.panMain.Controls.Add(this.panTitle);
            this.panMain.Controls.Add(this.panTable);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 0);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(683, 276);
            this.panMain.TabIndex = 4;
            // 
            // cmsDo
            // 
            this.cmsDo.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsDo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            时间范围ToolStripMenuItem,
            toolStripMenuItem1,
            this.账户注销状态ToolStripMenuItem,
            toolStripSeparator6,
            打印ToolStripMenuItem,
            导出ToolStripMenuItem});
            this.cmsDo.Name = "cmsDgvM";
            this.cmsDo.ShowImageMargin = false;
            this.cmsDo.Size = new System.Drawing.Size(118, 120);
            // 
            // 账户注销状态ToolStripMenuItem
            // 
            this.账户注销状态ToolStripMenuItem.DropDown = this.cmsAccType;
            this.账户注销状态ToolStripMenuItem.Name = "账户注销状态ToolStripMenuItem";
            this.账户注销状态ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.账户注销状态ToolStripMenuItem.Text = "账户注销状态";
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(114, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(24, 11);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(635, 37);
            this.panTitle.TabIndex = 4;
            // 
            // lblStatDate
            // 
            this.lblStatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new System.Drawing.Point(506, 23);
            this.lblStatDate.Name = "lblStatDate";
            this.lblStatDate.Size = new System.Drawing.Size(125, 12);
            this.lblStatDate.TabIndex = 1;
            this.lblStatDate.Text = "制表日期：2009-01-10";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(298, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(29, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标题";
            // 
            // panTable
            // 
            this.panTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTable.Controls.Add(this.dgvUser);
            this.panTable.Location = new System.Drawing.Point(24, 50);
            this.panTable.Margin = new System.Windows.Forms.Padding(0);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(635, 218);
            this.panTable.TabIndex = 5;
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToResizeRows = false;
            this.dgvUser.BackgroundColor = System.Drawing.Color.White;
            this.dgvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAccName,
            this.colMoney,
            this.colIn,
            this.colOut,
            this.colBalance,
            this.colAcc});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUser.GridColor = System.Drawing.Color.LightGray;
            this.dgvUser.Location = new System.Drawing.Point(0, 0);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.Height = 20;
            this.dgvUser.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(635, 218);
            this.dgvUser.TabIndex = 0;
            this.dgvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellContentClick);
            // 
            // panelMenu2
            // 
            this.panelMenu2.Controls.Add(this.spt2);
            this.panelMenu2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMenu2.Location = new System.Drawing.Point(0, 0);
            this.panelMenu2.Margin = new System.Windows.Forms.Padding(0);
            this.panelMenu2.Name = "panelMenu2";
            this.panelMenu2.Size = new System.Drawing.Size(683, 144);
            this.panelMenu2.TabIndex = 0;
            // 
            // spt2
            // 
            this.spt2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spt2.Location = new System.Drawing.Point(0, 0);
            this.spt2.Name = "spt2";
            this.spt2.Panel1.Controls.Add(this.picOpen);
            this.spt2.Panel1.Controls.Add(this.tgvMx);
            this.toolTip1.SetToolTip(this.spt2.Panel1, "点击查看明细。右键打印、导出");
            this.spt2.Panel2.Controls.Add(btnCloseM);
            this.spt2.Panel2.Controls.Add(this.dgvList);
            this.toolTip1.SetToolTip(this.spt2.Panel2, "双击修改。右键打开删除菜单");
            this.spt2.Size = new System.Drawing.Size(683, 144);
            this.spt2.SplitterDistance = 345;
            this.spt2.TabIndex = 6;
            // 
            // picOpen
            // 
            this.picOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.picOpen.Image = Selvetix.Finance.WinUI.Properties.Resources.close1;
            this.picOpen.Location = new System.Drawing.Point(1, 1);
            this.picOpen.Name = "picOpen";
            this.picOpen.Size = new System.Drawing.Size(16, 16);
            this.picOpen.TabIndex = 5;
            this.picOpen.TabStop = false;
            this.toolTip1.SetToolTip(this.picOpen, "展开、收缩全部二级分类");
            this.picOpen.Click += new System.EventHandler(this.picOpen_Click);
            // 
            // tgvMx
            // 
            this.tgvMx.AllowUserToAddRows = false;
            this.tgvMx.AllowUserToDeleteRows = false;
            this.tgvMx.AllowUserToResizeRows = false;
            this.tgvMx.BackgroundColor = System.Drawing.Color.White;
            this.tgvMx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvMx.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(1);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tgvMx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tgvMx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tgvMx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCateM,
            this.colMoneyM,
            this.colPM,
            this.colCateId,
            this.cateType});
            this.tgvMx.ContextMenuStrip = cmsStat;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tgvMx.DefaultCellStyle = dataGridViewCellStyle4;
            this.tgvMx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvMx.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.tgvMx.GridColor = System.Drawing.Color.LightGray;
            this.tgvMx.ImageList = null;
            this.tgvMx.Location = new System.Drawing.Point(0, 0);
            this.tgvMx.Margin = new System.Windows.Forms.Padding(0);
            this.tgvMx.MultiSelect = false;
            this.tgvMx.Name = "tgvMx";
            this.tgvMx.ReadOnly = true;
            this.tgvMx.RowHeadersVisible = false;
            this.tgvMx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tgvMx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tgvMx.ShowLines = false;
            this.tgvMx.Size = new System.Drawing.Size(345, 144);
            this.tgvMx.TabIndex = 0;
            this.tgvMx.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvMx_CellContentClick);
            // 
            // colCateM
            // 
            this.colCateM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colCateM.DefaultCellStyle = dataGridViewCellStyle5;
            this.colCateM.DefaultNodeImage = null;
            this.colCateM.FillWeight = 300F;
            this.colCateM.HeaderText = "  收支项目";
            this.colCateM.Name = "colCateM";
            this.colCateM.ReadOnly = true;
            this.colCateM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMoneyM
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colMoneyM.DefaultCellStyle = dataGridViewCellStyle6;
            this.colMoneyM.HeaderText = "金额";
            this.colMoneyM.Name = "colMoneyM";
            this.colMoneyM.ReadOnly = true;
            this.colMoneyM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMoneyM.Width = 80;
            // 
            // colPM
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "##0%";
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colPM.DefaultCellStyle = dataGridViewCellStyle7;
            this.colPM.HeaderText = "百分比";
            this.colPM.Name = "colPM";
            this.colPM.ReadOnly = true;
            this.colPM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPM.Width = 60;
            // 
            // colCateId
            // 
            this.colCateId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCateId.HeaderText = "cateId";
            this.colCateId.Name = "colCateId";
            this.colCateId.ReadOnly = true;
            this.colCateId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCateId.Visible = false;
            // 
            // cateType
            // 
            this.cateType.HeaderText = "cateType";
            this.cateType.Name = "cateType";
            this.cateType.ReadOnly = true;
            this.cateType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cateType.Visible = false;
            // 
            // cmsStat
            // 
            cmsStat.Font = new System.Drawing.Font("宋体", 9F);
            cmsStat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmiStatPrint,
            toolStripMenuItem9});
            cmsStat.Name = "cmsOut";
            cmsStat.ShowImageMargin = false;
            cmsStat.Size = new System.Drawing.Size(70, 48);
            // 
            // tsmiStatPrint
            // 
            tsmiStatPrint.Name = "tsmiStatPrint";
            tsmiStatPrint.Size = new System.Drawing.Size(69, 22);
            tsmiStatPrint.Text = "打印";
            tsmiStatPrint.Click += new System.EventHandler(this.tsmiStatPrint_Click);
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.DropDown = cmsStatOut;
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new System.Drawing.Size(69, 22);
            toolStripMenuItem9.Text = "导出";
            // 
            // cmsStatOut
            // 
            cmsStatOut.Font = new System.Drawing.Font("宋体", 9F);
            cmsStatOut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem5,
            toolStripMenuItem6,
            toolStripMenuItem7});
            cmsStatOut.Name = "cmsOut";
            cmsStatOut.OwnerItem = toolStripMenuItem9;
            cmsStatOut.ShowImageMargin = false;
            cmsStatOut.Size = new System.Drawing.Size(118, 70);
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(117, 22);
            toolStripMenuItem5.Tag = "xls";
            toolStripMenuItem5.Text = "导出到 Excel";
            toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new System.Drawing.Size(117, 22);
            toolStripMenuItem6.Tag = "doc";
            toolStripMenuItem6.Text = "导出到 Word";
            toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(117, 22);
            toolStripMenuItem7.Tag = "html";
            toolStripMenuItem7.Text = "导出到 网页";
            toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // btnCloseM
            // 
            btnCloseM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnCloseM.BackColor = System.Drawing.Color.WhiteSmoke;
            btnCloseM.BackgroundImage = Selvetix.Finance.WinUI.Properties.Resources.close;
            btnCloseM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnCloseM.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCloseM.FlatAppearance.BorderSize = 0;
            btnCloseM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCloseM.Location = new System.Drawing.Point(317, 1);
            btnCloseM.Name = "btnCloseM";
            btnCloseM.Size = new System.Drawing.Size(14, 14);
            btnCloseM.TabIndex = 10;
            btnCloseM.UseVisualStyleBackColor = false;
            btnCloseM.Click += new System.EventHandler(this.btnCloseM_Click);
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(1);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colListCate,
            this.colRemark,
            this.colListIn,
            this.colListOut,
            this.colRecId});
            this.dgvList.ContextMenuStrip = cmsList;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.LightGray;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.Margin = new System.Windows.Forms.Padding(0);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 18;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(334, 144);
            this.dgvList.TabIndex = 2;
            this.dgvList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvList_KeyDown);
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_CellMouseUp);
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle10;
            this.colDate.HeaderText = "日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 55;
            // 
            // colListCate
            // 
            this.colListCate.HeaderText = "项目";
            this.colListCate.Name = "colListCate";
            this.colListCate.ReadOnly = true;
            this.colListCate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colListCate.Width = 60;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colListIn
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colListIn.DefaultCellStyle = dataGridViewCellStyle11;
            this.colListIn.HeaderText = "流入";
            this.colListIn.Name = "colListIn";
            this.colListIn.ReadOnly = true;
            this.colListIn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colListIn.Width = 60;
            // 
            // colListOut
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.colListOut.DefaultCellStyle = dataGridViewCellStyle12;
            this.colListOut.HeaderText = "流出";
            this.colListOut.Name = "colListOut";
            this.colListOut.ReadOnly = true;
            this.colListOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colListOut.Width = 60;
            // 
            // colRecId
            // 
            this.colRecId.HeaderText = "recId";
            this.colRecId.Name = "colRecId";
            this.colRecId.ReadOnly = true;
            this.colRecId.Visible = false;
            // 
            // cmsList
            // 
            cmsList.Font = new System.Drawing.Font("宋体", 9F);
            cmsList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            修改ToolStripMenuItem,
            删除ToolStripMenuItem});
            cmsList.Name = "cmsDgvM";
            cmsList.ShowImageMargin = false;
            cmsList.Size = new System.Drawing.Size(70, 48);
            // 
            // 修改ToolStripMenuItem
            // 
            修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            修改ToolStripMenuItem.Size = new System.Drawing.Size(69, 22);
            修改ToolStripMenuItem.Text = "修改";
            修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new System.Drawing.Size(69, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // fbdOut
            // 
            this.fbdOut.Description = "选择保存目录";
            // 
            // colAccName
            // 
            this.colAccName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAccName.DefaultCellStyle = dataGridViewCellStyle13;
            this.colAccName.HeaderText = "账户";
            this.colAccName.Name = "colAccName";
            this.colAccName.ReadOnly = true;
            this.colAccName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMoney
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle14;
            this.colMoney.FillWeight = 80F;
            this.colMoney.HeaderText = "币种";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            this.colMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIn
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.colIn.DefaultCellStyle = dataGridViewCellStyle15;
            this.colIn.HeaderText = "流(收)入";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colOut
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.colOut.DefaultCellStyle = dataGridViewCellStyle16;
            this.colOut.HeaderText = "流(支)出";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colBalance
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.colBalance.DefaultCellStyle = dataGridViewCellStyle17;
            this.colBalance.HeaderText = "余额";
            this.colBalance.Name = "colBalance";
            this.colBalance.ReadOnly = true;
            this.colBalance.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colAcc
            // 
            this.colAcc.HeaderText = "acc";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.Visible = false;
            // 
            // frmAccInOutStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 450);
            this.Controls.Add(panelMenu1);
            this.Controls.Add(panel1);
            this.Name = "frmAccInOutStat";
            this.Text = "frmAccInOut";
            this.Resize += new System.EventHandler(this.frmStatInOut_Resize);
            this.Load += new System.EventHandler(this.frmAccInOutStat_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            cmsOut.ResumeLayout(false);
            this.cmsPer.ResumeLayout(false);
            this.cmsAccType.ResumeLayout(false);
            this.cmenuDate.ResumeLayout(false);
            panelMenu1.ResumeLayout(false);
            this.sct.Panel1.ResumeLayout(false);
            this.sct.Panel2.ResumeLayout(false);
            this.sct.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.cmsDo.ResumeLayout(false);
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.panelMenu2.ResumeLayout(false);
            this.spt2.Panel1.ResumeLayout(false);
            this.spt2.Panel2.ResumeLayout(false);
            this.spt2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgvMx)).EndInit();
            cmsStat.ResumeLayout(false);
            cmsStatOut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            cmsList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
