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
    }
}
