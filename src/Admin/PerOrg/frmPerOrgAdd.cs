/*
 * Creates a new person, bank or organization record of a given type, or edits an existing one by
 * ID, depending on which constructor is used. The mode string set in the constructor drives the
 * title, the duplicate-name check when the name box loses focus, and whether the submit button
 * calls add or edit. Before saving, names are trimmed, passed through Comm.chkStr, and any '&' is
 * replaced by '-'. A successful add reports the name back through IOrgPerAdd, while a successful
 * edit closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Module;
using Selvetix.Finance.WinUI.MasterPage;

namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    /// <summary>
    /// 银行信息变更
    /// </summary>
    internal sealed class frmPerOrgAdd : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Button btnCacel;
        private Button btnAdd;
        private Label lblTitle;
        private Label label5;
        private TextBox txtRemark;
        private TextBox txtName;
        /// <summary>
        /// Receives the new name after a successful add; only the add constructor sets it, so it
        /// stays null in edit mode.
        /// </summary>
        private IOrgPerAdd frmAdd;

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
            lblTitle = new Label();
            btnCacel = new Button();
            btnAdd = new Button();
            label5 = new Label();
            txtRemark = new TextBox();
            txtName = new TextBox();
            Panel panelTop = new Panel();
            PictureBox pictureBox1 = new PictureBox();
            Label label1 = new Label();
            Label label2 = new Label();
            GroupBox groupBox = new GroupBox();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            groupBox.SuspendLayout();
            SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.head_topline1;
            panelTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelTop.Controls.Add(lblTitle);
            panelTop.Controls.Add(pictureBox1);
            panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelTop.Location = new System.Drawing.Point(0, 0);
            panelTop.Margin = new System.Windows.Forms.Padding(0);
            panelTop.Name = "panelTop";
            panelTop.Size = new System.Drawing.Size(282, 29);
            panelTop.TabIndex = 5;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.BackColor = System.Drawing.Color.Transparent;
            lblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblTitle.ForeColor = System.Drawing.Color.DarkBlue;
            lblTitle.Location = new System.Drawing.Point(55, 10);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(83, 12);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "添加银行/机构";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.Image = global::Selvetix.Finance.WinUI.Properties.Resources.logo1;
            pictureBox1.Location = new System.Drawing.Point(12, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(37, 21);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(7, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 12);
            label1.TabIndex = 2;
            label1.Text = "名称";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(9, 49);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(29, 12);
            label2.TabIndex = 3;
            label2.Text = "备注";
            // 
            // groupBox1
            // 
            groupBox.Controls.Add(btnCacel);
            groupBox.Controls.Add(btnAdd);
            groupBox.Controls.Add(label5);
            groupBox.Controls.Add(label1);
            groupBox.Controls.Add(label2);
            groupBox.Controls.Add(txtRemark);
            groupBox.Controls.Add(txtName);
            groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox.Font = new System.Drawing.Font("宋体", 2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox.Location = new System.Drawing.Point(0, 29);
            groupBox.Name = "groupBox1";
            groupBox.Size = new System.Drawing.Size(282, 132);
            groupBox.TabIndex = 0;
            groupBox.TabStop = false;
            // 
            // btnCacel
            // 
            btnCacel.BackColor = System.Drawing.SystemColors.Control;
            btnCacel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCacel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnCacel.Image = global::Selvetix.Finance.WinUI.Properties.Resources.close;
            btnCacel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnCacel.Location = new System.Drawing.Point(196, 101);
            btnCacel.Name = "btnCacel";
            btnCacel.Size = new System.Drawing.Size(64, 23);
            btnCacel.TabIndex = 4;
            btnCacel.Text = " 取 消";
            btnCacel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnCacel.UseVisualStyleBackColor = false;
            btnCacel.Click += new System.EventHandler(btnCacel_Click);
            // 
            // btnAdd
            // 
            btnAdd.BackColor = System.Drawing.SystemColors.Control;
            btnAdd.Enabled = false;
            btnAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnAdd.Image = global::Selvetix.Finance.WinUI.Properties.Resources.dui14;
            btnAdd.Location = new System.Drawing.Point(90, 101);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(64, 23);
            btnAdd.TabIndex = 3;
            btnAdd.Text = " 添 加";
            btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnAdd.UseVisualStyleBackColor = false;
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label5.ForeColor = System.Drawing.Color.Red;
            label5.Location = new System.Drawing.Point(264, 19);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(11, 12);
            label5.TabIndex = 7;
            label5.Text = "*";
            // 
            // txtRemark
            // 
            txtRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtRemark.Location = new System.Drawing.Point(40, 46);
            txtRemark.MaxLength = 3660;
            txtRemark.Multiline = true;
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new System.Drawing.Size(220, 49);
            txtRemark.TabIndex = 1;
            // 
            // txtName
            // 
            txtName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtName.Location = new System.Drawing.Point(40, 14);
            txtName.MaxLength = 50;
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(220, 21);
            txtName.TabIndex = 0;
            txtName.Leave += new System.EventHandler(txtName_Leave);
            txtName.TextChanged += new System.EventHandler(txtName_TextChanged);
            // 
            // frmPerOrgAdd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCacel;
            ClientSize = new System.Drawing.Size(282, 161);
            Controls.Add(groupBox);
            Controls.Add(panelTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPerOrgAdd";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "frmPerOrgAdd";
            KeyPress += new System.Windows.Forms.KeyPressEventHandler(frmPerOrgAdd_KeyPress);
            Load += new System.EventHandler(frmPerOrgAdd_Load);
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            groupBox.ResumeLayout(false);
            groupBox.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Either "add" or "edit"; set once in a constructor and compared by string in setTitle,
        /// isHaveName and btnAdd_Click.
        /// </summary>
        string doType = "add";
        /// <summary>
        /// Kind of record being handled; cast to byte when saving and turned into text for the
        /// title and log entries.
        /// </summary>
        PerOrgSys.emPerOrgType setType = PerOrgSys.emPerOrgType.companyNotUse;
        
        /// <summary>
        /// 增加使用，新窗口
        /// </summary>
        /// <param name="frm"></param>
        public frmPerOrgAdd(IOrgPerAdd frm, PerOrgSys.emPerOrgType t)
        {
            InitializeComponent();
            this.frmAdd = frm;
            this.setType = t;
        }

        /// <summary>
        /// ID of the record being edited; stays null in add mode.
        /// </summary>
        string editID;
        /// <summary>
        /// Name as loaded by bindPerOrg, compared with the saved name after an edit to decide
        /// whether the user name must change too.
        /// </summary>
        string oldName;
        /// <summary>
        /// 修改银行使用，新窗口
        /// </summary>
        /// <param name="id"></param>
        public frmPerOrgAdd(string id, PerOrgSys.emPerOrgType t)
        {
            InitializeComponent();
            this.doType = "edit";
            this.editID = id;
            this.setType = t;
            btnAdd.Text = " 提 交";

            // Fills the fields during construction; frmPerOrgAdd_Load loads them again before the
            // form is shown.
            this.bindPerOrg();
        }

        private void frmPerOrgAdd_Load(object sender, EventArgs e)
        {
            this.setTitle();
            if (this.doType == "edit")
            {
                this.bindPerOrg();
            }
        }

        private void bindPerOrg()
        {
            PerOrgInfo info = PerOrgSys.getByID(this.editID);
            // When the record is not found, an error is shown and the dialog closes with the
            // fields left empty. The constructor's call leaves that to frmPerOrgAdd_Load, since
            // Close before the handle exists would dispose the form before it is shown.
            if (info == null)
            {
                if (!this.IsHandleCreated) return;
                Comm.winMsg(this, "未能提取资料", MessageBoxIcon.Error);
                this.Close();
                return;
            }
            this.txtName.Text = info.PerOrgName;
            this.txtRemark.Text = info.Remark;
            this.oldName = info.PerOrgName;
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        private void setTitle()
        {
            string strTitle;
            if (this.doType == "add")
            {
                strTitle = "添加";
            }
            else
            {
                strTitle = "修改";
            }
            // For example, edit mode with type person gives "修改" followed by
            // Comm.getPerOrgTypeStr's text for person.
            strTitle = strTitle + Comm.getPerOrgTypeStr(this.setType);

            this.Text = this.lblTitle.Text = strTitle;
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Keeps submit disabled while the name is blank or whitespace; isHaveName also
            // disables it on a duplicate, and the next keystroke re-enables it.
            this.btnAdd.Enabled = this.txtName.Text.Trim() != string.Empty;
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // Skips the duplicate check when focus moved to Cancel, so the dialog can be closed
            // without a warning.
            if (this.btnCacel.Focused)
            {
                return;
            }
            string name = txtName.Text.Trim();
            if (name == string.Empty)
            {
                return;
            }

            this.isHaveName(name);
        }

        /// <summary>
        /// Returns true when the name is taken; in edit mode editID is passed along with the name.
        /// The check uses the trimmed text before chkStr and the '&amp;' replacement, so add and
        /// edit still handle a -2 duplicate result.
        /// </summary>
        private bool isHaveName(string name)
        {
            bool exists;
            if (this.doType == "add")
            {
                exists = PerOrgSys.isHavePerOrgByName(name);
            }
            else
            {
                exists = PerOrgSys.isHavePerOrgByName(this.editID, name);
            }
            if (exists)
            {
                Comm.winMsg(this, "已有此名称人员/单位，请改用其它名称！", MessageBoxIcon.Exclamation);
                this.txtName.Focus();
                this.btnAdd.Enabled = false;
            }
            return exists;
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            if (this.doType == "add")               //增加
            {
                this.add();
            }
            else                                    //修改
            {
                this.edit();
            }
        }

        private void btnCacel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void add()
        {
            // For example, a trimmed "A&B" is saved as "A-B", provided chkStr leaves the rest
            // unchanged.
            string name = Comm.chkStr(this.txtName.Text.Trim()).Replace("&", "-");
            if (!this.validateName(name))
            {
                return;
            }
            // A new record gets an empty ID. "-1" means failure, "-2" means a duplicate name, and
            // any other result is treated as success.
            string result = PerOrgSys.add(new PerOrgInfo("", name, (byte)this.setType, Comm.chkStr(this.txtRemark.Text.Trim())));
            switch (result)
            {
                case "-1":
                    Comm.winMsg(this, "添加失败！请重新添加！", MessageBoxIcon.Error);
                    return;
                case "-2":
                    Comm.winMsg(this, "已有此名称人员或单位，请改名！", MessageBoxIcon.Error);
                    this.txtName.Focus();
                    return;
            }

            Comm.setStatus("添加人员/机构成功");
            //记录到日志
            LogSys.logAdd("添加" + Comm.getPerOrgTypeStr(this.setType) + "：" + name, Config.UserName);

            Comm.winMsg(this, "添加成功！", MessageBoxIcon.Information);
            // Lets the opener refresh with the new name and type; DialogResult is not set here, so
            // a modal caller sees Cancel after Close.
            this.frmAdd.reBindPerOrg(name, this.setType);
            this.Close();

        }


        /// <summary>
        /// 修改
        /// </summary>
        private void edit()
        {
            string name = Comm.chkStr(this.txtName.Text.Trim()).Replace("&", "-");
            if (!this.validateName(name))
            {
                return;
            }
            // -2 means another record has this name and 1 means saved; any other value falls
            // through to the failure message.
            int n = PerOrgSys.edit(new PerOrgInfo(this.editID, name, (byte)this.setType, Comm.chkStr(this.txtRemark.Text.Trim())));
            if (n == -2)
            {
                Comm.winMsg(this, "已有此名称其它人员/单位，请改名！", MessageBoxIcon.Error);
                this.txtName.Focus();
                return;
            }
            else if (n == 1)
            {
                // Only a renamed person triggers Users.eidtName with the old and new names. If
                // that person is the logged-in user, Config.UserName is updated so that this and
                // later log entries carry the new name.
                if (this.setType == PerOrgSys.emPerOrgType.person && this.oldName != name)
                {
                    Users.eidtName(this.oldName, name);
                    //修改当前用户缓存
                    if (Config.UserName == this.oldName)
                    {
                        Config.UserName = name;
                    }
                }
                //记录到日志
                LogSys.logAdd("修改" + Comm.getPerOrgTypeStr(this.setType) + "：" + name, Config.UserName);

                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            Comm.winMsg(this, "修改失败!", MessageBoxIcon.Error);
        }


        /// <summary>
        /// Rejects an empty name; the button state only tracks the raw text, so this check runs
        /// again on the sanitized value.
        /// </summary>
        private bool validateName(string name)
        {
            if (name == string.Empty)
            {
                Comm.winMsg(this, "请填写名称！", MessageBoxIcon.Exclamation);
                this.txtName.Focus();
                return false;
            }

            return true;
        }

        private void frmPerOrgAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Turns Enter into Tab so the fields can be stepped through; this works because
            // KeyPreview lets the form see keys before its controls.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }
    }
}
