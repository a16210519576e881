using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Framework
{
    /// <summary>
    /// 公用方法：状态栏、进度条、消息框、字符串处理
    /// </summary>
    internal static class Comm
    {
        /// <summary>
        /// 主窗口的状态文字和进度条，由主窗口设置；未设置时（没有主窗口）不显示
        /// </summary>
        internal static ToolStripStatusLabel StatusLabel;
        internal static ToolStripProgressBar ProBar;

        internal enum emMsgIcon
        {
            疑问,
            警告
        }

        internal static void setStatus(string msg)
        {
            if (StatusLabel != null)
            {
                StatusLabel.Text = msg;
            }
        }

        internal static void initProbar(int max)
        {
            if (ProBar == null)
            {
                return;
            }
            ProBar.Maximum = max < 1 ? 1 : max;
            ProBar.Value = 0;
            ProBar.Visible = true;
        }

        internal static void addProBar()
        {
            if (ProBar != null && ProBar.Value < ProBar.Maximum)
            {
                ProBar.Value++;
            }
        }

        internal static void closeProBar()
        {
            if (ProBar != null)
            {
                ProBar.Visible = false;
            }
        }

        internal static void winMsg(IWin32Window owner, string msg, MessageBoxIcon icon)
        {
            MessageBox.Show(owner, msg, Application.ProductName, MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// 确认框，返回 OK 或 Cancel；defCancel 为真时默认按钮为取消
        /// </summary>
        internal static DialogResult myMsgBox(IWin32Window owner, string msg, string caption, emMsgIcon icon, bool defCancel = false)
        {
            return MessageBox.Show(owner, msg, caption, MessageBoxButtons.OKCancel,
                icon == emMsgIcon.疑问 ? MessageBoxIcon.Question : MessageBoxIcon.Warning,
                defCancel ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 输入文字处理：空值变为空串，单引号换成全角
        /// </summary>
        internal static string chkStr(string str)
        {
            return str == null ? string.Empty : str.Replace("'", "’");
        }

        internal static string getPerOrgTypeStr(PerOrgSys.emPerOrgType t)
        {
            switch (t)
            {
                case PerOrgSys.emPerOrgType.person:
                    return "人员";
                case PerOrgSys.emPerOrgType.bank:
                    return "银行";
                case PerOrgSys.emPerOrgType.company:
                    return "机构";
                default:
                    return "停用机构";
            }
        }
    }
}
