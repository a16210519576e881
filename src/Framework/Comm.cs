/*
 * Shared UI helpers: status text and a progress bar on the main window, message boxes, null-string
 * handling, type labels and report date ranges. The status and progress calls do nothing until
 * StatusLabel and ProBar are assigned, so any form may call them. A progress run is initProbar,
 * then one addProBar per step, then closeProBar.
 */
using System;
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
        /// <summary>
        /// Progress bar used by initProbar, addProBar and closeProBar. While it is null, those
        /// calls are skipped.
        /// </summary>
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
            // A maximum below 1 is raised to 1, so a count of zero or less still gives a valid
            // bar.
            ProBar.Maximum = max < 1 ? 1 : max;
            ProBar.Value = 0;
            ProBar.Visible = true;
        }

        internal static void addProBar()
        {
            // Steps past Maximum are ignored, so Value never goes out of range.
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
            // The first enum member maps to the question icon and any other value to the warning
            // icon.
            return MessageBox.Show(owner, msg, caption, MessageBoxButtons.OKCancel,
                icon == emMsgIcon.疑问 ? MessageBoxIcon.Question : MessageBoxIcon.Warning,
                defCancel ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 输入文字处理：空值变为空串（SQL 都用参数，文字不必转义）
        /// </summary>
        internal static string chkStr(string str)
        {
            return str ?? string.Empty;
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

        /// <summary>
        /// 按日期标签取时段 [开始, 结束]，都是整天：1D（及其它）当天，oD 前一天，nW 本周，oW 上周，nM 本月，
        /// oM 上月，nG 本季度，nY 本年；1W、1M、3M、6M、1Y 为截至当天的一周、一月、三月、半年、一年；
        /// all 所有日期；6nM 截至当月的六个自然月
        /// </summary>
        internal static DateTime[] getDateStart_End(string tag, DateTime day)
        {
            day = day.Date;
            // This is the Monday of the current week. DayOfWeek counts Sunday as 0, so (value + 6)
            // % 7 is the number of days since Monday; for a Sunday that is 6 days back.
            DateTime week = day.AddDays(-(((int)day.DayOfWeek + 6) % 7));
            DateTime month = new DateTime(day.Year, day.Month, 1);
            DateTime start, end = day;
            switch (tag)
            {
                case "oD": start = end = day.AddDays(-1); break;
                case "nW": start = week; end = week.AddDays(6); break;
                case "oW": start = week.AddDays(-7); end = week.AddDays(-1); break;
                case "nM": start = month; end = month.AddMonths(1).AddDays(-1); break;
                case "oM": start = month.AddMonths(-1); end = month.AddDays(-1); break;
                // Quarter start: for May, (5 - 1) % 3 = 1, so the range runs from 1 April to 30
                // June.
                case "nG": start = month.AddMonths(-((day.Month - 1) % 3)); end = start.AddMonths(3).AddDays(-1); break;
                case "nY": start = new DateTime(day.Year, 1, 1); end = start.AddYears(1).AddDays(-1); break;
                case "1W": start = day.AddDays(-6); break;
                case "1M": start = day.AddMonths(-1).AddDays(1); break;
                case "3M": start = day.AddMonths(-3).AddDays(1); break;
                case "6M": start = day.AddMonths(-6).AddDays(1); break;
                case "1Y": start = day.AddYears(-1).AddDays(1); break;
                case "6nM": start = month.AddMonths(-5); end = month.AddMonths(1).AddDays(-1); break;
                // The end is one day short of DateTime.MaxValue, so end.AddDays(1) below cannot
                // overflow.
                case "all": start = new DateTime(1900, 1, 1); end = DateTime.MaxValue.Date.AddDays(-1); break;
                default: start = day; break;
            }
            // The end day becomes its last second, e.g. 31 March becomes 31 March 23:59:59, so
            // times within that day still fall inside the range.
            return new DateTime[] { start, end.AddDays(1).AddSeconds(-1) };
        }
    }
}
