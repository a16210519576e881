/*
 * Builds a six-month income and expense comparison for a selected person, transaction type and
 * debt setting, and shows it either as a two-level category tree grid or as a two-series chart.
 * bindStat is the hub: it fetches one statistics view, then writes an income total row, the income
 * categories, an expense total row, the expense categories and a balance row into dgvUser, filling
 * the chart points at the same time. selectDate and arrDateStr hold the current window and its
 * month labels, and both must be refreshed before each rebind. Clicking a month or subtotal cell
 * loads the matching records into dgvM in the lower split panel, where records can be edited or
 * deleted, after which the whole report is rebuilt. Print and export render the grid to an HTML
 * string that is written to disk.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
//月收支对比表

namespace Selvetix.Finance.WinUI.Stat
{ 
    public partial class frmInOutMonthComp : FormInnerBase
    {
        #region init

        /// <summary>
        /// Whether debt income and spending are included; it is used only at load to set chkDebt,
        /// after which the queries read the checkbox state.
        /// </summary>
        private bool _isIncDebt;
        /// <summary>
        /// Category view; bindStat filters it to level-1 income or expense categories and
        /// bindInOrOut iterates it, while bindList also repoints its filter to look up a single
        /// category.
        /// </summary>
        private DataView v1;
        /// <summary>
        /// Second view over the same table as v1, so child categories can be filtered by parentID
        /// while v1 is being enumerated without changing v1's filter.
        /// </summary>
        private DataView v2;
        /// <summary>
        /// Element 0 is the start of the six-month window and the first month label; element 1 is
        /// its end. The pair is also the date range for the subtotal-column detail list.
        /// </summary>
        private DateTime[] selectDate = Framework.Comm.getDateStart_End("6nM", DateTime.Now);
        /// <summary>
        /// all for every person, an empty string for the non-specific person item, otherwise a
        /// PerOrgID taken from a menu item Tag.
        /// </summary>
        private string selectPerId = "all";
        /// <summary>
        /// Matches the Tag of the chosen transaction type menu item: all, 0, 11 or 21.
        /// </summary>
        private string _recType = "all";
        /// <summary>
        /// Labels for the six months in display order; index i backs grid column col(i+1) and the
        /// stDate filters.
        /// </summary>
        private string[] arrDateStr = new string[6];
        /// <summary>
        /// Column names read from the detail record views when dgvM is filled.
        /// </summary>
        private string dateF = "OccuDate";
        private string remarkF = "Remark";
        private string idF = "RecordID";
        private string inF = "recIn";
        private string outF = "recOut";
        private string cateF = "cateName";
        private string perF = "PerOrgName";

        #endregion

        #region frmLoad

        public frmInOutMonthComp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the report preset to a person, transaction type and debt setting; the fields are
        /// set here because the load handler reads them.
        /// </summary>
        public frmInOutMonthComp(string perId, string perName, string recType, bool isIncDebt)
        {
            selectPerId = perId;
            _recType = recType;
            _isIncDebt = isIncDebt;
            InitializeComponent();
            tsbtPer.Text = perName;
            // Maps the type code to the text the matching menu item shows, so the button and the
            // title agree; any other code shows as all.
            switch (_recType)
            {
                case "0":
                    tsdbType.Text = "常规";
                    break;
                case "11":
                    tsdbType.Text = "偶然";
                    break;
                case "21":
                    tsdbType.Text = "投资";
                    break;
                default:
                    tsdbType.Text = "全部";
                    break;
            }
        }

        private void frmInOutMonthComp_Load(object sender, EventArgs e)
        {
            // The detail panel starts hidden and opens only after a cell in the summary grid is
            // clicked.
            sct.Panel2Collapsed = true;
            // The chart panel takes the table panel's place, so toggling between them shows one
            // view in the same spot; the resize handler uses the same height formula.
            panChart.Location = panTable.Location;
            panChart.Size = new System.Drawing.Size(panTable.Width, this.Height - 80);
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvM.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvM.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            lblMoney.Text = "币种单位：" + BusinessFacade.MoneyTypeSys.DefMoney + " 元";
            v1 = BusinessFacade.CateInOutSys.getCateAll();
            // Shares v1's table so both views see the same categories, each with its own filter.
            v2 = new DataView(v1.Table);
            bindPer();
            setArrDateStr();

            // If the checkbox already matches, the report is bound directly; otherwise setting
            // Checked raises chkDebt_CheckedChanged, which binds. Either way the report is built
            // only once.
            if (chkDebt.Checked == this._isIncDebt)
            {
                bindStat();
            }
            else
            {
                chkDebt.Checked = this._isIncDebt;
            }
        }
        /// <summary>
        /// Writes one label per month, starting at selectDate[0], into the column headers. The
        /// label is the year, a dash and the month with no zero padding, so March gives year-3. The
        /// stDate filters compare against these strings exactly, so the statistics view must use
        /// the same form for rows to match.
        /// </summary>
        private void setArrDateStr()
        {
            DateTime day = selectDate[0];
            for (int i = 0; i < 6; i++)
            {
                arrDateStr[i] = day.Year.ToString() + "-" + day.Month.ToString();
                dgvUser.Columns["col" + (i + 1).ToString()].HeaderText = arrDateStr[i];
                day = day.AddMonths(1);

            }
        }
        #endregion

        #region bindPer

        /// <summary>
        /// Adds one menu item per family member after the designer's all-people item, then a
        /// non-specific person item whose empty Tag becomes selectPerId; every item shares
        /// tsmiPer_Click.
        /// </summary>
        private void bindPer()
        {
            DataView dv = BusinessFacade.PerOrgSys.getFamilyPer();
            foreach (DataRowView drv in dv)
            {
                ToolStripMenuItem tsmi = new ToolStripMenuItem(drv["PerOrgName"].ToString());
                tsmi.Tag = drv["PerOrgID"].ToString();
                tsmi.Click += new EventHandler(tsmiPer_Click);
                cmsPer.Items.Add(tsmi);
            }
            ToolStripMenuItem tsmiOut = new ToolStripMenuItem("非特定人");
            tsmiOut.Tag = "";
            tsmiOut.Click += new EventHandler(tsmiPer_Click);
            cmsPer.Items.Add(tsmiOut);
            dv.Dispose();
        }

        /// <summary>
        /// Stores the clicked item's Tag as the person filter and rebuilds the report.
        /// </summary>
        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            this.tsbtPer.Text = tsmi.Text;
            this.selectPerId = tsmi.Tag.ToString();
            bindStat();
        }
        #endregion
        #region  绑定数据
        /// <summary>
        /// Row order in dgvUser follows call order: income total, income categories, expense total,
        /// expense categories, balance. bindSum and the category builders overwrite dv.RowFilter on
        /// every pass, so none of them depends on an earlier filter.
        /// </summary>
        private void bindStat()
        {
            this.Cursor = Cursors.WaitCursor;
            Framework.Comm.setStatus("正在统计数据...");
            sct.Panel2Collapsed = true;
            // Lets the wait cursor and the status text repaint before the query blocks the UI
            // thread.
            Application.DoEvents();
            setTitel();
            DataView dv = BusinessFacade.StatSys.getInOutListByMonth(selectPerId, selectDate[0], selectDate[1],this._recType ,this.chkDebt.Checked);
            Framework.Comm.initProbar(dv.Count);
            // Selects level-1 income categories ordered by sortNO; the sort set here stays in
            // force when the filter switches to expense categories below.
            v1.RowFilter = "cateLevel=1 and cateType=1";
            v1.Sort = "cateType desc,sortNO asc";
            chart1.Series[0].Points.Clear();
            chart1.Series[1].Points.Clear();
            dgvUser.SuspendLayout();
            dgvUser.Nodes.Clear();
            setClose();
            // bindSum must run before bindInOrOut on each side so the total row sits above its
            // categories; the returned array feeds addBalance.
            object [] inObj= bindSum(dv, true);

           
            bindInOrOut(dv, true);
            object [] outObj= bindSum(dv, false);
            v1.RowFilter = "cateLevel=1 and cateType=0";
            bindInOrOut(dv, false);

            addBalance(inObj, outObj);

            dgvUser.ResumeLayout();
            dv.Dispose();
            dgvUser.Focus();
            // Clears the current cell so no row appears selected after the rebuild.
            dgvUser.CurrentCell = null;
            Framework.Comm.closeProBar();
            Framework.Comm.setStatus("就绪");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Subtracts expense from income month by month; for income 5000 and expense 3200 in a
        /// month the cell is 1800. A null side counts as zero. Cell 9 holds balance, which the
        /// click handler uses to ignore this row and getHtml uses to shade it.
        /// </summary>
        private void addBalance(object[] inObj, object[] outObj)
        {
            object[] objArr = new object[10];
            objArr[0] = "收支差额(合计)";
            objArr[9] = "balance";
            decimal allSum = 0;
            for (int i = 1; i < 7;i++ )
            {
                if (inObj[i] != null || outObj[i] != null)
                {
                    decimal curSum = 0;
                    if (inObj[i] == null)
                    {
                        curSum -= (decimal)outObj[i];
                    }
                    else if (outObj[i] == null) 
                    {
                        curSum = (decimal)inObj[i];
                        
                    }
                    else {
                        curSum = (decimal)inObj[i] - (decimal)outObj[i];
                        
                    }
                    objArr[i] =curSum;
                    allSum += curSum;
                }
            }
            objArr[7] = allSum;
            // The average always divides by six, empty months included, so a six-month balance of
            // 1200 gives 200.
            objArr[8] = allSum / 6;


            AdvancedDataGridView.TreeGridNode node = dgvUser.Nodes.Add(objArr);
            node.Height = 20;

            dgvUser.Rows[node.Index].DefaultCellStyle.BackColor = Color.Cornsilk;

            // Negative monthly balances and a negative subtotal are shown in red;
            // TrackVisitedState is turned off so clicking does not switch the link to the visited
            // colour.
            for (int i = 1; i < 8; i++)
            {
                if ((decimal)objArr[i] < 0)
                {
                    DataGridViewLinkCell cell = (DataGridViewLinkCell)dgvUser.Rows[node.Index].Cells[i];
                    cell.TrackVisitedState = false;
                    cell.LinkColor = Color.Red;
                }
            }

        }

        /// <summary>
        /// 绑定收入支出，返回合计数据
        /// </summary>
        /// <param name="v"></param>
        /// <param name="isIn"></param>
        /// <returns></returns>
        private object[] bindSum(DataView v, bool isIn)
        {
            // The array layout matches the dgvUser columns: 0 name, 1 to 6 months, 7 subtotal, 8
            // average, 9 the hidden id that is read back as colCateId.
            object[] objArr = new object[10];
            objArr[0] = (isIn ? "收入" : "支出" ) +"(合计)";
            // in or out later decides which records bindList loads and marks the row for shading
            // in getHtml.
            objArr[9] = isIn ? "in" : "out";
            decimal allSum = 0;
            string symbol = isIn ? "inSum" : "outSum";

            for (int i = 1; i < 7; i++)
            {
                // Every month gets a value, zero when no rows match, so the chart always has six
                // points per series and addBalance never receives null from here.
                v.RowFilter = "stDate='" + arrDateStr[i - 1] + "' and " + symbol + " is not null";
                decimal curSum = 0;
                foreach (DataRowView drv in v)
                {
                    curSum += (decimal)drv[symbol];
                }
                objArr[i] = curSum;
                allSum += curSum;
                // Series 0 is income and series 1 is expense; values are rounded to two decimals
                // for the chart only, while the grid keeps the full sum.
                chart1.Series[isIn ? 0 : 1].Points.AddXY(arrDateStr[i - 1], new object[] {System .Math .Round (curSum,2) });
            }
            objArr[7] = allSum;
            objArr[8] = allSum / 6;


            AdvancedDataGridView.TreeGridNode node = dgvUser.Nodes.Add(objArr);
            node.Height = 20;
            dgvUser.Rows[node.Index].DefaultCellStyle.BackColor = Color.Cornsilk;
            return objArr;
        }
        /// <summary>
        /// 绑定收支一级类别,返回此节点
        /// </summary>
        /// <param name="v"></param>
        /// <param name="cateId"></param>
        /// <param name="cateName"></param>
        /// <param name="isIn"></param>
        /// <returns></returns>
        private AdvancedDataGridView.TreeGridNode bindCateLeaveOne(DataView v, string cateId, string cateName, bool isIn)
        {
            // Sums the statistics rows whose cateId1 equals this level-1 id, whatever their own
            // cateId.
            string symbol = isIn ? "inSum" : "outSum";



            v.RowFilter = "cateId1='" + cateId + "' and " + symbol + " is not null";
            // With no rows for this category anywhere in the window, no row is added and null is
            // returned.
            if (v.Count < 1)//如果没有记录返回null
            {
                return null;
            }
            object[] objArr = new object[10];
            objArr[0] = "  " + cateName + "(合计)";
            objArr[9] = cateId;
            decimal allSum = 0;
            for (int i = 1; i < 7; i++)
            {
                v.RowFilter = "cateId1='" + cateId + "' and stDate='" + arrDateStr[i - 1] + "' and " + symbol + " is not null";
                // Months without rows are left null, so the cell is blank and the click handler
                // ignores it.
                if (v.Count < 1)
                {
                    continue;
                }
                decimal curSum = 0;
                foreach (DataRowView drv in v)
                {
                    curSum += (decimal)drv[symbol];
                }
                objArr[i] = curSum;
                allSum += curSum;
            }
            objArr[7] = allSum;
            objArr[8] = allSum / 6;

            // Added at the top level of the tree after the rows already present; sub-category rows
            // are attached to the returned node.
            AdvancedDataGridView.TreeGridNode node = dgvUser.Nodes.Add(objArr);
            node.Height = 20;

            return node;
        }
        /// <summary>
        /// 绑定收支二级类别
        /// </summary>
        /// <param name="v"></param>
        /// <param name="cateId"></param>
        /// <param name="cateName"></param>
        /// <param name="isIn"></param>
        /// <param name="node"></param>
        private void bindCateLeaveTwo(DataView v, string cateId, string cateName, bool isIn, AdvancedDataGridView.TreeGridNode node)
        {
            // Adds one child row under node for a sub-category, using the rows whose own cateId
            // equals it.
            string symbol = isIn ? "inSum" : "outSum";


            v.RowFilter = "cateId='" + cateId + "' and " + symbol + " is not null";
            if (v.Count < 1)//如果没有记录返回
            {
                return;
            }
            object[] objArr = new object[10];
            objArr[0] = "   - " + cateName;
            objArr[9] = cateId;
            decimal allSum = 0;
            for (int i = 1; i < 7; i++)
            {
                v.RowFilter = "cateId='" + cateId + "' and stDate='" + arrDateStr[i - 1] + "' and " + symbol + " is not null";
                if (v.Count < 1)
                {
                    continue;
                }
                // Reads the amount from the first matching row for that month.
                decimal curSum =(decimal) v[0][symbol];
               
                objArr[i] = curSum;
                allSum += curSum;
            }
            objArr[7] = allSum;
            objArr[8] = allSum / 6;

            AdvancedDataGridView.TreeGridNode nodeLeaveTwo = node.Nodes.Add(objArr);
            nodeLeaveTwo.Height = 20;
        }
        /// <summary>
        /// 绑定收支数据
        /// </summary>
        /// <param name="v">收支</param>
        /// <param name="isIn">true=收入false=支出</param>
        private void bindInOrOut(DataView v, bool isIn)
        {
            // Iterates the field v1, which holds the level-1 categories filtered by bindStat, not
            // the parameter v, which is the statistics view passed on to the row builders.
            foreach (DataRowView drv in v1)
            {
                Framework.Comm.addProBar();
                string id = drv["cateId"].ToString();
                AdvancedDataGridView.TreeGridNode node = bindCateLeaveOne(v, id, drv["cateName"].ToString(), isIn);

                // Child categories are looked up in v2 so the enumeration of v1 is not disturbed.
                v2.RowFilter = "parentID='" + id  + "'";
                foreach (DataRowView drv2 in v2)
                {
                    string id2 = drv2["cateId"].ToString();
                    // Skips sub-categories that have no statistics rows at all, so only categories
                    // with amounts get a child row.
                    v.RowFilter = "cateId='" + id2 + "'";
                    if (v.Count < 1)
                    {
                        continue;
                    }
                    bindCateLeaveTwo(v, id2, drv2["cateName"].ToString(), isIn, node);
                }
            }
            
        }
        #endregion

        #region 标题
        private void setTitel()
        {
            // The title combines the person and type button texts. Centring uses the label's
            // current width, so it is recomputed on every rebind and resize.
            lblTitle.Text = tsbtPer.Text + " 月 " + tsdbType.Text + " 收支对比表 ";
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }
        
        #endregion
        #region 点击事件

        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the month columns 1 to 6 and the subtotal column 7 open a list; the name,
            // average and hidden id columns are ignored.
            if (e.ColumnIndex < 1 || e.RowIndex < 0 || e.ColumnIndex > 7)
            {
                return;
            }
            // Blank cells, such as months in which a category has no rows, open nothing.
            if (dgvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
            {
                return;
            }
            string cateId = dgvUser.Rows[e.RowIndex].Cells["colCateId"].Value.ToString();
            if (cateId == "balance")
            {
                return;
            }
            bindList(cateId, e.ColumnIndex);

            // The list has already been refreshed; the panel only needs opening if it was closed.
            if (!sct.Panel2Collapsed)
            {
                return;
            }
            sct.Panel2Collapsed = false;

        }
        /// <summary>
        /// id is in, out or a category id from the clicked row; colIndex 7 uses the whole six-month
        /// window, and the other columns use a single month.
        /// </summary>
        private void bindList(string id, int colIndex)
        {
            DateTime[] dateArr;

            if (colIndex == 7)
            {
                dateArr = selectDate;
            }
            else
            {

                // Turns a label such as year-3 back into the first day of that month, then gets
                // the month's start and end from getDateStart_End.
                string[] arrDate = arrDateStr[colIndex - 1].Split('-');

                dateArr = Framework.Comm.getDateStart_End("nM", DateTime.Parse(arrDate[0] + "-" + arrDate[1] + "-1"));
            }


            DataView dv;
            // Total rows query all records by income or expense direction; category rows query by
            // category, also passing whether the category's parentID is 0.
            if (id == "in" || id == "out")
            {
                dv = BusinessFacade.TallySys.getRecByPerDate(this.selectPerId, dateArr[0], dateArr[1], id == "in" ,this._recType,this.chkDebt.Checked );
            }
            else
            {
                // This changes v1's filter; bindStat resets it before its next use.
                v1.RowFilter = "cateId='" + id + "'";
                dv = BusinessFacade.TallySys.getRecByCatePerDate(id, this.selectPerId, v1[0]["parentID"].ToString() == "0", dateArr[0], dateArr[1],this._recType,this.chkDebt.Checked);
            }
            Framework.Comm.initProbar(dv.Count);
            dgvM.SuspendLayout();
            dgvM.Rows.Clear();
            decimal recIn = 0;
            decimal recOut = 0;
            foreach (DataRowView drv in dv)
            {
                Framework.Comm.addProBar();
                if (drv[inF].ToString() != string.Empty)
                {
                    recIn += (decimal)drv[inF];
                }
                if (drv[outF].ToString() != string.Empty)
                {
                    recOut += (decimal)drv[outF];
                }
                // The last value, the record id, goes into the hidden colRecId column that edit
                // and delete read.
                dgvM.Rows.Add(drv[dateF], drv[cateF],
                    drv[remarkF], drv[inF],
                    drv[outF], drv[perF].ToString(), drv[idF]);

            }
            // Clears any sort arrow left by a previous list, because the new rows arrive in query
            // order.
            if (dgvM.SortedColumn != null)
            {
                dgvM.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            dgvM.ResumeLayout();
            dgvM.CurrentCell = null;

            // Records which cell the list came from, as id|column.
            dgvM.Tag = id + "|" + colIndex.ToString();

            Framework.Comm.closeProBar();
        }


        #endregion

        #region 关闭
        private void btnCloseM_Click(object sender, EventArgs e)
        {
            sct.Panel2Collapsed = true;
        }
        #endregion

        #region 编辑
        private void dgvM_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)//表头
            {
                return;
            }
            edit();
        }
        /// <summary>
        /// Opens the record editor for the selected row's hidden id; on OK the whole report is
        /// rebuilt, which also collapses the detail panel.
        /// </summary>
        private void edit()
        {
            if (dgvM.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow dgvr = dgvM.SelectedRows[0];
            Account.frmRecEdit frm = new Selvetix.Finance.WinUI.Account.frmRecEdit(
                dgvr.Cells["colRecId"].Value.ToString());
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                disMsg("修改财务记录成功");
                editCallBack();
            }
            frm.Dispose();
        }
        /// <summary>
        /// 交易记录修改的回调方法
        /// </summary>
        private void editCallBack()
        {
            bindStat ();
        }
        /// <summary>
        /// A right-click selects the row under the mouse, so the context menu's edit and delete act
        /// on that row rather than on the previous selection.
        /// </summary>
        private void dgvM_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                dgvM.ClearSelection();
                dgvM.Rows[e.RowIndex].Selected = true;
                dgvM.CurrentCell = dgvM.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        #endregion

        #region keydown

        private void dgvM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                del();
            }
        }
        #endregion
        #region 删除

        /// <summary>
        /// getRecAboutByID can return more than one row, which is a linked transfer; all returned
        /// rows go to delRecord together, and the warning says so when there is more than one.
        /// </summary>
        private void del()
        {
            if (dgvM.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow dgvr = dgvM.SelectedRows[0];
            DataView dv = BusinessFacade.TallySys.getRecAboutByID(dgvr.Cells["colRecId"].Value.ToString());
            if (dv.Count < 1)
            {
                Framework.Comm.winMsg(this, "未能提取财务记录，请查对是否已删除!", MessageBoxIcon.Error);
                dv.Dispose();
                return;
            }
            string info = "";
            if (dv.Count > 1)
            {
                info = "此记录有一条相关转账记录，将同时删除\r\n";
            }
            // Cancelling disposes the view and leaves everything unchanged.
            if (Framework.Comm.myMsgBox(this, 
                info + "警告！删除不可恢复，系统将自动调整相应账户余额！\r\n\r\n确定删除此财务记录？", 
                "删除财务记录提示", Framework.Comm.emMsgIcon.警告, false) == DialogResult.Cancel)
            {
                dv.Dispose();
                return;
            }
            string err = null;
            if (BusinessFacade.TallySys.delRecord(dv, out err))
            {
                // The log entry takes the date, category and remark from the grid row, which is
                // read before the rebuild clears dgvM.
                BusinessFacade.LogSys.logAdd("删除财务记录:：" + dgvr.Cells["colDate"].Value.ToString() + 
                    dgvr.Cells["colCateM"].Value.ToString() + " " + dgvr.Cells["colRemark"].Value.ToString(),Framework .Config .UserName);
                disMsg("删除财务记录成功。");
                editCallBack();
            }
            else
            {
                Framework.Comm.winMsg(this, "删除失败!" + err, MessageBoxIcon.Error);
            }
            dv.Dispose();
        }

        #endregion
        #region 菜单右键事件
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            edit();
        }
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            del();
        }
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // Writes the report to the temp folder under the program directory with today's date
            // in the name, so a second print on the same day overwrites the file, then opens it
            // with the default program for .htm.
            string path = Application.StartupPath + "\\temp\\月收支对比表" + DateTime.Now.ToString("yyyyMMdd") + ".htm";
            File.WriteAllText(path, getHtml(), Encoding.UTF8);
            System.Diagnostics.Process.Start("xdg-open", path.Replace('\\', '/'));
        }

        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("xls");
        }
        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("doc");
        }
        /// <summary>
        /// The Excel, Word and web exports all write the same HTML, and only the extension differs.
        /// The file name carries the date and time, and IOException and UnauthorizedAccessException
        /// failures are reported in the message bar instead of being raised.
        /// </summary>
        private void outFile(string name)
        {
            if (fbdOut.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string filename = @"\月收支对比表" + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + name;
            try
            {
                File.WriteAllText(fbdOut.SelectedPath + filename, getHtml(), Encoding.UTF8);
                disMsg("导出成功");
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                disMsg("导出失败：" + e.Message);
            }
           
        }
        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("html");
        }
        /// <summary>
        /// Renders the rows dgvUser holds using their formatted values, so the N0 number formatting
        /// carries over into the page.
        /// </summary>
        private string getHtml()
        {
            StringBuilder html = new StringBuilder();
            html.Append("<div style='text-align:center;font-size:12px'><div style='width:800px'>" + lblTitle.Text + "<br/></br>");
            html.Append("<table width='90%'  style='font-size:12px' border='0'>");
            html.Append("<tr><td>统计时段：" + selectDate[0].ToShortDateString() +
                " " + selectDate[1].ToShortDateString() + "</td><td align='right' colspan='8'>" + lblStatDate.Text + "</td></tr>");
            html.Append("</table><table style='font-size:12px;border-collapse:collapse' width='90%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            html.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='left'>收支项目</td>");
            html.Append("<td>" + string.Join("</td><td>", arrDateStr) + "</td>");
            html.Append("<td>小计</td><td>平均</td></tr>");
            string type;
            foreach (DataGridViewRow dgvr in dgvUser.Rows)
            {
                // Cell 9 is the hidden id; the total and balance rows get the Cornsilk background
                // they have in the grid.
                type = dgvr.Cells[9].Value.ToString();
                html.Append("<tr align='right' " + ((type == "in" || type == "out" || type == "balance")
                    ? " style='background:#FFF8DC'" : "") + ">");
                // Spaces become pairs of non-breaking spaces so the indented category names stay
                // indented in HTML.
                html.Append("<td align='left'>" + dgvr.Cells[0].Value.ToString().Replace(" ", "&nbsp;&nbsp;"));
                html.Append("</td><td>" + dgvr.Cells[1].FormattedValue.ToString());
                html.Append("</td><td>" + dgvr.Cells[2].FormattedValue.ToString());
                html.Append("</td><td>" + dgvr.Cells[3].FormattedValue.ToString());
                html.Append("</td><td>" + dgvr.Cells[4].FormattedValue.ToString());
                html.Append("</td><td>" + dgvr.Cells[5].FormattedValue.ToString());
                html.Append("</td><td>" + dgvr.Cells[6].FormattedValue.ToString());
                html.Append("</td><td>" + dgvr.Cells[7].FormattedValue.ToString());
                html.Append("</td><td>" + dgvr.Cells[8].FormattedValue.ToString() + "</td></tr>");

            }
            html.Append("</table><table width='90%'  style='font-size:12px;margin-top:3px' border='0'>");
            html.Append("<tr><td align='right' colspan='9'>" + this.ProductName + "</td></tr></table></div></div>");
            return html.ToString();
        }
        private void picOpen_Click(object sender, EventArgs e)
        {
            openLev();
        }
        /// <summary>
        /// When isOpen is true the next click expands: every level-1 node is expanded or collapsed,
        /// and then the icon, the link text and the flag flip.
        /// </summary>
        private void openLev()
        {

            foreach (AdvancedDataGridView.TreeGridNode node in dgvUser.Nodes)
            {
                if (node.Level == 1)
                {
                    if (isOpen)
                    {
                        node.Expand();
                    }
                    else
                    {
                        node.Collapse();
                    }
                }
            }
            picOpen.Image = isOpen ? Properties.Resources.open : Properties.Resources.close1;
            lnkOpen.Text = isOpen ? "收缩" : "展开";
            isOpen = !isOpen;
        }

        private bool isOpen = true;
        /// <summary>
        /// Puts the toggle back to its expand state.
        /// </summary>
        private void setClose()
        {
            picOpen.Image = Properties.Resources.close1;
            lnkOpen.Text = "展开";
            isOpen = true;
        }
        #endregion

        /// <summary>
        /// Keeps the title centred and the chart panel sized to the table panel, using the same
        /// formula as at load.
        /// </summary>
        private void frmInOutMonthComp_Resize(object sender, EventArgs e)
        {
            setTitel();
            panChart.Size = new System.Drawing.Size(panTable.Width, this.Height - 80);
        }
        /// <summary>
        /// 切换表格或图表视图
        /// </summary>
        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        {
            // Fires for both radio buttons when the choice changes. The detail panel is closed,
            // only the chosen view is shown, and the title rule line appears only in chart view.
            sct.Panel2Collapsed = true;
           
            panChart.Visible = !rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;
            lblLn.Visible = rbtnChart.Checked;
        }

        #region 发送消息
        /// <summary>
        /// Shows msg in the status bar and the yellow label, then starts a one-shot two-second
        /// timer that hides the label; an empty msg does nothing.
        /// </summary>
        private void disMsg(string msg)
        {
            if (msg == string.Empty)
            {
                return;
            }
            Framework.Comm.setStatus(msg);
            System.Timers.Timer t = new System.Timers.Timer(2000);
            t.AutoReset = false;
            t.SynchronizingObject = this;
            t.Elapsed += new System.Timers.ElapsedEventHandler(this.OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            t.Start();
        }
        private void OnMsgTimedEvent(Object source,
                       System.Timers.ElapsedEventArgs e)
        {
            // Any exception raised while hiding the label, for example after the form has closed,
            // is discarded.
            try
            {
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch
            {
            }
        }
        #endregion

        #region 前进后退
        private void tsbtnRight_Click(object sender, EventArgs e)
        {
            // Moves the window one month later. The end date is pulled back to the 1st of its
            // month and one month is added, then that date goes to getDateStart_End. For an end on
            // day 30, AddDays(-29) gives day 1 of the same month.
            DateTime dt = selectDate[1];
            dt = dt.AddDays(-(dt.Day - 1)).AddMonths(1);

            selectDate = Framework.Comm.getDateStart_End("6nM", dt);
            // The labels must be rebuilt before bindStat, whose stDate filters read them.
            setArrDateStr();

            bindStat();

        }

        private void tsbtnLeft_Click(object sender, EventArgs e)
        {
            DateTime dt = selectDate[1];
            // Same steps as moving forward, but one month earlier.
            dt = dt.AddDays(-(dt.Day - 1)).AddMonths(-1);
            selectDate = Framework.Comm.getDateStart_End("6nM", dt);

            setArrDateStr();

            bindStat();
        }
        #endregion

        /// <summary>
        /// Shared by all four type items; each Tag is the type code passed to the queries.
        /// </summary>
        private void 全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem tsi = (ToolStripItem)sender;
            this._recType = tsi.Tag.ToString();
            tsdbType.Text = tsi.Text;
            bindStat();
        }

        /// <summary>
        /// The queries read the debt flag from the checkbox, so a rebuild is all that is needed.
        /// </summary>
        private void chkDebt_CheckedChanged(object sender, EventArgs e)
        {
            bindStat();
        }



    }
}
