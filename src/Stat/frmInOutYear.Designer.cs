namespace Selvetix.Finance.WinUI.Stat
{
    partial class frmInOutYear
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Selvetix.Finance.WinUI.Module.panelMenu panelMenu1;
            System.Windows.Forms.ContextMenuStrip cmsMain;
            System.Windows.Forms.ToolStripMenuItem 选择收支类型ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 全部ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem tsmRecTypeOpen;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
            System.Windows.Forms.ToolStripMenuItem tsmiPer;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem excelToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem wordToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem htmlToolStripMenuItem;
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut;
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Series series2 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Command command1 = new Dundas.Charting.WinControl.Command();
            Dundas.Charting.WinControl.Command command2 = new Dundas.Charting.WinControl.Command();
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
            System.Windows.Forms.Label label1;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.ToolStripButton tsBtnPrint;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInOutYear));
            this.sct = new System.Windows.Forms.SplitContainer();
            this.cmsRecType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsPer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsdbPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsOut = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panChart = new System.Windows.Forms.Panel();
            this.chart1 = new Dundas.Charting.WinControl.Chart();
            this.cbxCate = new Selvetix.Finance.WinUI.Admin.CateInOut.UcCateSelectCombox();
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblLn = new System.Windows.Forms.Label();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panTable = new System.Windows.Forms.Panel();
            this.picOpen = new System.Windows.Forms.PictureBox();
            this.dgvUser = new AdvancedDataGridView.TreeGridView();
            this.colCate = new AdvancedDataGridView.TreeGridColumn();
            this.col1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col4 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col5 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col6 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col7 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col8 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col9 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col10 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col11 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col12 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colSum = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colAgv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCloseM = new System.Windows.Forms.Button();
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
            this.lblMsg = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsdbType = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnDate = new System.Windows.Forms.ToolStripComboBox();
            this.rbtnChart = new System.Windows.Forms.RadioButton();
            this.rbtnTable = new System.Windows.Forms.RadioButton();
            this.fbdOut = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkDebt = new System.Windows.Forms.CheckBox();
            panelMenu1 = new Selvetix.Finance.WinUI.Module.panelMenu();
            cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            选择收支类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsmRecTypeOpen = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            tsmiPer = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            excelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            wordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            htmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            panChartTop = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            Selvetix.Finance.WinUI.Module.picLabel picLabel1 = new Selvetix.Finance.WinUI.Module.picLabel();
            panelMenu1.SuspendLayout();
            this.sct.Panel1.SuspendLayout();
            this.sct.Panel2.SuspendLayout();
            this.sct.SuspendLayout();
            cmsMain.SuspendLayout();
            this.cmsRecType.SuspendLayout();
            this.cmsPer.SuspendLayout();
            this.cmsOut.SuspendLayout();
            this.panChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            panChartTop.SuspendLayout();
            this.panTitle.SuspendLayout();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvM)).BeginInit();
            this.cmsDgvM.SuspendLayout();
            panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMenu1
            // 
            panelMenu1.AutoScroll = true;
            panelMenu1.Controls.Add(this.sct);
            panelMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMenu1.Location = new System.Drawing.Point(0, 26);
            panelMenu1.Name = "panelMenu1";
            panelMenu1.Size = new System.Drawing.Size(697, 424);
            panelMenu1.TabIndex = 4;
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
            this.sct.Panel1.ContextMenuStrip = cmsMain;
            this.sct.Panel1.Controls.Add(this.panChart);
            this.sct.Panel1.Controls.Add(this.panTitle);
            this.sct.Panel1.Controls.Add(this.panTable);
            // 
            // sct.Panel2
            // 
            this.sct.Panel2.BackColor = System.Drawing.Color.White;
            this.sct.Panel2.Controls.Add(this.btnCloseM);
            this.sct.Panel2.Controls.Add(this.dgvM);
            this.sct.Panel2MinSize = 0;
            this.sct.Size = new System.Drawing.Size(697, 424);
            this.sct.SplitterDistance = 328;
            this.sct.TabIndex = 0;
            // 
            // cmsMain
            // 
            cmsMain.Font = new System.Drawing.Font("宋体", 9F);
            cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            选择收支类型ToolStripMenuItem,
            toolStripMenuItem1,
            toolStripSeparator1,
            打印ToolStripMenuItem,
            导出ToolStripMenuItem});
            cmsMain.Name = "cmsOut";
            cmsMain.ShowImageMargin = false;
            cmsMain.Size = new System.Drawing.Size(118, 98);
            // 
            // 选择收支类型ToolStripMenuItem
            // 
            选择收支类型ToolStripMenuItem.DropDown = this.cmsRecType;
            选择收支类型ToolStripMenuItem.Name = "选择收支类型ToolStripMenuItem";
            选择收支类型ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            选择收支类型ToolStripMenuItem.Text = "收支类型";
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
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.DropDown = this.cmsPer;
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(117, 22);
            toolStripMenuItem1.Tag = "";
            toolStripMenuItem1.Text = "收支发生人员";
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
            // tsdbPer
            // 
            this.tsdbPer.AutoSize = false;
            this.tsdbPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsdbPer.DropDown = this.cmsPer;
            this.tsdbPer.Image = ((System.Drawing.Image)(resources.GetObject("tsdbPer.Image")));
            this.tsdbPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsdbPer.Name = "tsdbPer";
            this.tsdbPer.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.tsdbPer.Size = new System.Drawing.Size(66, 22);
            this.tsdbPer.Text = "全部人员";
            this.tsdbPer.ToolTipText = "选择人员进行统计";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(114, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            导出ToolStripMenuItem.DropDown = this.cmsOut;
            导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            导出ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            导出ToolStripMenuItem.Text = "导出";
            // 
            // cmsOut
            // 
            this.cmsOut.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsOut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            excelToolStripMenuItem,
            wordToolStripMenuItem,
            htmlToolStripMenuItem});
            this.cmsOut.Name = "cmsOut";
            this.cmsOut.OwnerItem = 导出ToolStripMenuItem;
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
            // panChart
            // 
            this.panChart.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panChart.Controls.Add(this.chart1);
            this.panChart.Controls.Add(panChartTop);
            this.panChart.Location = new System.Drawing.Point(5, 78);
            this.panChart.Name = "panChart";
            this.panChart.Size = new System.Drawing.Size(221, 200);
            this.panChart.TabIndex = 1;
            this.panChart.Visible = false;
            // 
            // chart1
            // 
            this.chart1.AlwaysRecreateHotregions = true;
            chartArea1.AxisX.LabelStyle.Interval = 1D;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.Name = "Default";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = Dundas.Charting.WinControl.LegendDocking.Bottom;
            legend1.Name = "Default";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 38);
            this.chart1.Name = "chart1";
            this.chart1.Palette = (Dundas.Charting.WinControl.ChartColorPalette)7;
            series1.LegendText = "收入";
            series1.Name = "Series1";
            series1.PaletteCustomColors = new System.Drawing.Color[0];
            series1.ShowLabelAsValue = true;
            series1.SmartLabels.Enabled = true;
            series1.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
            series1.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
            series2.LegendText = "支出";
            series2.Name = "Series2";
            series2.PaletteCustomColors = new System.Drawing.Color[0];
            series2.ShowLabelAsValue = true;
            series2.SmartLabels.Enabled = true;
            series2.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
            series2.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new System.Drawing.Size(221, 162);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            command1.CommandType = (Dundas.Charting.WinControl.ChartCommandType)1004;
            command2.CommandType = (Dundas.Charting.WinControl.ChartCommandType)1096;
            command1.SubCommands.Add(command2);
            this.chart1.UI.Commands.Add(command1);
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
            panChartTop.Controls.Add(label1);
            panChartTop.Controls.Add(this.cbxCate);
            panChartTop.Dock = System.Windows.Forms.DockStyle.Top;
            panChartTop.Location = new System.Drawing.Point(0, 0);
            panChartTop.Name = "panChartTop";
            panChartTop.Size = new System.Drawing.Size(221, 38);
            panChartTop.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(131, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 1;
            label1.Text = "收支分类";
            // 
            // cbxCate
            // 
            this.cbxCate.CateType = Selvetix.Finance.BusinessFacade.CateInOutSys.emCateType.全部;
            this.cbxCate.Location = new System.Drawing.Point(10, 10);
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.Size = new System.Drawing.Size(114, 20);
            this.cbxCate.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cbxCate, "查看某收支分类统计图");
            this.cbxCate.CateTextChanged += new System.EventHandler(this.cbxCate_CateTextChanged);
            // 
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(this.lblMoney);
            this.panTitle.Controls.Add(this.lblLn);
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(12, 9);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(673, 37);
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
            this.lblLn.Size = new System.Drawing.Size(673, 1);
            this.lblLn.TabIndex = 3;
            this.lblLn.Visible = false;
            // 
            // lblStatDate
            // 
            this.lblStatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new System.Drawing.Point(544, 23);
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
            this.panTable.Controls.Add(this.picOpen);
            this.panTable.Controls.Add(this.dgvUser);
            this.panTable.Location = new System.Drawing.Point(12, 48);
            this.panTable.Margin = new System.Windows.Forms.Padding(0);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(673, 276);
            this.panTable.TabIndex = 3;
            // 
            // picOpen
            // 
            this.picOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.picOpen.Image = global::Selvetix.Finance.WinUI.Properties.Resources.close1;
            this.picOpen.Location = new System.Drawing.Point(0, 2);
            this.picOpen.Name = "picOpen";
            this.picOpen.Size = new System.Drawing.Size(16, 16);
            this.picOpen.TabIndex = 8;
            this.picOpen.TabStop = false;
            this.toolTip1.SetToolTip(this.picOpen, "展开、收缩所有二级分类");
            this.picOpen.Click += new System.EventHandler(this.picOpen_Click);
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToResizeRows = false;
            this.dgvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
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
            this.col7,
            this.col8,
            this.col9,
            this.col10,
            this.col11,
            this.col12,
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
            this.dgvUser.Size = new System.Drawing.Size(673, 276);
            this.dgvUser.TabIndex = 0;
            this.dgvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellContentClick);
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCate.DefaultNodeImage = null;
            this.colCate.FillWeight = 300F;
            this.colCate.HeaderText = "  收支项目";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.col1.DefaultCellStyle = dataGridViewCellStyle3;
            this.col1.HeaderText = "1月";
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.Width = 34;
            // 
            // col2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            this.col2.DefaultCellStyle = dataGridViewCellStyle4;
            this.col2.FillWeight = 1F;
            this.col2.HeaderText = "2月";
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            this.col2.Width = 34;
            // 
            // col3
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.col3.DefaultCellStyle = dataGridViewCellStyle5;
            this.col3.HeaderText = "3月";
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            this.col3.Width = 34;
            // 
            // col4
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.col4.DefaultCellStyle = dataGridViewCellStyle6;
            this.col4.HeaderText = "4月";
            this.col4.Name = "col4";
            this.col4.ReadOnly = true;
            this.col4.Width = 34;
            // 
            // col5
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            this.col5.DefaultCellStyle = dataGridViewCellStyle7;
            this.col5.HeaderText = "5月";
            this.col5.Name = "col5";
            this.col5.ReadOnly = true;
            this.col5.Width = 34;
            // 
            // col6
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            this.col6.DefaultCellStyle = dataGridViewCellStyle8;
            this.col6.HeaderText = "6月";
            this.col6.Name = "col6";
            this.col6.ReadOnly = true;
            this.col6.Width = 34;
            // 
            // col7
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            this.col7.DefaultCellStyle = dataGridViewCellStyle9;
            this.col7.HeaderText = "7月";
            this.col7.Name = "col7";
            this.col7.ReadOnly = true;
            this.col7.Width = 34;
            // 
            // col8
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            this.col8.DefaultCellStyle = dataGridViewCellStyle10;
            this.col8.HeaderText = "8月";
            this.col8.Name = "col8";
            this.col8.ReadOnly = true;
            this.col8.Width = 34;
            // 
            // col9
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            this.col9.DefaultCellStyle = dataGridViewCellStyle11;
            this.col9.HeaderText = "9月";
            this.col9.Name = "col9";
            this.col9.ReadOnly = true;
            this.col9.Width = 34;
            // 
            // col10
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N0";
            this.col10.DefaultCellStyle = dataGridViewCellStyle12;
            this.col10.HeaderText = "10月";
            this.col10.Name = "col10";
            this.col10.ReadOnly = true;
            this.col10.Width = 40;
            // 
            // col11
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            this.col11.DefaultCellStyle = dataGridViewCellStyle13;
            this.col11.HeaderText = "11月";
            this.col11.Name = "col11";
            this.col11.ReadOnly = true;
            this.col11.Width = 40;
            // 
            // col12
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            this.col12.DefaultCellStyle = dataGridViewCellStyle14;
            this.col12.HeaderText = "12月";
            this.col12.Name = "col12";
            this.col12.ReadOnly = true;
            this.col12.Width = 40;
            // 
            // colSum
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N0";
            this.colSum.DefaultCellStyle = dataGridViewCellStyle15;
            this.colSum.HeaderText = "小计";
            this.colSum.Name = "colSum";
            this.colSum.ReadOnly = true;
            this.colSum.Width = 40;
            // 
            // colAgv
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N0";
            this.colAgv.DefaultCellStyle = dataGridViewCellStyle16;
            this.colAgv.HeaderText = "平均";
            this.colAgv.Name = "colAgv";
            this.colAgv.ReadOnly = true;
            this.colAgv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAgv.Width = 40;
            // 
            // colCateId
            // 
            this.colCateId.HeaderText = "cateId";
            this.colCateId.Name = "colCateId";
            this.colCateId.ReadOnly = true;
            this.colCateId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCateId.Visible = false;
            this.colCateId.Width = 52;
            // 
            // btnCloseM
            // 
            this.btnCloseM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseM.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCloseM.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.close;
            this.btnCloseM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCloseM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseM.FlatAppearance.BorderSize = 0;
            this.btnCloseM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseM.Location = new System.Drawing.Point(669, 2);
            this.btnCloseM.Name = "btnCloseM";
            this.btnCloseM.Size = new System.Drawing.Size(14, 14);
            this.btnCloseM.TabIndex = 2;
            this.btnCloseM.UseVisualStyleBackColor = false;
            this.btnCloseM.Click += new System.EventHandler(this.btnCloseM_Click);
            // 
            // dgvM
            // 
            this.dgvM.AllowUserToAddRows = false;
            this.dgvM.AllowUserToDeleteRows = false;
            this.dgvM.AllowUserToResizeRows = false;
            this.dgvM.BackgroundColor = System.Drawing.Color.White;
            this.dgvM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvM.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(1);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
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
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvM.DefaultCellStyle = dataGridViewCellStyle18;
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
            this.dgvM.Size = new System.Drawing.Size(697, 92);
            this.dgvM.TabIndex = 1;
            this.dgvM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvM_KeyDown);
            this.dgvM.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvM_CellDoubleClick);
            this.dgvM.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvM_CellMouseUp);
            // 
            // colDate
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "d";
            dataGridViewCellStyle19.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle19;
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
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            dataGridViewCellStyle20.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colIn.DefaultCellStyle = dataGridViewCellStyle20;
            this.colIn.HeaderText = "收入";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIn.Width = 80;
            // 
            // colOut
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.colOut.DefaultCellStyle = dataGridViewCellStyle21;
            this.colOut.HeaderText = "支出";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOut.Width = 80;
            // 
            // colPer
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle22;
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
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.panel2);
            panel1.Controls.Add(picLabel1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(697, 26);
            panel1.TabIndex = 3;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(87, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(3);
            this.lblMsg.Size = new System.Drawing.Size(55, 20);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "lblMsg";
            this.lblMsg.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkDebt);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Controls.Add(this.rbtnChart);
            this.panel2.Controls.Add(this.rbtnTable);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(245, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(452, 26);
            this.panel2.TabIndex = 1;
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
            this.tsdbType,
            this.tsdbPer,
            this.tsbtnDate});
            this.toolStrip1.Location = new System.Drawing.Point(129, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(296, 25);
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
            // tsdbType
            // 
            this.tsdbType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsdbType.DropDown = this.cmsRecType;
            this.tsdbType.Image = ((System.Drawing.Image)(resources.GetObject("tsdbType.Image")));
            this.tsdbType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsdbType.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsdbType.Name = "tsdbType";
            this.tsdbType.Size = new System.Drawing.Size(42, 22);
            this.tsdbType.Text = "全部";
            this.tsdbType.ToolTipText = "选择收支类型";
            // 
            // tsbtnDate
            // 
            this.tsbtnDate.DropDownHeight = 120;
            this.tsbtnDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsbtnDate.IntegralHeight = false;
            this.tsbtnDate.Margin = new System.Windows.Forms.Padding(1, 1, 5, 0);
            this.tsbtnDate.MaxDropDownItems = 12;
            this.tsbtnDate.Name = "tsbtnDate";
            this.tsbtnDate.Size = new System.Drawing.Size(75, 24);
            this.tsbtnDate.SelectedIndexChanged += new System.EventHandler(this.tsbtnDate_SelectedIndexChanged);
            // 
            // rbtnChart
            // 
            this.rbtnChart.AutoSize = true;
            this.rbtnChart.Location = new System.Drawing.Point(45, 9);
            this.rbtnChart.Name = "rbtnChart";
            this.rbtnChart.Size = new System.Drawing.Size(35, 16);
            this.rbtnChart.TabIndex = 3;
            this.rbtnChart.Text = "图";
            this.rbtnChart.UseVisualStyleBackColor = true;
            // 
            // rbtnTable
            // 
            this.rbtnTable.AutoSize = true;
            this.rbtnTable.Checked = true;
            this.rbtnTable.Location = new System.Drawing.Point(6, 9);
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
            picLabel1.TextTitle = "年度收支表";
            // 
            // fbdOut
            // 
            this.fbdOut.Description = "选择保存目录";
            // 
            // chkDebt
            // 
            this.chkDebt.AutoSize = true;
            this.chkDebt.Location = new System.Drawing.Point(87, 9);
            this.chkDebt.Name = "chkDebt";
            this.chkDebt.Size = new System.Drawing.Size(36, 16);
            this.chkDebt.TabIndex = 4;
            this.chkDebt.Text = "债";
            this.toolTip1.SetToolTip(this.chkDebt, "包含债权、债务收支");
            this.chkDebt.UseVisualStyleBackColor = true;
            this.chkDebt.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // frmInOutYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 450);
            this.Controls.Add(panelMenu1);
            this.Controls.Add(panel1);
            this.Name = "frmInOutYear";
            this.Text = "frmInOutYear";
            this.Resize += new System.EventHandler(this.frmStatInOut_Resize);
            this.Load += new System.EventHandler(this.frmInOutYeart_Load);
            panelMenu1.ResumeLayout(false);
            this.sct.Panel1.ResumeLayout(false);
            this.sct.Panel2.ResumeLayout(false);
            this.sct.ResumeLayout(false);
            cmsMain.ResumeLayout(false);
            this.cmsRecType.ResumeLayout(false);
            this.cmsPer.ResumeLayout(false);
            this.cmsOut.ResumeLayout(false);
            this.panChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            panChartTop.ResumeLayout(false);
            panChartTop.PerformLayout();
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvM)).EndInit();
            this.cmsDgvM.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rbtnChart;
        private System.Windows.Forms.RadioButton rbtnTable;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblLn;
        private System.Windows.Forms.SplitContainer sct;
        private System.Windows.Forms.Panel panChart;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Panel panTable;
        private System.Windows.Forms.Button btnCloseM;
        private System.Windows.Forms.DataGridView dgvM;
        private System.Windows.Forms.FolderBrowserDialog fbdOut;
        private System.Windows.Forms.ContextMenuStrip cmsOut;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.ToolStripComboBox tsbtnDate;
        private System.Windows.Forms.Label lblMoney;
        private Dundas.Charting.WinControl.Chart chart1;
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
        private System.Windows.Forms.ToolStripDropDownButton tsdbPer;
        private System.Windows.Forms.ContextMenuStrip cmsPer;
        private Selvetix.Finance.WinUI.Admin.CateInOut.UcCateSelectCombox cbxCate;
        private AdvancedDataGridView.TreeGridView dgvUser;
        private AdvancedDataGridView.TreeGridColumn colCate;
        private System.Windows.Forms.DataGridViewLinkColumn col1;
        private System.Windows.Forms.DataGridViewLinkColumn col2;
        private System.Windows.Forms.DataGridViewLinkColumn col3;
        private System.Windows.Forms.DataGridViewLinkColumn col4;
        private System.Windows.Forms.DataGridViewLinkColumn col5;
        private System.Windows.Forms.DataGridViewLinkColumn col6;
        private System.Windows.Forms.DataGridViewLinkColumn col7;
        private System.Windows.Forms.DataGridViewLinkColumn col8;
        private System.Windows.Forms.DataGridViewLinkColumn col9;
        private System.Windows.Forms.DataGridViewLinkColumn col10;
        private System.Windows.Forms.DataGridViewLinkColumn col11;
        private System.Windows.Forms.DataGridViewLinkColumn col12;
        private System.Windows.Forms.DataGridViewLinkColumn colSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCateId;
        private System.Windows.Forms.PictureBox picOpen;
        private System.Windows.Forms.ToolStripDropDownButton tsdbType;
        private System.Windows.Forms.ContextMenuStrip cmsRecType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkDebt;
    }
}
