/*
 * One dialog serves two jobs, chosen by isAdd: adding a user with a name and password, or setting
 * a new password for an existing user whose name box is read-only. On submit it cleans the input
 * and, in add mode, rejects empty or existing names. It then calls Users.add or Users.editPwd,
 * writes a log entry under the current Config.UserName, and closes with OK. Cancel closes through
 * the button's own DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Admin.User
{
    /// <summary>
    /// 添加用户 / 修改密码
    /// </summary>
    internal sealed class frmUserAdd : Form
    {
        private TextBox txtName;
        private TextBox txtPwd;
        private Button btnOK;
        private Button btnCancel;
        private bool isAdd;

        public frmUserAdd(string userName, bool isAdd)
        {
            this.isAdd = isAdd;
            // In password mode the name comes from the caller and cannot be edited, because it
            // identifies whose password changes.
            this.txtName = new TextBox { Location = new System.Drawing.Point(70, 15), Width = 150, MaxLength = 50, Text = userName, ReadOnly = !isAdd };
            this.txtPwd = new TextBox { Location = new System.Drawing.Point(70, 45), Width = 150, UseSystemPasswordChar = true };
            this.btnOK = new Button { Text = " 提 交", Location = new System.Drawing.Point(70, 80), Width = 70, Image = Properties.Resources.dui14, TextImageRelation = TextImageRelation.ImageBeforeText };
            this.btnCancel = new Button { Text = " 取 消", Location = new System.Drawing.Point(150, 80), Width = 70, Image = Properties.Resources.close, TextImageRelation = TextImageRelation.ImageBeforeText, DialogResult = DialogResult.Cancel };
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.Controls.Add(new Label { Text = "用户名", Location = new System.Drawing.Point(15, 18), AutoSize = true });
            this.Controls.Add(new Label { Text = isAdd ? "密  码" : "新密码", Location = new System.Drawing.Point(15, 48), AutoSize = true });
            this.Controls.AddRange(new Control[] { this.txtName, this.txtPwd, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(245, 120);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = isAdd ? "添加用户" : "修改密码";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.isAdd)
            {
                // 用户名里的分隔符 & 和 , 会打乱 Config.Users
                string name = Comm.chkStr(this.txtName.Text.Trim()).Replace("&", "-").Replace(",", "-");
                // Checked after trimming and replacement, so a name made only of spaces is
                // rejected.
                if (name == string.Empty)
                {
                    Comm.winMsg(this, "请填写用户名！", MessageBoxIcon.Exclamation);
                    this.txtName.Focus();
                    return;
                }
                // The check uses the cleaned name, so "a&b" and "a-b" count as the same user.
                if (Users.isHave(name))
                {
                    Comm.winMsg(this, "已有此用户，请改用其它名称！", MessageBoxIcon.Exclamation);
                    this.txtName.Focus();
                    return;
                }
                // Only & is replaced in the password; commas are kept.
                Users.add(name, this.txtPwd.Text.Replace("&", "-"));
                LogSys.logAdd("添加用户：" + name, Config.UserName);
            }
            else
            {
                // Uses the box text as given by the caller, without the cleaning done for new
                // names.
                Users.editPwd(this.txtName.Text, this.txtPwd.Text.Replace("&", "-"));
                LogSys.logAdd("修改用户密码：" + this.txtName.Text, Config.UserName);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
