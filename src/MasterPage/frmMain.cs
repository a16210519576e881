/*
 * Main window with a menu bar on top, a status strip at the bottom and a panel filling the rest.
 * Each menu item shows a new page in that panel. The constructor hands its status label and
 * progress bar to Comm, so the shared status helpers draw here. showForm disposes the page already
 * in the panel before adding the new one, so only one page exists at a time.
 */
using System;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Admin.PerOrg;
using Selvetix.Finance.WinUI.Admin.User;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Stat;

namespace Selvetix.Finance.WinUI.MasterPage
{
    /// <summary>
    /// 主窗口：菜单打开的页面填满内容区，替换前一个页面
    /// </summary>
    internal sealed class frmMain : Form
    {
        private MenuStrip menu;
        private Panel panContent;
        private StatusStrip status;

        public frmMain()
        {
            this.menu = new MenuStrip();
            this.panContent = new Panel { Dock = DockStyle.Fill };
            this.status = new StatusStrip();
            // Spring lets the label take the spare width, which pushes the progress bar to the
            // right end.
            Comm.StatusLabel = new ToolStripStatusLabel("就绪") { Spring = true, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            Comm.ProBar = new ToolStripProgressBar { Visible = false };
            this.status.Items.AddRange(new ToolStripItem[] { Comm.StatusLabel, Comm.ProBar });

            ToolStripMenuItem admin = new ToolStripMenuItem("系统管理");
            this.addItem(admin, "用户管理", () => new frmUserAdmin());
            this.addItem(admin, "人员/银行/机构", () => new frmPerOrgList());
            ToolStripMenuItem stat = new ToolStripMenuItem("统计报表");
            this.addItem(stat, "收支明细表", () => new frmInOutList());
            this.addItem(stat, "资金流动明细表", () => new frmMoneyInOut());
            this.addItem(stat, "账户资金流动表", () => new frmAccInOutStat());
            this.addItem(stat, "月收支对比表", () => new frmInOutMonthComp());
            this.addItem(stat, "年度收支统计表", () => new frmInOutYear());
            this.addItem(stat, "人员收支统计", () => new frmPerInout());
            // The statistics menu is added before the admin menu, so it comes first on the bar.
            this.menu.Items.Add(stat);
            this.menu.Items.Add(admin);

            // The fill panel is added before the menu and status strip, so docking places those
            // first and the panel takes the space left over.
            this.Controls.Add(this.panContent);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.status);
            this.MainMenuStrip = this.menu;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Application.ProductName + " - " + Config.UserName;
        }

        private void addItem(ToolStripMenuItem parent, string text, Func<FormInnerBase> create)
        {
            // create runs on every click, so each click builds a new page instance.
            parent.DropDownItems.Add(text, null, (s, e) => this.showForm(create()));
        }

        /// <summary>
        /// 在内容区显示页面，关闭前一个页面
        /// </summary>
        internal void showForm(FormInnerBase frm)
        {
            while (this.panContent.Controls.Count > 0)
            {
                // Disposing a control also removes it from the panel, so the loop ends once the
                // collection is empty.
                this.panContent.Controls[0].Dispose();
            }
            this.panContent.Controls.Add(frm);
            frm.Show();
        }
    }
}
