/*
 * Label for page titles, drawn in a bold 10-point font in dark blue. TextTitle simply reads and
 * writes Text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Finance.WinUI.Module
{
    /// <summary>
    /// 页面标题
    /// </summary>
    public class picLabel : Label
    {
        public picLabel()
        {
            this.Font = new Font("宋体", 10F, FontStyle.Bold);
            this.ForeColor = Color.DarkBlue;
        }

        public string TextTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
    }
}
