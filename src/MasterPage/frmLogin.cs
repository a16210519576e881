/*
 * Login dialog built in code. OK checks the entered name and password with Users.check. Only on
 * success does it store the name in Config.UserName and close with DialogResult.OK. A failed check
 * shows an error and keeps the dialog open with focus on the password box. Cancel and Escape close
 * it with DialogResult.Cancel, which Program treats as not logged in.
 */
using System;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.MasterPage
{
    /// <summary>
    /// 用户登录
    /// </summary>
    internal sealed class frmLogin : Form
    {
        private TextBox txtName;
        private TextBox txtPwd;
        private Button btnOK;
        private Button btnCancel;

        public frmLogin()
        {
            this.txtName = new TextBox { Location = new System.Drawing.Point(70, 15), Width = 150 };
            this.txtPwd = new TextBox { Location = new System.Drawing.Point(70, 45), Width = 150, UseSystemPasswordChar = true };
            this.btnOK = new Button { Text = "登 录", Location = new System.Drawing.Point(70, 80), Width = 70 };
            // Setting DialogResult on the button closes the modal dialog without any handler.
            this.btnCancel = new Button { Text = "取 消", Location = new System.Drawing.Point(150, 80), Width = 70, DialogResult = DialogResult.Cancel };
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.Controls.Add(new Label { Text = "用户名", Location = new System.Drawing.Point(15, 18), AutoSize = true });
            this.Controls.Add(new Label { Text = "密  码", Location = new System.Drawing.Point(15, 48), AutoSize = true });
            this.Controls.AddRange(new Control[] { this.txtName, this.txtPwd, this.btnOK, this.btnCancel });
            // Enter presses btnOK, so pressing Enter in either box tries to log in.
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(245, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录 - " + Application.ProductName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the name is trimmed; the password is compared exactly as typed, spaces
            // included.
            string name = this.txtName.Text.Trim();
            if (!Users.check(name, this.txtPwd.Text))
            {
                Comm.winMsg(this, "用户名或密码错误！", MessageBoxIcon.Error);
                this.txtPwd.Focus();
                return;
            }
            Config.UserName = name;
            this.DialogResult = DialogResult.OK;
        }
    }
}
