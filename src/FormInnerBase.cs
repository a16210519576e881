using System;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Finance.WinUI
{
    /// <summary>
    /// 主窗口内嵌页面的基类：无边框，填满主窗口的内容区
    /// </summary>
    public class FormInnerBase : Form
    {
        public FormInnerBase()
        {
            this.TopLevel = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Dock = DockStyle.Fill;
        }

        protected override void OnLoad(EventArgs e)
        {
            useParentColor(this.Controls);
            base.OnLoad(e);
        }

        /// <summary>
        /// Mono 把透明底色的工具栏画成黑色，改用所在面板的底色
        /// </summary>
        private static void useParentColor(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is ToolStrip && c.BackColor == Color.Transparent)
                {
                    c.BackColor = c.Parent.BackColor;
                }
                useParentColor(c.Controls);
            }
        }
    }
}
