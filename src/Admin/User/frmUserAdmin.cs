/*
 * Lists the program's users as large icons and offers add, edit and delete from the toolbar, the
 * context menu, item activation and the Delete key. bind rebuilds the whole list from
 * Config.Users, and each successful change calls it again. disMsg shows a short confirmation in a
 * yellow label, which a one-shot timer hides after two seconds.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.MasterPage;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;
using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Admin.User
{
    /// <summary>
    /// 用户管理
    /// </summary>
    internal sealed class frmUserAdmin : FormInnerBase
    {
        private ImageList imgList;
        /// <summary>
        /// Entries split from Config.Users on '&amp;'; replaced on every bind.
        /// </summary>
        private string[] collUser;
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStrip toolSTop;
        private ToolStripButton tbtnAdd;
        private ToolStripButton tbtnEdit;
        private ToolStripButton tbtnDel;
        private Label lblMsg;
        private ListView lvUser;

        public frmUserAdmin()
        {
            this.InitializeComponent();

            // Every item uses image index 0, the single user icon, drawn at 42×42.
            imgList = new ImageList();
            this.imgList.ImageSize = new System.Drawing.Size(42, 42);
            this.imgList.Images.Add(Properties.Resources.user);
            this.lvUser.LargeImageList = imgList;
        }

        private void frmUserAdmin_Load(object sender, EventArgs e)
        {
            this.bind();
            Comm.setStatus("就绪");

            this.Focus();
        }

        private void bind()
        {
            // Each entry must contain a comma, and the text before the first comma is shown;
            // "amy,x&bob,y" lists "amy" and "bob".
            collUser = Config.Users.Split('&');

            this.lvUser.Items.Clear();
            foreach (string strOne in collUser)
            {
                this.lvUser.Items.Add(strOne.Substring(0, strOne.IndexOf(',')), 0);
            }

        }

        private void lvUser_ItemActivate(object sender, EventArgs e)
        {
            this.edit();
        }

        private void tbtnDel_Click(object sender, EventArgs e)
        {
            this.del();
        }

        private void del()
        {
            if (this.lvUser.SelectedItems.Count < 1)
            {
                return;
            }
            // MultiSelect is off, so the first selected item is the only one.
            string userName = this.lvUser.SelectedItems[0].Text;
            // Stops the logged-in user, as held in Config.UserName, from deleting themselves.
            if (userName == Config.UserName)
            {
                Comm.winMsg(this, "不能删除自己！", MessageBoxIcon.Information);
                return;
            }
            // Only an OK from the confirmation box goes on to delete.
            if (Comm.myMsgBox(this, "确定删除用户 " + userName + " ?", "删除提示", Comm.emMsgIcon.疑问, false) != DialogResult.OK)
            {
                return;
            }

            Users.del(userName);
            // Rebuilds the list from Config.Users after the delete.
            this.bind();

            this.disMsg("删除用户成功.");
            //记录到日志
            LogSys.logAdd("删除用户：" + userName, Config.UserName);
        }

        private void tbtnEdit_Click(object sender, EventArgs e)
        {
            this.edit();
        }

        private void edit()
        {
            if (this.lvUser.SelectedItems.Count < 1)
            {
                return;
            }

            string userName = this.lvUser.SelectedItems[0].Text;

            // Opens with the selected name and false, while tbtnAdd_Click passes an empty name and
            // true; the list reloads only when the dialog returns OK.
            frmUserAdd frm = new frmUserAdd(userName, false);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                this.bind();
                this.disMsg("修改用户成功");
            }
        }

        private void lvUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.del();
            }
        }

        private void tbtnAdd_Click(object sender, EventArgs e)
        {
            frmUserAdd frm = new frmUserAdd("", true);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                this.disMsg("添加用户成功！");
                this.bind();
            }
        }

        #region"信息发布"
        private void disMsg(string msg)
        {
            if (msg == string.Empty)
            {
                return;
            }
            Comm.setStatus(msg);
            // Each call starts its own two-second timer; with AutoReset false it fires once.
            System.Timers.Timer t_msg = new System.Timers.Timer(2000);
            t_msg.AutoReset = false;
            t_msg.SynchronizingObject = this;
            t_msg.Elapsed += new System.Timers.ElapsedEventHandler(this.OnMsgTimedEvent);
            this.lblMsg.Text = msg;
            this.lblMsg.Visible = true;
            t_msg.Start();
        }

        /// <summary>
        /// The form is the timer's SynchronizingObject, so Elapsed runs on the UI thread; any
        /// exception while hiding the label is ignored.
        /// </summary>
        private void OnMsgTimedEvent(object source, ElapsedEventArgs e)
        {
            try
            {
                this.lblMsg.Text = "";
                this.lblMsg.Visible = false;
            }
            catch { }

        }

        #endregion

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
            components = new System.ComponentModel.Container();
            picLabel picLabel1;
            Panel panel1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserAdmin));
            toolSTop = new ToolStrip();
            tbtnAdd = new ToolStripButton();
            tbtnEdit = new ToolStripButton();
            tbtnDel = new ToolStripButton();
            lblMsg = new Label();
            lvUser = new ListView();
            contextMenuStrip1 = new ContextMenuStrip(components);
            添加ToolStripMenuItem = new ToolStripMenuItem();
            修改ToolStripMenuItem = new ToolStripMenuItem();
            删除ToolStripMenuItem = new ToolStripMenuItem();
            picLabel1 = new picLabel();
            panel1 = new Panel();
            Panel panTop = new Panel();
            Panel panel2 = new Panel();
            panel1.SuspendLayout();
            toolSTop.SuspendLayout();
            panTop.SuspendLayout();
            panel2.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new System.Drawing.Point(5, 7);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new System.Drawing.Size(69, 18);
            picLabel1.TabIndex = 3;
            picLabel1.TextTitle = "用户管理";
            // 
            // panel1
            // 
            panel1.Controls.Add(toolSTop);
            panel1.Dock = System.Windows.Forms.DockStyle.Right;
            panel1.Location = new System.Drawing.Point(403, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(218, 30);
            panel1.TabIndex = 2;
            // 
            // toolSTop
            // 
            toolSTop.AllowMerge = false;
            toolSTop.AutoSize = false;
            toolSTop.BackColor = System.Drawing.Color.Transparent;
            toolSTop.CanOverflow = false;
            toolSTop.Dock = System.Windows.Forms.DockStyle.None;
            toolSTop.Font = new System.Drawing.Font("宋体", 9F);
            toolSTop.GripMargin = new System.Windows.Forms.Padding(0);
            toolSTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolSTop.Items.AddRange(new ToolStripItem[] {
            tbtnAdd,
            tbtnEdit,
            tbtnDel});
            toolSTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolSTop.Location = new System.Drawing.Point(45, 9);
            toolSTop.Name = "toolSTop";
            toolSTop.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            toolSTop.Size = new System.Drawing.Size(161, 23);
            toolSTop.TabIndex = 1;
            // 
            // tbtnAdd
            // 
            tbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tbtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbtnAdd.Image")));
            tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnAdd.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tbtnAdd.Name = "tbtnAdd";
            tbtnAdd.Size = new System.Drawing.Size(33, 20);
            tbtnAdd.Text = "添加";
            tbtnAdd.Click += new System.EventHandler(tbtnAdd_Click);
            // 
            // tbtnEdit
            // 
            tbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
            tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnEdit.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tbtnEdit.Name = "tbtnEdit";
            tbtnEdit.Size = new System.Drawing.Size(33, 20);
            tbtnEdit.Text = "修改";
            tbtnEdit.Click += new System.EventHandler(tbtnEdit_Click);
            // 
            // tbtnDel
            // 
            tbtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tbtnDel.Image = ((System.Drawing.Image)(resources.GetObject("tbtnDel.Image")));
            tbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnDel.Name = "tbtnDel";
            tbtnDel.Size = new System.Drawing.Size(33, 20);
            tbtnDel.Text = "删除";
            tbtnDel.Click += new System.EventHandler(tbtnDel_Click);
            // 
            // panTop
            // 
            panTop.BackColor = System.Drawing.Color.WhiteSmoke;
            panTop.Controls.Add(lblMsg);
            panTop.Controls.Add(picLabel1);
            panTop.Controls.Add(panel1);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Margin = new System.Windows.Forms.Padding(0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(621, 30);
            panTop.TabIndex = 7;
            // 
            // lblMsg
            // 
            lblMsg.AutoSize = true;
            lblMsg.BackColor = System.Drawing.Color.Yellow;
            lblMsg.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblMsg.ForeColor = System.Drawing.Color.Black;
            lblMsg.Location = new System.Drawing.Point(124, 7);
            lblMsg.Name = "lblMsg";
            lblMsg.Padding = new System.Windows.Forms.Padding(3);
            lblMsg.Size = new System.Drawing.Size(55, 20);
            lblMsg.TabIndex = 5;
            lblMsg.Text = "lblMsg";
            lblMsg.Visible = false;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.White;
            panel2.Controls.Add(lvUser);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 30);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(20);
            panel2.Size = new System.Drawing.Size(621, 341);
            panel2.TabIndex = 8;
            // 
            // lvUser
            // 
            lvUser.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            lvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lvUser.ContextMenuStrip = contextMenuStrip1;
            lvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            lvUser.Location = new System.Drawing.Point(20, 20);
            lvUser.MultiSelect = false;
            lvUser.Name = "lvUser";
            lvUser.Size = new System.Drawing.Size(581, 301);
            lvUser.TabIndex = 0;
            lvUser.UseCompatibleStateImageBehavior = false;
            lvUser.ItemActivate += new System.EventHandler(lvUser_ItemActivate);
            lvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(lvUser_KeyDown);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new System.Drawing.Font("宋体", 9F);
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            添加ToolStripMenuItem,
            修改ToolStripMenuItem,
            删除ToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(95, 70);
            // 
            // 添加ToolStripMenuItem
            // 
            添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            添加ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            添加ToolStripMenuItem.Text = "添加";
            添加ToolStripMenuItem.Click += new System.EventHandler(tbtnAdd_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            修改ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            修改ToolStripMenuItem.Text = "修改";
            修改ToolStripMenuItem.Click += new System.EventHandler(tbtnEdit_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new System.EventHandler(tbtnDel_Click);
            // 
            // frmUserAdmin
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(621, 371);
            Controls.Add(panel2);
            Controls.Add(panTop);
            Name = "frmUserAdmin";
            Text = "frmUserAdmin";
            Load += new System.EventHandler(frmUserAdmin_Load);
            panel1.ResumeLayout(false);
            toolSTop.ResumeLayout(false);
            toolSTop.PerformLayout();
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            panel2.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
