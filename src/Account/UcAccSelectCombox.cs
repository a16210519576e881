/*
 * A read-only text box that, when clicked, opens a small modal list of the accounts in
 * AccountSys.AccSimple. The chosen key goes into accountID and the chosen name into the text box.
 * When SelectType is exactly "all", an extra first entry with key "" stands for every account, and
 * picking it clears the text. AccTextChanged is raised only when the picked key differs from the
 * stored one, so cancelling or re-picking the same account raises nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// 账户选择：showAccSelect 打开账户列表，SelectType 为 "all" 时首项为全部（AccountID 为 ""）
    /// </summary>
    internal sealed class UcAccSelectCombox : UserControl
    {
        private TextBox txtAcc;
        /// <summary>
        /// Starts as "", the same key as the "all" entry. Picking that entry before any other
        /// choice therefore matches and raises no event.
        /// </summary>
        private string accountID = "";

        /// <summary>
        /// 所选账户改变时发生
        /// </summary>
        public event EventHandler AccTextChanged;

        public UcAccSelectCombox()
        {
            this.txtAcc = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };
            this.txtAcc.Click += (s, e) => this.showAccSelect();
            this.Controls.Add(this.txtAcc);
        }

        public string SelectType { get; set; }

        public string AccountName
        {
            get { return this.txtAcc.Text; }
            set { this.txtAcc.Text = value; }
        }

        public string AccountID
        {
            get { return this.accountID; }
        }

        /// <summary>
        /// 列出账户供选择，选中的账户与原来不同时引发 AccTextChanged
        /// </summary>
        public void showAccSelect()
        {
            ListBox lbAcc = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Value", ValueMember = "Key" };
            if (this.SelectType == "all")
            {
                lbAcc.Items.Add(new KeyValuePair<string, string>("", "全部"));
            }
            foreach (KeyValuePair<string, AccountSimple> acc in AccountSys.AccSimple)
            {
                lbAcc.Items.Add(new KeyValuePair<string, string>(acc.Key, acc.Value.Name));
            }
            object picked = null;
            using (Form frm = new Form { Text = "选择账户", ClientSize = new System.Drawing.Size(200, 260), StartPosition = FormStartPosition.CenterParent,
                FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false })
            {
                // Only a double-click closes the list with OK, since the dialog has no OK button.
                // Closing the window any other way leaves picked null. A double-click with no row
                // selected gives OK but a null SelectedItem, which also ends the method.
                lbAcc.DoubleClick += (s, e) => frm.DialogResult = DialogResult.OK;
                frm.Controls.Add(lbAcc);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    picked = lbAcc.SelectedItem;
                }
            }
            if (picked == null || ((KeyValuePair<string, string>)picked).Key == this.accountID)
            {
                return;
            }
            KeyValuePair<string, string> pick = (KeyValuePair<string, string>)picked;
            this.accountID = pick.Key;
            // The "all" entry leaves the box empty rather than showing its label.
            this.AccountName = pick.Key == "" ? "" : pick.Value;
            if (this.AccTextChanged != null)
            {
                this.AccTextChanged(this, EventArgs.Empty);
            }
        }
    }
}
