/*
 * Base for pages shown inside the main window. The constructor makes the form a borderless,
 * non-top-level child that docks to fill its parent. OnLoad walks every nested control to adjust
 * tool strips and grids before the base load runs.
 */
using System;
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
            fitMono(this.Controls);
            base.OnLoad(e);
        }

        /// <summary>
        /// Mono 把透明底色的系统风格工具栏画成黑色，改用管理器风格；表格行高不足以容下
        /// 中文字体的一行时，Mono 不画单元格文字，行高至少为字高加 8。读 RowTemplate.Height 时 Mono 给模板建一个
        /// 行样式，此后每行共用它（改一行的底色就改了全部），所以换上一个新的模板行
        /// </summary>
        private static void fitMono(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                ToolStrip bar = c as ToolStrip;
                if (bar != null && bar.RenderMode == ToolStripRenderMode.System)
                {
                    bar.RenderMode = ToolStripRenderMode.ManagerRenderMode;
                }
                DataGridView grid = c as DataGridView;
                if (grid != null)
                {
                    // Example: with a 12-pixel font and a 10-pixel template, the new template gets
                    // height 20. A taller existing template height is kept.
                    grid.RowTemplate = new DataGridViewRow { Height = Math.Max(grid.RowTemplate.Height, (grid.DefaultCellStyle.Font ?? grid.Font).Height + 8) };
                }
                fitMono(c.Controls);
            }
        }
    }
}
