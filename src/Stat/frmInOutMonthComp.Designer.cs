using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
//月收支对比表

namespace Selvetix.Finance.WinUI.Stat
{ 
    public partial class frmInOutMonthComp : FormInnerBase
    {
        #region 变量
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbtnChart;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ContextMenuStrip cmsOut;
        private System.Windows.Forms.ToolStripDropDownButton tsbtPer;
        private System.Windows.Forms.ContextMenuStrip cmsPer;
        private System.Windows.Forms.RadioButton rbtnTable;
        private System.Windows.Forms.FolderBrowserDialog fbdOut;
        private System.Windows.Forms.SplitContainer sct;
        private System.Windows.Forms.Panel panChart;
        private Dundas.Charting.WinControl.Chart chart1;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Label lblLn;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panTable;
        private System.Windows.Forms.DataGridView dgvM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCateM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecId;
        private System.Windows.Forms.ContextMenuStrip cmsDgvM;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private AdvancedDataGridView.TreeGridView dgvUser;
        private System.Windows.Forms.ContextMenuStrip cmsRecType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton tsdbType;
        private AdvancedDataGridView.TreeGridColumn colCate;
        private System.Windows.Forms.DataGridViewLinkColumn col1;
        private System.Windows.Forms.DataGridViewLinkColumn col2;
        private System.Windows.Forms.DataGridViewLinkColumn col3;
        private System.Windows.Forms.DataGridViewLinkColumn col4;
        private System.Windows.Forms.DataGridViewLinkColumn col5;
        private System.Windows.Forms.DataGridViewLinkColumn col6;
        private System.Windows.Forms.DataGridViewLinkColumn colSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAgv;
        private DataGridViewTextBoxColumn colCateId;
        private LinkLabel lnkOpen;
        private PictureBox picOpen;
        private ToolTip toolTip1;
        private CheckBox chkDebt;
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.ToolStripButton tsBtnPrint;
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut;
            System.Windows.Forms.ToolStripMenuItem excelToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem wordToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem htmlToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
            System.Windows.Forms.ToolStripButton tsbtnLeft;
            System.Windows.Forms.ToolStripButton tsbtnRight;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInOutMonthComp));
            System.Windows.Forms.ToolStripMenuItem 全部ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem tsmRecTypeOpen;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
            System.Windows.Forms.ToolStripMenuItem 选择收支类型ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem tsmiPerAll;
            Selvetix.Finance.WinUI.Module.picLabel picLabel1;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
            System.Windows.Forms.Panel panel3;
            Selvetix.Finance.WinUI.Module.panelMenu panelMenu1;
            System.Windows.Forms.ContextMenuStrip cmsTree;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 前进一个月ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 后退一个月ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend2 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series3 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Series series4 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Command command2 = new Dundas.Charting.WinControl.Command();
            Dundas.Charting.WinControl.Command command3 = new Dundas.Charting.WinControl.Command();
            Dundas.Charting.WinControl.CommandUIItem commandUIItem1 = new Dundas.Charting.WinControl.CommandUIItem("Properties", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem2 = new Dundas.Charting.WinControl.CommandUIItem("Separator", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem3 = new Dundas.Charting.WinControl.CommandUIItem("SelectChartGroup", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem4 = new Dundas.Charting.WinControl.CommandUIItem("Separator", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem5 = new Dundas.Charting.WinControl.CommandUIItem("ToggleMajorGridLines", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem6 = new Dundas.Charting.WinControl.CommandUIItem("ToggleMinorGridLines", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem7 = new Dundas.Charting.WinControl.CommandUIItem("ToggleInterlacedAxes", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem8 = new Dundas.Charting.WinControl.CommandUIItem("ToggleReverseAxes", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem9 = new Dundas.Charting.WinControl.CommandUIItem("Separator", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem10 = new Dundas.Charting.WinControl.CommandUIItem("BringToFront", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem11 = new Dundas.Charting.WinControl.CommandUIItem("SendToBack", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem12 = new Dundas.Charting.WinControl.CommandUIItem("Separator", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem13 = new Dundas.Charting.WinControl.CommandUIItem("Delete", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem14 = new Dundas.Charting.WinControl.CommandUIItem("SaveImage", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem15 = new Dundas.Charting.WinControl.CommandUIItem("Copy", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem16 = new Dundas.Charting.WinControl.CommandUIItem("Print", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem17 = new Dundas.Charting.WinControl.CommandUIItem("PrintPreview", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem18 = new Dundas.Charting.WinControl.CommandUIItem("Separator", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem19 = new Dundas.Charting.WinControl.CommandUIItem("SelectChartGroup", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem20 = new Dundas.Charting.WinControl.CommandUIItem("SelectPaletteGroup", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem21 = new Dundas.Charting.WinControl.CommandUIItem("ToggleLegend", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem22 = new Dundas.Charting.WinControl.CommandUIItem("Toggle3D", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem23 = new Dundas.Charting.WinControl.CommandUIItem("Separator", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem24 = new Dundas.Charting.WinControl.CommandUIItem("AddAnnotationGroup", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem25 = new Dundas.Charting.WinControl.CommandUIItem("Separator", "");
            Dundas.Charting.WinControl.CommandUIItem commandUIItem26 = new Dundas.Charting.WinControl.CommandUIItem("Properties", "");
            System.Windows.Forms.Panel panChartTop;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.Button btnCloseM;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtnChart = new System.Windows.Forms.RadioButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmsOut = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsdbType = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsRecType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsPer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rbtnTable = new System.Windows.Forms.RadioButton();
            this.sct = new System.Windows.Forms.SplitContainer();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panChart = new System.Windows.Forms.Panel();
            this.chart1 = new Dundas.Charting.WinControl.Chart();
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblLn = new System.Windows.Forms.Label();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panTable = new System.Windows.Forms.Panel();
            this.lnkOpen = new System.Windows.Forms.LinkLabel();
            this.picOpen = new System.Windows.Forms.PictureBox();
            this.dgvUser = new AdvancedDataGridView.TreeGridView();
            this.colCate = new AdvancedDataGridView.TreeGridColumn();
            this.col1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col4 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col5 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col6 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colSum = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colAgv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvM = new System.Windows.Forms.DataGridView();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCateM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsDgvM = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fbdOut = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkDebt = new System.Windows.Forms.CheckBox();
            panel1 = new System.Windows.Forms.Panel();
            tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            excelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            wordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            htmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsbtnLeft = new System.Windows.Forms.ToolStripButton();
            tsbtnRight = new System.Windows.Forms.ToolStripButton();
            全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsmRecTypeOpen = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            选择收支类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsmiPerAll = new System.Windows.Forms.ToolStripMenuItem();
            picLabel1 = new Selvetix.Finance.WinUI.Module.picLabel();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            panel3 = new System.Windows.Forms.Panel();
            panelMenu1 = new Selvetix.Finance.WinUI.Module.panelMenu();
            cmsTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            前进一个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            后退一个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panChartTop = new System.Windows.Forms.Panel();
            btnCloseM = new System.Windows.Forms.Button();
            panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.cmsOut.SuspendLayout();
            this.cmsRecType.SuspendLayout();
            this.cmsPer.SuspendLayout();
            panel3.SuspendLayout();
            panelMenu1.SuspendLayout();
            this.sct.Panel1.SuspendLayout();
            this.sct.Panel2.SuspendLayout();
            this.sct.SuspendLayout();
            cmsTree.SuspendLayout();
            this.panChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.panTitle.SuspendLayout();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvM)).BeginInit();
            this.cmsDgvM.SuspendLayout();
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
            panel1.Size = new System.Drawing.Size(681, 26);
            panel1.TabIndex = 6;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(84, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(3);
            this.lblMsg.Size = new System.Drawing.Size(55, 20);
            this.lblMsg.TabIndex = 4;
            this.lblMsg.Text = "lblMsg";
            this.lblMsg.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkDebt);
            this.panel2.Controls.Add(this.rbtnChart);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Controls.Add(this.rbtnTable);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(250, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(431, 26);
            this.panel2.TabIndex = 1;
            // 
            // rbtnChart
            // 
            this.rbtnChart.AutoSize = true;
            this.rbtnChart.Location = new System.Drawing.Point(44, 8);
            this.rbtnChart.Name = "rbtnChart";
            this.rbtnChart.Size = new System.Drawing.Size(35, 16);
            this.rbtnChart.TabIndex = 3;
            this.rbtnChart.Text = "图";
            this.rbtnChart.UseVisualStyleBackColor = true;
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
            tsbtnLeft,
            tsbtnRight,
            this.tsdbType,
            this.tsbtPer});
            this.toolStrip1.Location = new System.Drawing.Point(132, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(276, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsBtnPrint
            // 
            tsBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsBtnPrint.Image = global::Selvetix.Finance.WinUI.Properties.Resources.print;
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
            tsbtnOut.DropDown = this.cmsOut;
            tsbtnOut.Image = global::Selvetix.Finance.WinUI.Properties.Resources.out1;
            tsbtnOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnOut.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tsbtnOut.Name = "tsbtnOut";
            tsbtnOut.Size = new System.Drawing.Size(29, 22);
            tsbtnOut.Text = "导出";
            // 
            // cmsOut
            // 
            this.cmsOut.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsOut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            excelToolStripMenuItem,
            wordToolStripMenuItem,
            htmlToolStripMenuItem});
            this.cmsOut.Name = "cmsOut";
            this.cmsOut.OwnerItem = tsbtnOut;
            this.cmsOut.ShowImageMargin = false;
            this.cmsOut.Size = new System.Drawing.Size(118, 70);
            // 
            // excelToolStripMenuItem
            // 
            excelToolStripMenuItem.Name = "excelToolStripMenuItem";
            excelToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            excelToolStripMenuItem.Text = "导出到 Excel";
            excelToolStripMenuItem.Click += new System.EventHandler(this.excelToolStripMenuItem_Click);
            // 
            // wordToolStripMenuItem
            // 
            wordToolStripMenuItem.Name = "wordToolStripMenuItem";
            wordToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            wordToolStripMenuItem.Text = "导出到 Word";
            wordToolStripMenuItem.Click += new System.EventHandler(this.wordToolStripMenuItem_Click);
            // 
            // htmlToolStripMenuItem
            // 
            htmlToolStripMenuItem.Name = "htmlToolStripMenuItem";
            htmlToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            htmlToolStripMenuItem.Text = "导出到 网页";
            htmlToolStripMenuItem.Click += new System.EventHandler(this.htmlToolStripMenuItem_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            导出ToolStripMenuItem.DropDown = this.cmsOut;
            导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            导出ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            导出ToolStripMenuItem.Text = "导出";
            // 
            // tsbtnLeft
            // 
            tsbtnLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbtnLeft.Image = global::Selvetix.Finance.WinUI.Properties.Resources.left1;
            tsbtnLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnLeft.Name = "tsbtnLeft";
            tsbtnLeft.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            tsbtnLeft.Size = new System.Drawing.Size(30, 22);
            tsbtnLeft.Text = "后退";
            tsbtnLeft.ToolTipText = "后退 1 个月";
            tsbtnLeft.Click += new System.EventHandler(this.tsbtnLeft_Click);
            // 
            // tsbtnRight
            // 
            tsbtnRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbtnRight.Image = global::Selvetix.Finance.WinUI.Properties.Resources.right1;
            tsbtnRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnRight.Name = "tsbtnRight";
            tsbtnRight.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            tsbtnRight.Size = new System.Drawing.Size(25, 22);
            tsbtnRight.Text = "前进";
            tsbtnRight.ToolTipText = "前进 1 个月";
            tsbtnRight.Click += new System.EventHandler(this.tsbtnRight_Click);
            // 
            // tsdbType
            // 
            this.tsdbType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsdbType.DropDown = this.cmsRecType;
            this.tsdbType.Image = ((System.Drawing.Image)(resources.GetObject("tsdbType.Image")));
            this.tsdbType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsdbType.Name = "tsdbType";
            this.tsdbType.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tsdbType.Size = new System.Drawing.Size(47, 22);
            this.tsdbType.Text = "全部";
            this.tsdbType.ToolTipText = "选择收支类型";
            // 
            // cmsRecType
            // 
            this.cmsRecType.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsRecType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            全部ToolStripMenuItem,
            this.toolStripSeparator6,
            tsmRecTypeOpen,
            toolStripMenuItem3,
            toolStripMenuItem4});
            this.cmsRecType.Name = "cmsOut";
            this.cmsRecType.OwnerItem = this.tsdbType;
            this.cmsRecType.ShowImageMargin = false;
            this.cmsRecType.Size = new System.Drawing.Size(70, 98);
            // 
            // 全部ToolStripMenuItem
            // 
            全部ToolStripMenuItem.Name = "全部ToolStripMenuItem";
            全部ToolStripMenuItem.Size = new System.Drawing.Size(69, 22);
            全部ToolStripMenuItem.Tag = "all";
            全部ToolStripMenuItem.Text = "全部";
            全部ToolStripMenuItem.Click += new System.EventHandler(this.全部ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(66, 6);
            // 
            // tsmRecTypeOpen
            // 
            tsmRecTypeOpen.Name = "tsmRecTypeOpen";
            tsmRecTypeOpen.Size = new System.Drawing.Size(69, 22);
            tsmRecTypeOpen.Tag = "0";
            tsmRecTypeOpen.Text = "常规";
            tsmRecTypeOpen.Click += new System.EventHandler(this.全部ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(69, 22);
            toolStripMenuItem3.Tag = "11";
            toolStripMenuItem3.Text = "偶然";
            toolStripMenuItem3.Click += new System.EventHandler(this.全部ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(69, 22);
            toolStripMenuItem4.Tag = "21";
            toolStripMenuItem4.Text = "投资";
            toolStripMenuItem4.Click += new System.EventHandler(this.全部ToolStripMenuItem_Click);
            // 
            // 选择收支类型ToolStripMenuItem
            // 
            选择收支类型ToolStripMenuItem.DropDown = this.cmsRecType;
            选择收支类型ToolStripMenuItem.Name = "选择收支类型ToolStripMenuItem";
            选择收支类型ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            选择收支类型ToolStripMenuItem.Text = "收支类型";
            // 
            // tsbtPer
            // 
            this.tsbtPer.AutoSize = false;
            this.tsbtPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtPer.DropDown = this.cmsPer;
            this.tsbtPer.Image = ((System.Drawing.Image)(resources.GetObject("tsbtPer.Image")));
            this.tsbtPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtPer.Name = "tsbtPer";
            this.tsbtPer.Size = new System.Drawing.Size(71, 22);
            this.tsbtPer.Text = "全部人员";
            this.tsbtPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtPer.ToolTipText = "选择人员进行统计";
            // 
            // cmsPer
            // 
            this.cmsPer.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsPer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmiPerAll});
            this.cmsPer.Name = "cmsOut";
            this.cmsPer.OwnerItem = toolStripMenuItem1;
            this.cmsPer.ShowImageMargin = false;
            this.cmsPer.Size = new System.Drawing.Size(94, 26);
            // 
            // tsmiPerAll
            // 
            tsmiPerAll.Name = "tsmiPerAll";
            tsmiPerAll.Size = new System.Drawing.Size(93, 22);
            tsmiPerAll.Tag = "all";
            tsmiPerAll.Text = "全部人员";
            tsmiPerAll.Click += new System.EventHandler(this.tsmiPer_Click);
            // 
            // rbtnTable
            // 
            this.rbtnTable.AutoSize = true;
            this.rbtnTable.Checked = true;
            this.rbtnTable.Location = new System.Drawing.Point(5, 8);
            this.rbtnTable.Name = "rbtnTable";
            this.rbtnTable.Size = new System.Drawing.Size(35, 16);
            this.rbtnTable.TabIndex = 2;
            this.rbtnTable.TabStop = true;
            this.rbtnTable.Text = "表";
            this.rbtnTable.UseVisualStyleBackColor = true;
            this.rbtnTable.CheckedChanged += new System.EventHandler(this.rbtnTable_CheckedChanged);
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new System.Drawing.Point(5, 3);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new System.Drawing.Size(93, 18);
            picLabel1.TabIndex = 0;
            picLabel1.TextTitle = "月收支对比表";
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.DropDown = this.cmsPer;
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(117, 22);
            toolStripMenuItem1.Tag = "";
            toolStripMenuItem1.Text = "收支发生人员";
            // 
            // panel3
            // 
            panel3.AutoScroll = true;
            panel3.Controls.Add(panelMenu1);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(0, 26);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(681, 425);
            panel3.TabIndex = 7;
            // 
            // panelMenu1
            // 
            panelMenu1.Controls.Add(this.sct);
            panelMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMenu1.Location = new System.Drawing.Point(0, 0);
            panelMenu1.Margin = new System.Windows.Forms.Padding(0);
            panelMenu1.Name = "panelMenu1";
            panelMenu1.Size = new System.Drawing.Size(681, 425);
            panelMenu1.TabIndex = 0;
            // 
            // sct
            // 
            this.sct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sct.Location = new System.Drawing.Point(0, 0);
            this.sct.Name = "sct";
            this.sct.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sct.Panel1
            // 
            this.sct.Panel1.AutoScroll = true;
            this.sct.Panel1.BackColor = System.Drawing.Color.White;
            this.sct.Panel1.ContextMenuStrip = cmsTree;
            this.sct.Panel1.Controls.Add(this.panChart);
            this.sct.Panel1.Controls.Add(this.panTitle);
            this.sct.Panel1.Controls.Add(this.panTable);
            // 
            // sct.Panel2
            // 
            this.sct.Panel2.BackColor = System.Drawing.Color.White;
            this.sct.Panel2.Controls.Add(btnCloseM);
            this.sct.Panel2.Controls.Add(this.dgvM);
            this.sct.Panel2MinSize = 0;
            this.sct.Size = new System.Drawing.Size(681, 425);
            this.sct.SplitterDistance = 326;
            this.sct.TabIndex = 8;
            // 
            // cmsTree
            // 
            cmsTree.Font = new System.Drawing.Font("宋体", 9F);
            cmsTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            选择收支类型ToolStripMenuItem,
            toolStripMenuItem1,
            toolStripSeparator1,
            前进一个月ToolStripMenuItem,
            后退一个月ToolStripMenuItem,
            this.toolStripSeparator2,
            打印ToolStripMenuItem,
            导出ToolStripMenuItem});
            cmsTree.Name = "cmsOut";
            cmsTree.ShowImageMargin = false;
            cmsTree.Size = new System.Drawing.Size(118, 148);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(114, 6);
            // 
            // 前进一个月ToolStripMenuItem
            // 
            前进一个月ToolStripMenuItem.Name = "前进一个月ToolStripMenuItem";
            前进一个月ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            前进一个月ToolStripMenuItem.Text = "前进一个月";
            前进一个月ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnRight_Click);
            // 
            // 后退一个月ToolStripMenuItem
            // 
            后退一个月ToolStripMenuItem.Name = "后退一个月ToolStripMenuItem";
            后退一个月ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            后退一个月ToolStripMenuItem.Text = "后退一个月";
            后退一个月ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnLeft_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(114, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // panChart
            // 
            this.panChart.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panChart.Controls.Add(this.chart1);
            this.panChart.Controls.Add(panChartTop);
            this.panChart.Location = new System.Drawing.Point(5, 78);
            this.panChart.Name = "panChart";
            this.panChart.Size = new System.Drawing.Size(288, 200);
            this.panChart.TabIndex = 1;
            this.panChart.Visible = false;
            // 
            // chart1
            // 
            this.chart1.AlwaysRecreateHotregions = true;
            chartArea1.AxisX.LabelStyle.Interval = 1;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.Name = "Default";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Docking = Dundas.Charting.WinControl.LegendDocking.Bottom;
            legend2.Name = "Default";
            this.chart1.Legends.Add(legend2);
            this.chart1.Location = new System.Drawing.Point(0, 15);
            this.chart1.Name = "chart1";
            this.chart1.Palette = Dundas.Charting.WinControl.ChartColorPalette.SeaGreen;
            series3.LegendText = "收入";
            series3.Name = "Series1";
            series3.PaletteCustomColors = new System.Drawing.Color[0];
            series3.ShowLabelAsValue = true;
            series3.SmartLabels.Enabled = true;
            series3.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
            series3.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
            series4.LegendText = "支出";
            series4.Name = "Series2";
            series4.PaletteCustomColors = new System.Drawing.Color[0];
            series4.ShowLabelAsValue = true;
            series4.SmartLabels.Enabled = true;
            series4.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
            series4.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Size = new System.Drawing.Size(288, 185);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            command2.CommandType = Dundas.Charting.WinControl.ChartCommandType.JoinCommands;
            command3.CommandType = Dundas.Charting.WinControl.ChartCommandType.Properties;
            command2.SubCommands.Add(command3);
            this.chart1.UI.Commands.Add(command2);
            commandUIItem1.CommandName = "Properties";
            commandUIItem2.CommandName = "Separator";
            commandUIItem3.CommandName = "SelectChartGroup";
            commandUIItem4.CommandName = "Separator";
            commandUIItem5.CommandName = "ToggleMajorGridLines";
            commandUIItem6.CommandName = "ToggleMinorGridLines";
            commandUIItem7.CommandName = "ToggleInterlacedAxes";
            commandUIItem8.CommandName = "ToggleReverseAxes";
            commandUIItem9.CommandName = "Separator";
            commandUIItem10.CommandName = "BringToFront";
            commandUIItem11.CommandName = "SendToBack";
            commandUIItem12.CommandName = "Separator";
            commandUIItem13.CommandName = "Delete";
            this.chart1.UI.ContextMenu.Items.Add(commandUIItem1);
            this.chart1.UI.ContextMenu.Items.Add(commandUIItem2);
            this.chart1.UI.ContextMenu.Items.Add(commandUIItem3);
            this.chart1.UI.ContextMenu.Items.Add(commandUIItem4);
            this.chart1.UI.ContextMenu.Items.Add(commandUIItem5);
            this.chart1.UI.ContextMenu.Items.Add(commandUIItem6);
            this.chart1.UI.ContextMenu.Items.Add(commandUIItem7);
            this.chart1.UI.ContextMenu.Items.Add(commandUIItem8);
            this.chart1.UI.ContextMenu.Items.Add(commandUIItem9);
            this.chart1.UI.ContextMenu.Items.Add(commandUIItem10);
            this.chart1.UI.ContextMenu.Items.Add(commandUIItem11);
            this.chart1.UI.ContextMenu.Items.Add(commandUIItem12);
            this.chart1.UI.ContextMenu.Items.Add(commandUIItem13);
            commandUIItem14.CommandName = "SaveImage";
            commandUIItem15.CommandName = "Copy";
            commandUIItem16.CommandName = "Print";
            commandUIItem17.CommandName = "PrintPreview";
            commandUIItem18.CommandName = "Separator";
            commandUIItem19.CommandName = "SelectChartGroup";
            commandUIItem20.CommandName = "SelectPaletteGroup";
            commandUIItem21.CommandName = "ToggleLegend";
            commandUIItem22.CommandName = "Toggle3D";
            commandUIItem23.CommandName = "Separator";
            commandUIItem24.CommandName = "AddAnnotationGroup";
            commandUIItem25.CommandName = "Separator";
            commandUIItem26.CommandName = "Properties";
            this.chart1.UI.Toolbar.Items.Add(commandUIItem14);
            this.chart1.UI.Toolbar.Items.Add(commandUIItem15);
            this.chart1.UI.Toolbar.Items.Add(commandUIItem16);
            this.chart1.UI.Toolbar.Items.Add(commandUIItem17);
            this.chart1.UI.Toolbar.Items.Add(commandUIItem18);
            this.chart1.UI.Toolbar.Items.Add(commandUIItem19);
            this.chart1.UI.Toolbar.Items.Add(commandUIItem20);
            this.chart1.UI.Toolbar.Items.Add(commandUIItem21);
            this.chart1.UI.Toolbar.Items.Add(commandUIItem22);
            this.chart1.UI.Toolbar.Items.Add(commandUIItem23);
            this.chart1.UI.Toolbar.Items.Add(commandUIItem24);
            this.chart1.UI.Toolbar.Items.Add(commandUIItem25);
            this.chart1.UI.Toolbar.Items.Add(commandUIItem26);
            // 
            // panChartTop
            // 
            panChartTop.Dock = System.Windows.Forms.DockStyle.Top;
            panChartTop.Location = new System.Drawing.Point(0, 0);
            panChartTop.Name = "panChartTop";
            panChartTop.Size = new System.Drawing.Size(288, 15);
            panChartTop.TabIndex = 0;
            // 
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(this.lblMoney);
            this.panTitle.Controls.Add(this.lblLn);
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(11, 9);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(658, 37);
            this.panTitle.TabIndex = 0;
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(5, 23);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(65, 12);
            this.lblMoney.TabIndex = 4;
            this.lblMoney.Text = "货币单位：";
            // 
            // lblLn
            // 
            this.lblLn.BackColor = System.Drawing.Color.Black;
            this.lblLn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLn.Location = new System.Drawing.Point(0, 36);
            this.lblLn.Name = "lblLn";
            this.lblLn.Size = new System.Drawing.Size(658, 1);
            this.lblLn.TabIndex = 3;
            this.lblLn.Visible = false;
            // 
            // lblStatDate
            // 
            this.lblStatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new System.Drawing.Point(530, 23);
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
            this.panTable.Controls.Add(this.lnkOpen);
            this.panTable.Controls.Add(this.picOpen);
            this.panTable.Controls.Add(this.dgvUser);
            this.panTable.Location = new System.Drawing.Point(11, 49);
            this.panTable.Margin = new System.Windows.Forms.Padding(0);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(658, 273);
            this.panTable.TabIndex = 3;
            // 
            // lnkOpen
            // 
            this.lnkOpen.AutoSize = true;
            this.lnkOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.lnkOpen.Location = new System.Drawing.Point(79, 5);
            this.lnkOpen.Name = "lnkOpen";
            this.lnkOpen.Size = new System.Drawing.Size(29, 12);
            this.lnkOpen.TabIndex = 7;
            this.lnkOpen.TabStop = true;
            this.lnkOpen.Text = "展开";
            this.toolTip1.SetToolTip(this.lnkOpen, "展开、收缩全部二级分类");
            this.lnkOpen.Click += new System.EventHandler(this.picOpen_Click);
            // 
            // picOpen
            // 
            this.picOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.picOpen.Image = global::Selvetix.Finance.WinUI.Properties.Resources.close1;
            this.picOpen.Location = new System.Drawing.Point(3, 2);
            this.picOpen.Name = "picOpen";
            this.picOpen.Size = new System.Drawing.Size(16, 16);
            this.picOpen.TabIndex = 6;
            this.picOpen.TabStop = false;
            this.toolTip1.SetToolTip(this.picOpen, "展开、收缩全部二级分类");
            this.picOpen.Click += new System.EventHandler(this.picOpen_Click);
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToResizeRows = false;
            this.dgvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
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
            this.colCate,
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.colSum,
            this.colAgv,
            this.colCateId});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUser.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvUser.GridColor = System.Drawing.Color.LightGray;
            this.dgvUser.ImageList = null;
            this.dgvUser.Location = new System.Drawing.Point(0, 0);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.ShowLines = false;
            this.dgvUser.Size = new System.Drawing.Size(658, 273);
            this.dgvUser.TabIndex = 0;
            this.dgvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellContentClick);
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCate.DefaultNodeImage = null;
            this.colCate.FillWeight = 241.0462F;
            this.colCate.HeaderText = "  收支项目";
            this.colCate.MinimumWidth = 50;
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.col1.DefaultCellStyle = dataGridViewCellStyle3;
            this.col1.FillWeight = 81.43966F;
            this.col1.HeaderText = "1月";
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            // 
            // col2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            this.col2.DefaultCellStyle = dataGridViewCellStyle4;
            this.col2.FillWeight = 82.14212F;
            this.col2.HeaderText = "2月";
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            // 
            // col3
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.col3.DefaultCellStyle = dataGridViewCellStyle5;
            this.col3.FillWeight = 82.44685F;
            this.col3.HeaderText = "3月";
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            // 
            // col4
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.col4.DefaultCellStyle = dataGridViewCellStyle6;
            this.col4.FillWeight = 83.09586F;
            this.col4.HeaderText = "4月";
            this.col4.Name = "col4";
            this.col4.ReadOnly = true;
            // 
            // col5
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            this.col5.DefaultCellStyle = dataGridViewCellStyle7;
            this.col5.FillWeight = 82.10577F;
            this.col5.HeaderText = "五月";
            this.col5.Name = "col5";
            this.col5.ReadOnly = true;
            // 
            // col6
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            this.col6.DefaultCellStyle = dataGridViewCellStyle8;
            this.col6.FillWeight = 81.66425F;
            this.col6.HeaderText = "六月";
            this.col6.Name = "col6";
            this.col6.ReadOnly = true;
            // 
            // colSum
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            this.colSum.DefaultCellStyle = dataGridViewCellStyle9;
            this.colSum.FillWeight = 83.82539F;
            this.colSum.HeaderText = "小计";
            this.colSum.Name = "colSum";
            this.colSum.ReadOnly = true;
            // 
            // colAgv
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            this.colAgv.DefaultCellStyle = dataGridViewCellStyle10;
            this.colAgv.FillWeight = 82.23347F;
            this.colAgv.HeaderText = "平均";
            this.colAgv.Name = "colAgv";
            this.colAgv.ReadOnly = true;
            this.colAgv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCateId
            // 
            this.colCateId.HeaderText = "cateId";
            this.colCateId.Name = "colCateId";
            this.colCateId.ReadOnly = true;
            this.colCateId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCateId.Visible = false;
            // 
            // btnCloseM
            // 
            btnCloseM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnCloseM.BackColor = System.Drawing.Color.WhiteSmoke;
            btnCloseM.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.close;
            btnCloseM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnCloseM.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCloseM.FlatAppearance.BorderSize = 0;
            btnCloseM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCloseM.Location = new System.Drawing.Point(655, 2);
            btnCloseM.Name = "btnCloseM";
            btnCloseM.Size = new System.Drawing.Size(14, 14);
            btnCloseM.TabIndex = 2;
            btnCloseM.UseVisualStyleBackColor = false;
            btnCloseM.Click += new System.EventHandler(this.btnCloseM_Click);
            // 
            // dgvM
            // 
            this.dgvM.AllowUserToAddRows = false;
            this.dgvM.AllowUserToDeleteRows = false;
            this.dgvM.AllowUserToResizeRows = false;
            this.dgvM.BackgroundColor = System.Drawing.Color.White;
            this.dgvM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvM.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(1);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colCateM,
            this.colRemark,
            this.colIn,
            this.colOut,
            this.colPer,
            this.colRecId});
            this.dgvM.ContextMenuStrip = this.cmsDgvM;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvM.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvM.GridColor = System.Drawing.Color.LightGray;
            this.dgvM.Location = new System.Drawing.Point(0, 0);
            this.dgvM.Margin = new System.Windows.Forms.Padding(0);
            this.dgvM.MultiSelect = false;
            this.dgvM.Name = "dgvM";
            this.dgvM.ReadOnly = true;
            this.dgvM.RowHeadersVisible = false;
            this.dgvM.RowTemplate.Height = 18;
            this.dgvM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvM.Size = new System.Drawing.Size(681, 95);
            this.dgvM.TabIndex = 1;
            this.dgvM.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvM_CellDoubleClick);
            this.dgvM.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvM_CellMouseUp);
            this.dgvM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvM_KeyDown);
            // 
            // colDate
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "d";
            dataGridViewCellStyle13.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle13;
            this.colDate.HeaderText = "日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 75;
            // 
            // colCateM
            // 
            this.colCateM.HeaderText = "收支项目";
            this.colCateM.Name = "colCateM";
            this.colCateM.ReadOnly = true;
            this.colCateM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIn
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colIn.DefaultCellStyle = dataGridViewCellStyle14;
            this.colIn.HeaderText = "收入";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIn.Width = 80;
            // 
            // colOut
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.colOut.DefaultCellStyle = dataGridViewCellStyle15;
            this.colOut.HeaderText = "支出";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOut.Width = 80;
            // 
            // colPer
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle16;
            this.colPer.HeaderText = "发生人";
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPer.Width = 70;
            // 
            // colRecId
            // 
            this.colRecId.HeaderText = "recId";
            this.colRecId.Name = "colRecId";
            this.colRecId.ReadOnly = true;
            this.colRecId.Visible = false;
            // 
            // cmsDgvM
            // 
            this.cmsDgvM.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsDgvM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.cmsDgvM.Name = "cmsDgvM";
            this.cmsDgvM.Size = new System.Drawing.Size(95, 48);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // fbdOut
            // 
            this.fbdOut.Description = "选择保存目录";
            // 
            // chkDebt
            // 
            this.chkDebt.AutoSize = true;
            this.chkDebt.Location = new System.Drawing.Point(88, 8);
            this.chkDebt.Name = "chkDebt";
            this.chkDebt.Size = new System.Drawing.Size(36, 16);
            this.chkDebt.TabIndex = 4;
            this.chkDebt.Text = "债";
            this.toolTip1.SetToolTip(this.chkDebt, "包含债权、债务收支");
            this.chkDebt.UseVisualStyleBackColor = true;
            this.chkDebt.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // frmInOutMonthComp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 451);
            this.Controls.Add(panel3);
            this.Controls.Add(panel1);
            this.Name = "frmInOutMonthComp";
            this.Text = "frmInOutMonthComp";
            this.Resize += new System.EventHandler(this.frmInOutMonthComp_Resize);
            this.Load += new System.EventHandler(this.frmInOutMonthComp_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cmsOut.ResumeLayout(false);
            this.cmsRecType.ResumeLayout(false);
            this.cmsPer.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panelMenu1.ResumeLayout(false);
            this.sct.Panel1.ResumeLayout(false);
            this.sct.Panel2.ResumeLayout(false);
            this.sct.ResumeLayout(false);
            cmsTree.ResumeLayout(false);
            this.panChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.panTable.ResumeLayout(false);
            this.panTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvM)).EndInit();
            this.cmsDgvM.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
