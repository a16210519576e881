/*
 * Modal dialog for a custom date range. On OK it checks that the start day is not after the end
 * day. It then passes the range to the IDateSelect given to its constructor. The range covers
 * whole days, from midnight of the start day to the last second of the end day, the same shape
 * Comm.getDateStart_End returns. Cancel closes without calling back.
 */
using System;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Module
{
    /// <summary>
    /// 自定义日期：选开始和结束日，交给 IDateSelect
    /// </summary>
    internal sealed class frmDateSelect : Form
    {
        private IDateSelect frmSelect;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private Button btnOK;

        public frmDateSelect(IDateSelect frm)
        {
            this.frmSelect = frm;
            this.dtpStart = new DateTimePicker { Location = new System.Drawing.Point(70, 15), Width = 130, Format = DateTimePickerFormat.Short };
            this.dtpEnd = new DateTimePicker { Location = new System.Drawing.Point(70, 45), Width = 130, Format = DateTimePickerFormat.Short };
            this.btnOK = new Button { Text = "确 定", Location = new System.Drawing.Point(50, 80), Width = 70 };
            Button btnCancel = new Button { Text = "取 消", Location = new System.Drawing.Point(130, 80), Width = 70, DialogResult = DialogResult.Cancel };
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.Controls.Add(new Label { Text = "开始日期", Location = new System.Drawing.Point(10, 18), AutoSize = true });
            this.Controls.Add(new Label { Text = "结束日期", Location = new System.Drawing.Point(10, 48), AutoSize = true });
            this.Controls.AddRange(new Control[] { this.dtpStart, this.dtpEnd, this.btnOK, btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(220, 115);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "自定义日期";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the dates are compared, so the pickers' time of day does not matter. Equal days
            // pass and give a one-day range.
            if (this.dtpStart.Value.Date > this.dtpEnd.Value.Date)
            {
                Comm.winMsg(this, "开始日期不能晚于结束日期！", MessageBoxIcon.Exclamation);
                return;
            }
            this.DialogResult = DialogResult.OK;
            // DialogResult is set first, so the dialog closes once this handler returns. Example:
            // picking 1 to 3 May passes 1 May 00:00:00 and 3 May 23:59:59.
            this.frmSelect.selectDateCallBack(new DateTime[] { this.dtpStart.Value.Date, this.dtpEnd.Value.Date.AddDays(1).AddSeconds(-1) });
        }
    }
}
