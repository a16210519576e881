/*
 * A dialog that edits one income or expense record by ID. The constructor lays out a column of
 * labelled fields, Load fills them from TallySys.getRecAboutByID, and OK checks the amount and
 * category before passing everything to TallySys.editRecord and logging it. A record is income
 * when its recOut is null, which decides the amount column shown and the category list offered.
 * Records in category 驰来悬账_201 keep that category: the picker is disabled and the fixed ID is
 * submitted instead. DialogResult becomes OK only after a successful save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Admin.CateInOut;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// 修改收支记录：日期、类别、金额、人员、记录类型、摘要；转账记录的类别不可改
    /// </summary>
    internal sealed class frmRecEdit : Form
    {
        private string recId;
        private DateTimePicker dtpDate;
        private UcCateSelectCombox cbxCate;
        private TextBox txtMoney;
        private ComboBox cbxPer;
        private ComboBox cbxRecType;
        private TextBox txtRemark;
        private Label lblAcc;
        private Button btnOK;

        public frmRecEdit(string recId)
        {
            this.recId = recId;
            this.dtpDate = new DateTimePicker { Format = DateTimePickerFormat.Short };
            this.cbxCate = new UcCateSelectCombox();
            this.txtMoney = new TextBox();
            this.cbxPer = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Value", ValueMember = "Key" };
            this.cbxRecType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Value", ValueMember = "Key" };
            this.txtRemark = new TextBox { MaxLength = 200 };
            this.lblAcc = new Label { AutoSize = true };
            this.btnOK = new Button { Text = " 提 交", Image = Properties.Resources.dui14, TextImageRelation = TextImageRelation.ImageBeforeText };
            Button btnCancel = new Button { Text = " 取 消", Image = Properties.Resources.close, TextImageRelation = TextImageRelation.ImageBeforeText, DialogResult = DialogResult.Cancel };
            this.btnOK.Click += new EventHandler(this.btnOK_Click);

            string[] names = { "账户", "日期", "类别", "金额", "人员", "类型", "摘要" };
            // Parallel to names: field i sits to the right of label i, 30 pixels lower per row.
            // For example, index 3 (金额) is placed at y = 12 + 3 × 30 = 102.
            Control[] fields = { this.lblAcc, this.dtpDate, this.cbxCate, this.txtMoney, this.cbxPer, this.cbxRecType, this.txtRemark };
            for (int i = 0; i < names.Length; i++)
            {
                this.Controls.Add(new Label { Text = names[i], Location = new System.Drawing.Point(12, 15 + i * 30), AutoSize = true });
                fields[i].SetBounds(60, 12 + i * 30, 180, 21);
                this.Controls.Add(fields[i]);
            }
            this.btnOK.SetBounds(80, 225, 70, 23);
            btnCancel.SetBounds(170, 225, 70, 23);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(260, 260);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改收支记录";
            this.Load += new EventHandler(this.frmRecEdit_Load);
        }

        private void frmRecEdit_Load(object sender, EventArgs e)
        {
            DataView dv = TallySys.getRecAboutByID(this.recId);
            // getRecAboutByID also returns any record linked to this one through aboutId. The
            // filter narrows the view to the record being edited itself.
            dv.RowFilter = "recordId = " + this.recId;
            if (dv.Count < 1)
            {
                Comm.winMsg(this, "未能提取财务记录，请查对是否已删除!", MessageBoxIcon.Error);
                this.Close();
                return;
            }
            DataRowView rec = dv[0];
            // A null recOut marks income, in which case recIn holds the amount.
            bool isIn = rec["recOut"] is DBNull;
            this.lblAcc.Text = AccountSys.AccSimple[rec["accId"].ToString()].Name + (isIn ? " 收入" : " 支出");
            this.dtpDate.Value = (DateTime)rec["occuDate"];
            this.txtMoney.Text = ((decimal)rec[isIn ? "recIn" : "recOut"]).ToString("F2");
            this.txtRemark.Text = rec["remark"].ToString();

            // CateType must be set before setCateNameID. Setting it marks the list unloaded, and
            // setCateNameID then rebuilds the list for the new type before selecting.
            this.cbxCate.CateType = isIn ? CateInOutSys.emCateType.收入 : CateInOutSys.emCateType.支出;
            this.cbxCate.setCateNameID(rec["cateName"].ToString(), new CateIDAndParentID { CateID = rec["cateId"].ToString() });
            // The stored cateId is compared with 201 formatted by "D", the enum's plain number.
            this.cbxCate.Enabled = rec["cateId"].ToString() != CateInOutSys.emCateIDSys.驰来悬账_201.ToString("D");

            foreach (DataRowView v in PerOrgSys.getFamilyPer())
            {
                this.cbxPer.Items.Add(new KeyValuePair<string, string>(v["PerOrgID"].ToString(), v["PerOrgName"].ToString()));
            }
            // The "" key for no particular person comes last, after the family members from
            // getFamilyPer.
            this.cbxPer.Items.Add(new KeyValuePair<string, string>("", "非特定人"));
            this.select(this.cbxPer, rec["occuPerId"].ToString());

            // The stored recType values 0, 11 and 21 are matched as strings against the record's
            // recType.
            this.cbxRecType.Items.Add(new KeyValuePair<string, string>("0", "常规"));
            this.cbxRecType.Items.Add(new KeyValuePair<string, string>("11", "偶然"));
            this.cbxRecType.Items.Add(new KeyValuePair<string, string>("21", "投资"));
            this.select(this.cbxRecType, rec["recType"].ToString());
        }

        /// <summary>
        /// Selects the item whose Key equals key. With no match the current selection stays as it
        /// is, and with duplicate keys the last match wins.
        /// </summary>
        private void select(ComboBox cbx, string key)
        {
            foreach (KeyValuePair<string, string> item in cbx.Items)
            {
                if (item.Key == key)
                {
                    cbx.SelectedItem = item;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal money;
            if (!decimal.TryParse(this.txtMoney.Text.Trim(), out money))
            {
                Comm.winMsg(this, "请填写正确的金额！", MessageBoxIcon.Exclamation);
                this.txtMoney.Focus();
                return;
            }
            // Rounded to cents with halves away from zero, e.g. 12.345 becomes 12.35 and -12.345
            // becomes -12.35.
            money = Math.Round(money, 2, MidpointRounding.AwayFromZero);
            // When the picker is disabled, the fixed category ID is sent, so the empty check below
            // passes for such records.
            string cateId = this.cbxCate.Enabled ? this.cbxCate.CateID : CateInOutSys.emCateIDSys.驰来悬账_201.ToString("D");
            if (cateId == "")
            {
                Comm.winMsg(this, "请选择类别！", MessageBoxIcon.Exclamation);
                return;
            }
            string msg;
            // The remark goes through Comm.chkStr after trimming. The log line below uses the
            // trimmed text without chkStr.
            if (!TallySys.editRecord(this.recId, this.dtpDate.Value.Date, cateId, money,
                ((KeyValuePair<string, string>)this.cbxPer.SelectedItem).Key, ((KeyValuePair<string, string>)this.cbxRecType.SelectedItem).Key,
                Comm.chkStr(this.txtRemark.Text.Trim()), out msg))
            {
                Comm.winMsg(this, "修改失败!" + msg, MessageBoxIcon.Error);
                return;
            }
            // Written only after editRecord succeeds, with the date in short form and the amount
            // with two decimals.
            LogSys.logAdd("修改财务记录：" + this.dtpDate.Value.ToShortDateString() + " " + this.txtRemark.Text.Trim() + " " + money.ToString("F2"), Config.UserName);
            // Setting DialogResult on a modal form closes it with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
