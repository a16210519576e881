using System.Windows.Forms;

namespace Selvetix.Finance.WinUI.Module
{
    /// <summary>
    /// 页面内容面板
    /// </summary>
    public class panelMenu : Panel
    {
    }
}
