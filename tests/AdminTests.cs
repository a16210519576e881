/*
 * UI tests for sign-in, user administration and the person, bank and organisation list, each
 * starting from a fresh database. Open reaches a screen through the main window's menu. The
 * handlers passed after each Ui.Run body are lined up with the dialogs and message boxes the steps
 * are expected to raise, in order. Fill and AddPerOrg build those handlers, and each test then
 * checks the collected messages, the Config user settings and the Log row count.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI;
using Selvetix.Finance.WinUI.Admin.PerOrg;
using Selvetix.Finance.WinUI.Admin.User;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.MasterPage;
using Xunit;

namespace Selvetix.Finance.Tests
{
    public class AdminTests
    {
        /// <summary>Opens a screen from the main window's menu and returns it.</summary>
        internal static T Open<T>(frmMain main, string item) where T : FormInnerBase
        {
            // Only second-level menu items are searched; the first with this exact text is
            // clicked, and Single throws unless exactly one T sits in the main window's first
            // Panel.
            ToolStripMenuItem found = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).OfType<ToolStripMenuItem>().First(i => i.Text == item);
            found.PerformClick();
            return main.Controls.OfType<Panel>().First().Controls.OfType<T>().Single();
        }

        private static Action<Form> Fill(string name, string pwd)
        {
            return f =>
            {
                // A null name leaves the name box untouched, for the edit dialog where only the
                // password changes.
                if (name != null) Ui.Get<TextBox>(f, "txtName").Text = name;
                Ui.Get<TextBox>(f, "txtPwd").Text = pwd;
                Ui.Get<Button>(f, "btnOK").PerformClick();
                // An add-user dialog that OK left open (blank or duplicate name) is cancelled so
                // its modal call returns; the login dialog stays open so one handler can try
                // several logins.
                if (f.DialogResult == DialogResult.None && f is frmUserAdd) f.DialogResult = DialogResult.Cancel;
            };
        }

        private static string[] ListedUsers(frmUserAdmin frm)
        {
            return Ui.Get<ListView>(frm, "lvUser").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        private static void Select(ListView lv, string text)
        {
            // Clearing first leaves this item as the only selection the handler sees.
            lv.SelectedItems.Clear();
            lv.Items.Cast<ListViewItem>().First(i => i.Text == text).Selected = true;
        }

        private static long LogRows()
        {
            return (long)SqliteHelper.scalar("SELECT COUNT(*) FROM Log");
        }

        [Fact]
        public void LoginChecksNameAndPassword()
        {
            Ui.FreshDb();
            Config.Users = "admin,&bob,pw";
            Config.UserName = "";
            DialogResult result = DialogResult.None;
            Ui ui = Ui.Run(u => result = new frmLogin().ShowDialog(),
                f =>
                {
                    // The wrong password and the blank pair raise the same message each, the only
                    // two expected; the third try closes the dialog with OK.
                    Fill("bob", "wrong")(f);
                    Assert.Equal("", Config.UserName);
                    Fill("", "")(f);
                    Fill("bob", "pw")(f);
                }, Ui.Ok, Ui.Ok);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new[] { "用户名或密码错误！", "用户名或密码错误！" }, ui.Messages);
            Assert.Equal("bob", Config.UserName);
        }

        [Fact]
        public void UsersAreAddedEditedAndDeleted()
        {
            Ui.FreshDb();
            Ui ui = Ui.Run(u =>
            {
                frmMain main = new frmMain();
                main.Show();
                frmUserAdmin frm = Open<frmUserAdmin>(main, "用户管理");
                // Four adds: amy and bob succeed, a blank name is refused and amy again is a
                // duplicate, matching the first handlers in order.
                Ui.Call(frm, "tbtnAdd_Click", null, EventArgs.Empty);
                Ui.Call(frm, "tbtnAdd_Click", null, EventArgs.Empty);
                Ui.Call(frm, "tbtnAdd_Click", null, EventArgs.Empty);
                Ui.Call(frm, "tbtnAdd_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "admin", "amy", "bob" }, ListedUsers(frm));

                Select(Ui.Get<ListView>(frm, "lvUser"), "bob");
                Ui.Call(frm, "tbtnEdit_Click", null, EventArgs.Empty);
                Assert.True(Users.check("bob", "new"));

                // Signed in as bob, deleting bob is refused; deleting amy asks for confirmation,
                // and the Ui.Ok answering it lets the delete proceed.
                Config.UserName = "bob";
                Select(Ui.Get<ListView>(frm, "lvUser"), "bob");
                Ui.Call(frm, "tbtnDel_Click", null, EventArgs.Empty);
                Select(Ui.Get<ListView>(frm, "lvUser"), "amy");
                Ui.Call(frm, "tbtnDel_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "admin", "bob" }, ListedUsers(frm));
                Ui.MessageHides(Ui.Get<Label>(frm, "lblMsg"), "删除用户成功.");
                main.Dispose();
            }, Fill("amy", "a"), Fill("bob", "b"), Fill("  ", "x"), Ui.Ok, Fill("amy", "c"), Ui.Ok, Fill(null, "new"),
               Ui.Ok, Ui.Ok);
            Assert.Equal(new[] { "请填写用户名！", "已有此用户，请改用其它名称！", "不能删除自己！", "确定删除用户 amy ?" }, ui.Messages);
            Assert.Equal("admin,&bob,new", Config.Users);
            // Four rows match the two adds, the password change and the one delete that went
            // through.
            Assert.Equal(4, LogRows());
        }

        private static Action<Form> AddPerOrg(string name, bool expectEnabled = true)
        {
            return f =>
            {
                Ui.Get<TextBox>(f, "txtName").Text = name;
                Button add = Ui.Get<Button>(f, "btnAdd");
                // A blank name leaves Add disabled, so that handler only checks this and closes
                // the dialog.
                Assert.Equal(expectEnabled, add.Enabled);
                if (expectEnabled) add.PerformClick();
                // A duplicate keeps the dialog open; cancelling lets the modal call return.
                if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
            };
        }

        [Fact]
        public void PersonsBanksAndOrganisationsAreAddedAndRenamed()
        {
            Ui.FreshDb();
            Config.Users = "admin,&bob,b";
            Config.UserName = "bob";
            Ui ui = Ui.Run(u =>
            {
                frmMain main = new frmMain();
                main.Show();
                frmPerOrgList frm = Open<frmPerOrgList>(main, "人员/银行/机构");
                ToolStrip bar = frm.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ToolStrip>()).Single();
                bar.Items.Cast<ToolStripItem>().First(i => i.Text == "添加人员").PerformClick();
                bar.Items.Cast<ToolStripItem>().First(i => i.Text == "添加银行").PerformClick();
                bar.Items.Cast<ToolStripItem>().First(i => i.Text == "添加机构").PerformClick();
                bar.Items.Cast<ToolStripItem>().First(i => i.Text == "添加人员").PerformClick();
                bar.Items.Cast<ToolStripItem>().First(i => i.Text == "添加人员").PerformClick();
                ListView lv = Ui.Get<ListView>(frm, "lvPerOrg");
                Assert.Equal(new[] { "bob 人员", "工行 银行", "单位 机构" },
                    lv.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
                // The entry added last is left selected.
                Assert.Equal("单位", lv.SelectedItems[0].Text);

                Select(lv, "bob");
                bar.Items.Cast<ToolStripItem>().First(i => i.Text == "修改").PerformClick();
                Assert.Equal("bobby", lv.SelectedItems[0].Text);

                // With the bank removed underneath the list, the edit fails with 未能提取资料 before any
                // dialog opens, so only a message handler answers it.
                SqliteHelper.execute("DELETE FROM PerOrg WHERE PerOrgName = '工行'");
                Select(lv, "工行");
                bar.Items.Cast<ToolStripItem>().First(i => i.Text == "修改").PerformClick();
                main.Dispose();
            }, AddPerOrg("bob"), Ui.Ok, AddPerOrg("工行"), Ui.Ok, AddPerOrg("单位"), Ui.Ok,
               AddPerOrg("bob"), Ui.Ok, AddPerOrg("  ", false),
               AddPerOrg("bobby"), Ui.Ok);
            Assert.Equal(new[] { "添加成功！", "添加成功！", "添加成功！", "已有此名称人员或单位，请改名！", "未能提取资料" }, ui.Messages);
            // Renaming the person bob to bobby also renamed the signed-in user in Config.Users and
            // Config.UserName.
            Assert.Equal("admin,&bobby,b", Config.Users);
            Assert.Equal("bobby", Config.UserName);
            // Three adds and the rename; the duplicate, the blank name and the failed edit add no
            // rows.
            Assert.Equal(4, LogRows());
        }
    }
}
