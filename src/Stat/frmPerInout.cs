/*
 * Totals income and expense per person and category for the chosen period and record type, and
 * lets the user drill into, edit or delete the records behind a figure. Load reads the categories
 * into v1, with v2 as a second view over the same table for child categories. It then builds the
 * person columns and keeps their ids in perArr. bindStat fetches one statistics view, which
 * addPerInOrOutCount, bindInOrOut and addBalance each refilter to fill the tree grid and both pie
 * charts. Clicking a grid cell or pie slice calls bindList to fill the detail grid, and edits or
 * deletes there rerun bindStat.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;

using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Module;

using System.IO;
using Selvetix.Finance.WinUI.Account;
using System.Drawing;
using Dundas.Charting.WinControl;
using AdvancedDataGridView;
using System.Diagnostics;

namespace Selvetix.Finance.WinUI.Stat
{
    /// <summary>
    /// 人员收支统计
    /// </summary>
    internal sealed partial class frmPerInout : FormInnerBase, Selvetix.Finance.WinUI.Module.IDateSelect
    {
        /// <summary>
        /// 完整的分类
        /// </summary>
        private DataView v1;

        /// <summary>
        /// 二级分类
        /// </summary>
        private DataView v2;

        /// <summary>
        /// 当前时间版本
        /// </summary>
        private DateTime[] selectDate = Comm.getDateStart_End("nM", DateTime.Now);


        /// <summary>
        /// 收支类别代码
        /// </summary>
        private string _recType = "all";


        /// <summary>
        /// 人员id列表
        /// </summary>
        private string[] perArr;

        /// <summary>
        /// 合计行样式
        /// </summary>
        private DataGridViewCellStyle countRowStyle = new DataGridViewCellStyle();

        /// <summary>
        /// 日期字段
        /// </summary>
        private string dateF = "OccuDate";
        /// <summary>
        /// 摘要字段
        /// </summary>
        private string remarkF = "Remark";
        //记录ID
        private string idF = "RecordID";
        //收入
        private string inF = "recIn";
        //支出
        private string outF = "recOut";
        //分类
        private string cateF = "cateName";
        //人
        private string perF = "PerOrgName";

        /// <summary>
        /// 下次点击时是否展开
        /// </summary>
        private bool isOpen = true;


        public frmPerInout()
        {
            InitializeComponent();
            // One style object is shared by the income, expense and balance total rows, so
            // changing it recolours all three.
            countRowStyle.BackColor = Color.Cornsilk;
        }

        private void frmPerInout_Load(object sender, EventArgs e)
        {
            // The detail panel stays hidden until a figure is clicked.
            sct.Panel2Collapsed = true;
            // The chart panel is laid over the table's position, and the radio buttons swap which
            // of the two is visible.
            panChart.Location = panTable.Location;
            panChart.Size = new Size(panTable.Width, this.Height - 80);
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvM.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvM.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;


            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            lblInOut.Text = "币种单位：" + MoneyTypeSys.DefMoney + " 元";
            // v1 holds the whole category list; bindStat and bindList each set its RowFilter, so
            // code reading v1 must set the filter first.
            v1 = CateInOutSys.getCateAll();
            v2 = new DataView(v1.Table);
            // Must run before bindStat, because every row builder sizes its arrays from perArr and
            // finds columns named "col" + id.
            perArr = setPerColum();

            bindStat();
        }

        /// <summary>
        /// 绑定统计表
        /// </summary>
        private void bindStat()
        {
            this.Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            sct.Panel2Collapsed = true;

            // Lets the wait cursor and status text paint before the blocking query.
            Application.DoEvents();
            setTitel();
            // One view holds the stat rows for both sides, and each helper below narrows it by
            // overwriting RowFilter, so no filter carries over between calls.
            DataView v = StatSys.getPerInOutStat(selectDate[0], selectDate[1], _recType, chkIncDebt.Checked);
            Comm.initProbar(v.Count);



            // The filter must be set before bindInOrOut iterates v1; cateType 1 is used with isIn
            // true here and cateType 0 with isIn false below.
            v1.RowFilter = "cateLevel=1 and cateType=1";
            v1.Sort = "cateType desc,sortNO asc";

            // Both pies and all grid nodes are rebuilt from scratch, so a rerun never duplicates
            // points or rows.
            catIn.Series[0].Points.Clear();
            catOut.Series[0].Points.Clear();
            dgvUser.SuspendLayout();
            dgvUser.Nodes.Clear();
            setClose();

            // The income total row goes in before its categories, and its array is kept for the
            // balance row.
            object[] inObj = addPerInOrOutCount(v, true);

            bindInOrOut(v, true);



            v1.RowFilter = "cateLevel=1 and cateType=0";
            object[] outObj = addPerInOrOutCount(v, false);

            bindInOrOut(v, false);


            // addBalance subtracts slot by slot, so both arrays must follow the same perArr order.
            addBalance(inObj, outObj);
            dgvUser.ResumeLayout();

            v.Dispose();
            // Sorting after every point is added orders each pie's slices from largest to
            // smallest.
            catIn.Series[0].Sort(PointsSortOrder.Descending, "Y");
            catOut.Series[0].Sort(PointsSortOrder.Descending, "Y");

            dgvUser.Focus();
            // Clears the default first-cell selection.
            dgvUser.CurrentCell = null;
            Comm.closeProBar();
            Comm.setStatus("就绪");
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// 根据人员配置生成列
        /// </summary>
        /// <returns></returns>
        private string[] setPerColum()
        {
            //添加人员列
            DataView v = PerOrgSys.getFamilyPer();
            // The extra last slot holds "" for records with no person. It lines up with the 非特定人
            // column added after the loop, whose name is just "col".
            string[] arr = new string[v.Count + 1];
            string idsF = "PerOrgID";
            string nameF = "PerOrgName";
            string id;
            for (int i = 0; i < v.Count; i++)
            {
                id = v[i][idsF].ToString();
                dgvUser.Columns.Add(getColumn(v[i][nameF].ToString(), id));
                arr[i] = id;
            }
            arr[v.Count] = "";
            v.Dispose();
            dgvUser.Columns.Add(getColumn("非特定人", ""));
            // The subtotal column's Tag "all" is passed as the person id when one of its cells is
            // clicked.
            dgvUser.Columns.Add(getColumn("小计", "all"));

            // This hidden last column carries each row's tag (in, out, balance or a category id),
            // which the click handler reads by name and getHtml reads by position.
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = "colCateId";
            col.Visible = false;

            col.HeaderText = "cateId";
            dgvUser.Columns.Add(col);

            return arr;

        }

        /// <summary>
        /// The name "col" + id lets addPerInOrOutCount find a person's header text, and Tag keeps
        /// the raw id for bindList. Link cells make every figure clickable through
        /// CellContentClick.
        /// </summary>
        private DataGridViewLinkColumn getColumn(string text, string id)
        {
            DataGridViewLinkColumn col = new DataGridViewLinkColumn();
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            col.HeaderText = text;
            col.Name = "col" + id;
            col.Tag = id;
            col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.CellTemplate.Style.Format = "N2";

            return col;
        }

        //添加合计行
        private object[] addPerInOrOutCount(DataView v, bool isIn)
        {
            // Slot 0 is the label, slots 1 to perArr.Length are the persons, then comes the
            // subtotal, then the row tag.
            object[] arr = new object[perArr.Length + 3];

            arr[perArr.Length + 2] = isIn ? "in" : "out";//用于行合计
            arr[0] = (isIn ? "收入" : "支出") + "(合计)";

            decimal total = 0;
            for (int i = 0; i < perArr.Length; i++)
            {
                // Only rows with a non-null amount pass, so decimal.Parse never sees an empty
                // string; for example, rows of 200 and 350.5 give 550.5.
                v.RowFilter = "occuPerId='" + perArr[i] + "' and " + (isIn ? "inSum" : "outSum") + " is not null";
                decimal perSum = 0;
                foreach (DataRowView rv in v)
                {
                    perSum += decimal.Parse(rv[isIn ? "inSum" : "outSum"].ToString());
                }
                arr[i + 1] = perSum;
                total += perSum;
                //添加到图表
                if (isIn)
                {
                    DataPointCollection pcIn = this.catIn.Series[0].Points;
                    // The point label is the header followed by the amount in N format, for
                    // example "550.50". The perId attribute, "in&" + id, is split on '&' in
                    // catIn_MouseUp to route the click.
                    pcIn[pcIn.AddXY(dgvUser.Columns["col" + perArr[i]].HeaderText + perSum.ToString("N"), decimal.Round(perSum, 2))].SetAttribute("perId", "in&" + perArr[i]);
                }
                else
                {
                    DataPointCollection pcOut = this.catOut.Series[0].Points;
                    pcOut[pcOut.AddXY(dgvUser.Columns["col" + perArr[i]].HeaderText + perSum.ToString("N"), decimal.Round(perSum, 2))].SetAttribute("perId", "out&" + perArr[i]);
                }
            }
            // The subtotal sums every person, the unassigned column included.
            arr[perArr.Length + 1] = total;

            //添加到表格
            TreeGridNode nodeOne = dgvUser.Nodes.Add(arr);
            nodeOne.Height = 20;


            dgvUser.Rows[nodeOne.Index].DefaultCellStyle = countRowStyle;

            return arr;
        }

        private void bindInOrOut(DataView v, bool isIn)
        {
            //绑定一级列表
            foreach (DataRowView rv in v1)
            {
                // The progress bar advances once per first-level category.
                Comm.addProBar();
                string cateId = rv["cateId"].ToString();
                TreeGridNode nodeOne = addCateOneLeave(v, cateId, rv["cateName"].ToString(), isIn);

                // v2 shares v1's table but has its own filter, so listing children leaves the
                // outer loop over v1 undisturbed.
                v2.RowFilter = "parentID='" + cateId + "'";

                foreach (DataRowView rv2 in v2)
                {
                    addCateTowLeave(v, rv2["cateId"].ToString(), rv2["catename"].ToString(), isIn, nodeOne);
                }
            }

            // Once every point for this side exists, each tooltip is built from its axis label
            // plus the currency word.
            DataPointCollection pci = isIn ? this.catIn.Series[0].Points : this.catOut.Series[0].Points;
            foreach (DataPoint dp in pci)
            {
                dp.ToolTip = dp.AxisLabel + " 元";
            }
        }

        #region 按分类

        /// <summary>
        /// Builds a first-level row by summing, per person, every stat row whose cateId1 is this
        /// category.
        /// </summary>
        private TreeGridNode addCateOneLeave(DataView v, string cateId, string cateName, bool isIn)
        {
            object[] arr = new object[perArr.Length + 3];
            arr[perArr.Length + 2] = cateId;//用于行合计
            arr[0] = "  " + cateName + "(合计)";


            decimal sum1 = 0;
            //绑定人员列

            for (int k = 0; k < perArr.Length; k++)
            {
                // A -1 means no matching rows. The cell stays null, so it shows blank and the
                // click handler ignores it, while a real zero sum shows 0.00.
                decimal d = getCateSum(v, cateId, perArr[k], isIn);
                if (d == -1)
                {
                    arr[k + 1] = null;
                }
                else
                {
                    arr[k + 1] = d;
                }
                sum1 += d == -1 ? 0 : d;

            }
            // If the person sums total zero, no row is added and null is returned. For example,
            // sums of 100, -1 and 50 give 150 in the subtotal slot.
            if (sum1 == 0)
                return null;
            arr[perArr.Length + 1] = sum1;
            TreeGridNode nodeOne = dgvUser.Nodes.Add(arr);
            nodeOne.Height = 20;
            return nodeOne;
        }

        /// <summary>
        /// Adds a second-level row under node. Persons with no stat row for this category, or no
        /// amount on this side, keep a null cell.
        /// </summary>
        private void addCateTowLeave(DataView v, string cateId, string cateName, bool isIn, TreeGridNode node)
        {
            string dgvcolname = isIn ? "inSum" : "outSum";
            object[] arr = new object[perArr.Length + 3];
            arr[perArr.Length + 2] = cateId;//用于行合计
            arr[0] = "   - " + cateName;
            decimal sum1 = 0;
            //绑定人员列

            for (int k = 0; k < perArr.Length; k++)
            {
                // Only v[0] is read, so at most one stat row per child category and person is
                // expected.
                v.RowFilter = "cateId='" + cateId + "' and occuPerId='" + perArr[k] + "' and " + dgvcolname + " is not null";
                if (v.Count > 0)
                {
                    object d = v[0][dgvcolname];
                    arr[k + 1] = d;
                    sum1 += (decimal)d;
                }
            }
            // A row whose person amounts add up to zero is skipped.
            if (sum1 == 0)
                return;
            arr[perArr.Length + 1] = sum1;


            TreeGridNode nodeOne = node.Nodes.Add(arr);
            nodeOne.Height = 20;

        }

        /// <summary>
        /// Returns -1 when no stat row falls under the first-level category for this person,
        /// otherwise the sum of inSum or outSum.
        /// </summary>
        private decimal getCateSum(DataView v, string cateId, string perId, bool isIn)
        {
            v.RowFilter = "cateId1='" + cateId + "' and occuPerId='" + perId + "'";
            if (v.Count < 1)
            {
                return -1;
            }
            decimal sum1 = 0;
            string dgvcolname = isIn ? "inSum" : "outSum";

            foreach (DataRowView rv in v)
            {

                // Empty (DBNull) amounts are skipped, so 30, empty and 70 give 100. If every match
                // is empty the result is 0, not -1.
                if (rv[dgvcolname].ToString() != string.Empty)
                {
                    sum1 += (decimal)rv[dgvcolname];

                }
            }
            return sum1;
        }

        #endregion

        private void addBalance(object[] inObj, object[] outObj)
        {


            object[] arr = new object[perArr.Length + 3];
            // The "balance" tag makes the click handler ignore this row and makes getHtml tint it.
            arr[perArr.Length + 2] = "balance";//用于行合计
            arr[0] = "收支差额";

            // Runs from slot 1 through the subtotal slot and stops before the tag slot; for
            // example, income 500 and expense 800 give -300.
            for (int i = 1; i < inObj.Length - 1; i++)
            {
                arr[i] = (decimal)inObj[i] - (decimal)outObj[i];
            }

            //添加到表格
            TreeGridNode node = dgvUser.Nodes.Add(arr);
            node.Height = 20;
            dgvUser.Rows[node.Index].DefaultCellStyle = countRowStyle;

            for (int i = 1; i < inObj.Length - 1; i++)
            {
                // Negative balances are drawn red. Setting TrackVisitedState to false keeps the
                // link colour from changing after a click.
                if ((decimal)arr[i] < 0)
                {
                    DataGridViewLinkCell cell = (DataGridViewLinkCell)dgvUser.Rows[node.Index].Cells[i];
                    cell.TrackVisitedState = false;
                    cell.LinkColor = Color.Red;
                }
            }
        }

        private void setTitel()
        {
            lblTitle.Text = "人员 " + tsdbType.Text + " 收支统计表 " + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString();
            // Recentres the title after its text changes width; the title is also recentred on
            // resize.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        //设置时间范围
        private void dateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            lblDate.Text = tsmi.Text;

            // Each period menu item stores its range code in Tag, which Comm.getDateStart_End
            // turns into start and end dates relative to now.
            selectDate = Comm.getDateStart_End(tsmi.Tag.ToString(), DateTime.Now);
            bindStat();
        }

        //自定义日期
        private void 自定义日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmDateSelect reports back through selectDateCallBack, which this form provides as
            // IDateSelect.
            frmDateSelect frm = new frmDateSelect(this);
            frm.ShowDialog();
        }

        //回调时间
        public void selectDateCallBack(DateTime[] t)
        {
            // t[0] is the start and t[1] the end, which is how selectDate is read everywhere else.
            selectDate = t;
            lblDate.Text = t[0].ToShortDateString() + " - " + t[1].ToShortDateString();
            bindStat();
        }

        private void catIn_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            // Both charts share this handler, and sender tells which one was clicked.
            Chart c = (Chart)sender;
            HitTestResult result = c.HitTest(e.X, e.Y);
            // Check if a data point or legend item was hit.
            if (result.ChartElementType == ChartElementType.DataPoint ||
                result.ChartElementType == ChartElementType.LegendItem ||
                result.ChartElementType == ChartElementType.StripLines)
            {
                // Resets every slice first, so only the clicked one stays pulled out.
                reChart(c);

                // A legend hit also yields a point index, so clicking the legend drills in the
                // same way.
                DataPoint point = result.Series.Points[result.PointIndex];
                point["Exploded"] = "true";

                string s = point["perId"];
                string[] p = s.Split('&');
                // p[0] is "in" or "out" and p[1] is the person id, so bindList treats the click
                // like a total-row click.
                bindList(p[0],p[1]);
            }
        }

        /// <summary>
        /// 还原饼图
        /// </summary>
        private void reChart(Chart c)
        {
            foreach (DataPoint p in c.Series[0].Points)
            {
                p["Exploded"] = "false";
            }
            
        }

       

        //点击列表
        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the category tree and row -1 is the header, and neither carries a
            // figure.
            if (e.ColumnIndex < 1 || e.RowIndex < 0)
                return;
            // A null cell means no records, as set by the row builders.
            if (dgvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                return;
            string cateId = dgvUser.Rows[e.RowIndex].Cells["colCateId"].Value.ToString();
            // Balance figures have no records behind them, so they open no list.
            if (cateId == "balance")
                return;
            // The column Tag gives the person id: a member id, "" for unassigned, or "all" for the
            // subtotal.
            bindList(cateId, dgvUser.Columns[e.ColumnIndex].Tag.ToString());
        }

        /// <summary>
        /// 绑定明细
        /// </summary>
        /// <param name="cateId"></param>
        /// <param name="perId"></param>
        private void bindList(string cateId, string perId)
        {

            DataView v;

            // Total rows list one side's records for the person.
            if (cateId == "in" || cateId == "out")
            {
                v = TallySys.getRecByPerDate(perId, selectDate[0], selectDate[1], cateId == "in",_recType,chkIncDebt.Checked);
            }
            else
            {
                // This overwrites v1's filter, which bindStat resets before its next pass.
                // parentID "0" tells the query whether cateId is first-level.
                v1.RowFilter = "cateId='" + cateId + "'";
                v = TallySys.getRecByCatePerDate(cateId, perId, v1[0]["parentID"].ToString() == "0", selectDate[0], selectDate[1],_recType,chkIncDebt.Checked);
            }


            Comm.initProbar(v.Count);
            dgvM.SuspendLayout();
            dgvM.Rows.Clear();
            decimal inSum = 0;
            decimal outSum = 0;
            foreach (DataRowView rv in v)
            {
                Comm.addProBar();
                if (rv[inF].ToString() != string.Empty)
                    inSum = inSum + (decimal)rv[inF];
                if (rv[outF].ToString() != string.Empty)
                    outSum += (decimal)rv[outF];

                // Argument order must match dgvM's columns: date, category, remark, in, out,
                // person, hidden record id.
                dgvM.Rows.Add(rv[dateF], rv[cateF], rv[remarkF], rv[inF], rv[outF], rv[perF].ToString(), rv[idF]);
            }
            // Clears a stale sort arrow, since the new rows arrive in the query's order.
            if (dgvM.SortedColumn != null)
            {
                dgvM.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            dgvM.ResumeLayout();
            dgvM.CurrentCell = null;

            dgvM.Tag = cateId + "|" + perId;
            Comm.closeProBar();
            if (sct.Panel2Collapsed == true)
            {
                sct.Panel2Collapsed = false;
            }
        }

        private void btnCloseM_Click(object sender, EventArgs e)
        {
            sct.Panel2Collapsed = true;
        }

        private void dgvM_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            edit();
        }

        /// <summary>
        /// 明细编辑
        /// </summary>
        private void edit()
        {
            if (dgvM.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow dgvr = dgvM.SelectedRows[0];
            // The hidden colRecId cell carries the record id.
            frmRecEdit frm = new frmRecEdit(dgvr.Cells["colRecId"].Value.ToString());
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                disMsg("修改财务记录成功");
                // A successful edit reruns the whole report, which also hides the detail panel.
                editCallBack();
            }
            frm.Dispose();
        }

        /// <summary>
        /// 修改回调
        /// </summary>
        private void editCallBack()
        {
            bindStat();
        }


        private void dgvM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                del();
            }
        }

        //右键选中
        private void dgvM_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // Edit and delete act on SelectedRows[0], so a right-click first selects the
                // clicked row for the context menu.
                dgvM.ClearSelection();
                dgvM.Rows[e.RowIndex].Selected = true;
                dgvM.CurrentCell = dgvM.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            edit();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            del();
        }

        //删除
        private void del()
        {
            if (dgvM.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow dgvr = dgvM.SelectedRows[0];
            // The lookup can return more than one row; a second row is a linked transfer record
            // that is removed along with this one.
            DataView v = TallySys.getRecAboutByID(dgvr.Cells["colRecId"].Value.ToString());
            if (v.Count < 1)
            {
                Comm.winMsg(this, "未能提取财务记录，请查对是否已删除!", MessageBoxIcon.Error);
                v.Dispose();
                return;
            }
            string aboutRecMsg = "";
            if (v.Count > 1)
            {
                aboutRecMsg = "此记录有一条相关转账记录，将同时删除\r\n";
            }
            // Only Cancel aborts; any other result goes on to delete.
            DialogResult result = Comm.myMsgBox(this, aboutRecMsg + "警告！删除不可恢复，系统将自动调整相应账户余额！\r\n\r\n确定删除此财务记录？", "删除财务记录提示", Comm.emMsgIcon.警告);
            if (result == DialogResult.Cancel)
            {
                v.Dispose();
                return;
            }
            string msg;
            // The whole view is passed so linked records go together, and msg carries the reason
            // on failure.
            if (TallySys.delRecord(v, out msg))
            {
                // The log text is read from the detail row before the report is rebuilt.
                LogSys.logAdd("删除财务记录:：" + dgvr.Cells["colDate"].Value.ToString() + dgvr.Cells["colCateM"].Value.ToString() + " " + dgvr.Cells["colRemark"].Value.ToString(), Config.UserName);
                disMsg("删除财务记录成功。");
                editCallBack();

            }
            else
            {
                Comm.winMsg(this, "删除失败!" + msg, MessageBoxIcon.Error);

            }
            v.Dispose();

        }

        #region 打印

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {

            // One file per day under the startup folder's temp directory, so printing again the
            // same day overwrites it.
            string path = Application.StartupPath + "\\temp\\人员收支统计表" + DateTime.Now.ToString("yyyyMMdd") + ".htm";
            File.WriteAllText(path, getHtml(), Encoding.UTF8);

            // Opens the page in its default handler, where the user prints it.
            Process.Start("xdg-open", path.Replace('\\', '/'));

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
        /// The Excel, Word and HTML exports all write the same HTML text; only the extension
        /// differs.
        /// </summary>
        private void outFile(string name)
        {
            if (fbdOut.ShowDialog() != DialogResult.OK)
                return;

            string path = "\\人员收支统计表" + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + name;
            try
            {
                File.WriteAllText(fbdOut.SelectedPath + path, getHtml(), Encoding.UTF8);
                disMsg("导出成功");
            }
            catch (Exception err) when (err is IOException || err is UnauthorizedAccessException)
            {
                // Only IOException and UnauthorizedAccessException are reported here; other
                // exceptions propagate.
                disMsg("导出失败：" + err.Message);
            }
        }
        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("html");
        }

        private string getHtml()
        {
            // colCount is the index of the hidden tag column, so the loops from 1 to colCount-1
            // cover the person columns and the subtotal.
            int colCount = dgvUser.ColumnCount - 1;
            StringBuilder sb = new StringBuilder();

            sb.Append("<div style='text-align:center;font-size:12px'><div style='width:800px'>人员 " + tsdbType.Text + " 收支统计表<br/></br>");
            sb.Append("<table width='80%'  style='font-size:12px' border='0'>");

            sb.Append("<tr><td>统计时段：" + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString() + "</td><td align='right' colspan='" + (colCount - 1) + "'>" + lblStatDate.Text + "</td></tr></table><");


            sb.Append("table style='font-size:12px;border-collapse:collapse' width='80%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");

            sb.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='left'>收支项目</td>");

            for (int i = 1; i < colCount; i++)
            {
                sb.Append("<td>" + dgvUser.Columns[i].HeaderText + "</td>");
            }
            sb.Append("</tr>");
            foreach (DataGridViewRow dgvr in dgvUser.Rows)
            {
                string tag = dgvr.Cells[colCount].Value.ToString();//最后一列为行标识
                // The tags in, out and balance mark the total rows, which get the same tint as
                // countRowStyle.
                sb.Append("<tr" + (tag == "in" || tag == "out" || tag == "balance" ? " style='background:#FFF8DC'" : "") + ">");
                // Spaces become non-breaking pairs so the category indentation survives in HTML.
                sb.Append("<td>" + dgvr.Cells[0].Value.ToString().Replace(" ", "&nbsp;&nbsp;") + "</td>");
                for (int i = 1; i < colCount; i++)
                {
                    // FormattedValue applies the N2 format, and null cells come out as empty text.
                    sb.Append("<td align='right'>" + dgvr.Cells[i].FormattedValue.ToString() + "</td>");
                }

                sb.Append("</tr>");
            }
            sb.Append("</table><table width='80%'  style='font-size:12px;margin-top:3px' border='0'>");
            sb.Append("<tr><td>" + lblInOut.Text + "</td><td align='right' colspan='" + (colCount - 1) + "'>" + this.ProductName + "</td></tr></table></div></div>");

            return sb.ToString();

        }


        #endregion

        #region ------------------展开或收缩

        private void picOpen_Click(object sender, EventArgs e)
        {
            openLev();
        }


        //展开或收缩

        private void openLev()
        {
            // Level 1 nodes are the top-level rows, so expanding them reveals the second-level
            // categories.
            foreach (TreeGridNode node in dgvUser.Nodes)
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

            // isOpen means the next click expands. After acting, the icon and text offer the
            // opposite action, then the flag flips.
            picOpen.Image = isOpen ? Selvetix.Finance.WinUI.Properties.Resources.open : Selvetix.Finance.WinUI.Properties.Resources.close1;
            lnkOpen.Text = isOpen ? "收缩" : "展开";

            isOpen = !isOpen;
        }

        /// <summary>
        /// 设置为收缩状态
        /// </summary>
        private void setClose()
        {
            this.picOpen.Image = Selvetix.Finance.WinUI.Properties.Resources.close1;
            this.lnkOpen.Text = "展开";
            isOpen = true;
        }


        #endregion

        private void frmStatInOut_Resize(object sender, EventArgs e)
        {
            setTitel();
            // Keeps the chart panel as wide as the table and 80 pixels shorter than the form, as
            // in Load.
            panChart.Size = new Size(panTable.Width, this.Height - 80);

        }

        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        {
            // Only rbtnTable is wired, but it also raises this event when the chart button takes
            // the check.
            sct.Panel2Collapsed = true;

            panChart.Visible = !rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;
            // The rule line under the title shows only in chart mode.
            lblLn.Visible = rbtnChart.Checked;
        }

        /// <summary>
        /// 显示消息
        /// </summary>
        /// <param name="msg"></param>
        private void disMsg(string msg)
        {
            if (msg == string.Empty)
                return;

            Comm.setStatus(msg);
            // Because AutoReset is false, the timer fires once, 2000 ms after start, to hide the
            // yellow message label.
            System.Timers.Timer timer = new System.Timers.Timer(2000);
            timer.AutoReset = false;
            timer.SynchronizingObject = this;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            timer.Start();
        }

        private void OnMsgTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // The form is the SynchronizingObject, so Elapsed runs on the UI thread, and the
                // empty catch swallows any exception raised while updating the label.
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch
            {

            }
        }

        /// <summary>
        /// 收支类型
        /// </summary>
        private void 全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem tsmi = (ToolStripItem)sender;
            // All record-type items share this handler. The item's Tag becomes _recType, which is
            // passed to every query, and its text labels the dropdown and the title.
            _recType = tsmi.Tag.ToString();
            tsdbType.Text = tsmi.Text;
            bindStat();
        }

       
        private void chkIncDebt_CheckedChanged(object sender, EventArgs e)
        {
            // The debt flag is read from the checkbox at query time, so rerunning the report
            // applies it.
            bindStat();
        }
    }
}
