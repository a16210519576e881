namespace Selvetix.Finance.WinUI.Stat
{
    partial class frmMoneyInOut
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Selvetix.Finance.WinUI.Module.picLabel picLabel1;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.ToolStripButton tsBtnPrint;
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut;
            System.Windows.Forms.ToolStripMenuItem excelToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem wordToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem htmlToolStripMenuItem;
            System.Windows.Forms.ToolStripButton toolStripButton1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMoneyInOut));
            System.Windows.Forms.ToolStripMenuItem 收入ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 支出ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
            System.Windows.Forms.ToolStripMenuItem 今天ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 昨天ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
            System.Windows.Forms.ToolStripMenuItem 本周ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 上周ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 一周ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
            System.Windows.Forms.ToolStripMenuItem 本月ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 上月ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 一个月ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
            System.Windows.Forms.ToolStripMenuItem 本季度ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 三个月ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
            System.Windows.Forms.ToolStripMenuItem 本年ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 半年ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 一年ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripMenuItem 所有ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 自定义日期ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 选择账户ToolStripMenuItem;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbxAcc = new Selvetix.Finance.WinUI.Account.UcAccSelectCombox();
            this.lblDate = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmsOut = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsbtnType = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.收支类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmenuDate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.时间范围ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panMain = new System.Windows.Forms.Panel();
            this.cmsDo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDel = new System.Windows.Forms.ToolStripMenuItem();
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panTable = new System.Windows.Forms.Panel();
            this.lblCount = new System.Windows.Forms.Label();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fbdOut = new System.Windows.Forms.FolderBrowserDialog();
            picLabel1 = new Selvetix.Finance.WinUI.Module.picLabel();
            panel1 = new System.Windows.Forms.Panel();
            tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            excelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            wordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            htmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            收入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            支出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            今天ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            昨天ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            本周ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            上周ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            一周ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            本月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            上月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            一个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            本季度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            三个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            本年ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            半年ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            一年ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            所有ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            自定义日期ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            选择账户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.cmsOut.SuspendLayout();
            this.cmsType.SuspendLayout();
            this.cmenuDate.SuspendLayout();
            this.panMain.SuspendLayout();
            this.cmsDo.SuspendLayout();
            this.panTitle.SuspendLayout();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new System.Drawing.Point(5, 3);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new System.Drawing.Size(93, 18);
            picLabel1.TabIndex = 0;
            picLabel1.TextTitle = "资金流动表";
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
            panel1.Size = new System.Drawing.Size(643, 26);
            panel1.TabIndex = 5;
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
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.cbxAcc);
            this.panel2.Controls.Add(this.lblDate);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(172, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(471, 26);
            this.panel2.TabIndex = 1;
            // 
            // cbxAcc
            // 
            this.cbxAcc.AccountName = "";
            this.cbxAcc.Location = new System.Drawing.Point(2, 5);
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectType = "all";
            this.cbxAcc.Size = new System.Drawing.Size(40, 20);
            this.cbxAcc.TabIndex = 4;
            this.cbxAcc.Visible = false;
            this.cbxAcc.AccTextChanged += new System.EventHandler(this.cbxAcc_AccTextChanged);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(314, 9);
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
            toolStripButton1,
            this.tsbtnType,
            this.toolStripSplitButton1});
            this.toolStrip1.Location = new System.Drawing.Point(85, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(245, 25);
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
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(57, 22);
            toolStripButton1.Text = "选择账户";
            toolStripButton1.ToolTipText = "选择账户，清除所选账户为全部";
            toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsbtnType
            // 
            this.tsbtnType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnType.DropDown = this.cmsType;
            this.tsbtnType.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnType.Image")));
            this.tsbtnType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnType.Name = "tsbtnType";
            this.tsbtnType.Size = new System.Drawing.Size(42, 22);
            this.tsbtnType.Text = "全部";
            this.tsbtnType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnType.ToolTipText = "选择统计收入、支出";
            // 
            // cmsType
            // 
            this.cmsType.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            收入ToolStripMenuItem,
            支出ToolStripMenuItem,
            toolStripMenuItem1});
            this.cmsType.Name = "cmsDgvM";
            this.cmsType.OwnerItem = this.tsbtnType;
            this.cmsType.ShowImageMargin = false;
            this.cmsType.Size = new System.Drawing.Size(70, 70);
            // 
            // 收入ToolStripMenuItem
            // 
            收入ToolStripMenuItem.Name = "收入ToolStripMenuItem";
            收入ToolStripMenuItem.Size = new System.Drawing.Size(69, 22);
            收入ToolStripMenuItem.Tag = "in";
            收入ToolStripMenuItem.Text = "流入";
            收入ToolStripMenuItem.Click += new System.EventHandler(this.tsmType_Click);
            // 
            // 支出ToolStripMenuItem
            // 
            支出ToolStripMenuItem.Name = "支出ToolStripMenuItem";
            支出ToolStripMenuItem.Size = new System.Drawing.Size(69, 22);
            支出ToolStripMenuItem.Tag = "out";
            支出ToolStripMenuItem.Text = "流出";
            支出ToolStripMenuItem.Click += new System.EventHandler(this.tsmType_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(69, 22);
            toolStripMenuItem1.Tag = "all";
            toolStripMenuItem1.Text = "全部";
            toolStripMenuItem1.Click += new System.EventHandler(this.tsmType_Click);
            // 
            // 收支类型ToolStripMenuItem
            // 
            收支类型ToolStripMenuItem.DropDown = this.cmsType;
            收支类型ToolStripMenuItem.Name = "收支类型ToolStripMenuItem";
            收支类型ToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            收支类型ToolStripMenuItem.Text = "流入、流出";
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
            toolStripSeparator3,
            本周ToolStripMenuItem,
            上周ToolStripMenuItem,
            一周ToolStripMenuItem,
            toolStripSeparator4,
            本月ToolStripMenuItem,
            上月ToolStripMenuItem,
            一个月ToolStripMenuItem,
            toolStripSeparator5,
            本季度ToolStripMenuItem,
            三个月ToolStripMenuItem,
            toolStripSeparator6,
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
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(102, 6);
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
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(102, 6);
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
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(102, 6);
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
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(102, 6);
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
            // 导出ToolStripMenuItem
            // 
            导出ToolStripMenuItem.DropDown = this.cmsOut;
            导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            导出ToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            导出ToolStripMenuItem.Text = "导出";
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(124, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // 选择账户ToolStripMenuItem
            // 
            选择账户ToolStripMenuItem.Name = "选择账户ToolStripMenuItem";
            选择账户ToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            选择账户ToolStripMenuItem.Text = "选择账户";
            选择账户ToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // 时间范围ToolStripMenuItem
            // 
            this.时间范围ToolStripMenuItem.DropDown = this.cmenuDate;
            this.时间范围ToolStripMenuItem.Name = "时间范围ToolStripMenuItem";
            this.时间范围ToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.时间范围ToolStripMenuItem.Text = "发生时间";
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.ContextMenuStrip = this.cmsDo;
            this.panMain.Controls.Add(this.panTitle);
            this.panMain.Controls.Add(this.panTable);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 26);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(643, 422);
            this.panMain.TabIndex = 6;
            // 
            // cmsDo
            // 
            this.cmsDo.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsDo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            选择账户ToolStripMenuItem,
            this.收支类型ToolStripMenuItem,
            this.时间范围ToolStripMenuItem,
            this.toolStripSeparator1,
            this.tsmiEdit,
            this.tsmiDel,
            toolStripSeparator8,
            打印ToolStripMenuItem,
            导出ToolStripMenuItem});
            this.cmsDo.Name = "cmsDgvM";
            this.cmsDo.ShowImageMargin = false;
            this.cmsDo.Size = new System.Drawing.Size(128, 192);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(124, 6);
            // 
            // tsmiEdit
            // 
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.Size = new System.Drawing.Size(127, 22);
            this.tsmiEdit.Tag = "all";
            this.tsmiEdit.Text = "修改";
            this.tsmiEdit.Click += new System.EventHandler(this.tsmiEdit_Click);
            // 
            // tsmiDel
            // 
            this.tsmiDel.Name = "tsmiDel";
            this.tsmiDel.Size = new System.Drawing.Size(127, 22);
            this.tsmiDel.Text = "删除";
            this.tsmiDel.Click += new System.EventHandler(this.tsmiDel_Click);
            // 
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(this.lblMoney);
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(20, 11);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(603, 37);
            this.panTitle.TabIndex = 4;
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(4, 23);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(65, 12);
            this.lblMoney.TabIndex = 2;
            this.lblMoney.Text = "统计币种：";
            // 
            // lblStatDate
            // 
            this.lblStatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new System.Drawing.Point(472, 23);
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
            this.panTable.Controls.Add(this.lblCount);
            this.panTable.Controls.Add(this.dgvUser);
            this.panTable.Location = new System.Drawing.Point(20, 50);
            this.panTable.Margin = new System.Windows.Forms.Padding(0);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(603, 368);
            this.panTable.TabIndex = 5;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(4, 352);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(41, 12);
            this.lblCount.TabIndex = 3;
            this.lblCount.Text = "总计：";
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUser.BackgroundColor = System.Drawing.Color.White;
            this.dgvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colCate,
            this.colRemark,
            this.colIn,
            this.colOut,
            this.colAcc,
            this.colPer,
            this.colRecId});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUser.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvUser.GridColor = System.Drawing.Color.LightGray;
            this.dgvUser.Location = new System.Drawing.Point(0, 0);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.Height = 20;
            this.dgvUser.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(603, 342);
            this.dgvUser.TabIndex = 0;
            this.dgvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvUser_KeyDown);
            this.dgvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellDoubleClick);
            this.dgvUser.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvUser_CellMouseUp);
            // 
            // colDate
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDate.HeaderText = "日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 70;
            // 
            // colCate
            // 
            dataGridViewCellStyle5.NullValue = null;
            this.colCate.DefaultCellStyle = dataGridViewCellStyle5;
            this.colCate.HeaderText = "收支类型";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.colIn.DefaultCellStyle = dataGridViewCellStyle6;
            this.colIn.HeaderText = "流入";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIn.Width = 70;
            // 
            // colOut
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.colOut.DefaultCellStyle = dataGridViewCellStyle7;
            this.colOut.HeaderText = "流出";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOut.Width = 70;
            // 
            // colAcc
            // 
            this.colAcc.HeaderText = "账户";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            // 
            // colPer
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle8;
            this.colPer.HeaderText = "人员";
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.Width = 60;
            // 
            // colRecId
            // 
            this.colRecId.HeaderText = "colRecId";
            this.colRecId.Name = "colRecId";
            this.colRecId.ReadOnly = true;
            this.colRecId.Visible = false;
            // 
            // fbdOut
            // 
            this.fbdOut.Description = "选择保存目录";
            // 
            // frmMoneyInOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 448);
            this.Controls.Add(this.panMain);
            this.Controls.Add(panel1);
            this.Name = "frmMoneyInOut";
            this.Text = "frmInOutList";
            this.Resize += new System.EventHandler(this.frmStatInOut_Resize);
            this.Load += new System.EventHandler(this.frmMoneyInOut_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cmsOut.ResumeLayout(false);
            this.cmsType.ResumeLayout(false);
            this.cmenuDate.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.cmsDo.ResumeLayout(false);
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.panTable.ResumeLayout(false);
            this.panTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cmenuDate;
        private System.Windows.Forms.ToolStripDropDownButton toolStripSplitButton1;
        private System.Windows.Forms.FolderBrowserDialog fbdOut;
        private System.Windows.Forms.ContextMenuStrip cmsOut;
        private System.Windows.Forms.DataGridView dgvUser;
        private System.Windows.Forms.Panel panTable;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnType;
        private System.Windows.Forms.ContextMenuStrip cmsType;
        private System.Windows.Forms.ContextMenuStrip cmsDo;
        private System.Windows.Forms.ToolStripMenuItem 收支类型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 时间范围ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiDel;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecId;
        private Account.UcAccSelectCombox cbxAcc;
    }
}
