/*
 * An inner window listing every person, bank and organisation in a ListView. Toolbar buttons add
 * each of the three types or edit the selected row, and activating a row also edits it. Each add
 * dialog receives this form as its IOrgPerAdd, whose reBindPerOrg rebuilds the list and selects
 * rows by name. Editing opens frmPerOrgAdd with the row's ID and type and rebuilds the list,
 * selecting by ID, after OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;

namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    /// <summary>
    /// 人员/银行/机构
    /// </summary>
    internal sealed class frmPerOrgList : FormInnerBase, IOrgPerAdd
    {
        private ListView lvPerOrg;

        public frmPerOrgList()
        {
            ToolStrip toolSTop = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Right, AutoSize = false, Width = 300, LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow };
            this.addButton(toolSTop, PerOrgSys.emPerOrgType.person);
            this.addButton(toolSTop, PerOrgSys.emPerOrgType.bank);
            this.addButton(toolSTop, PerOrgSys.emPerOrgType.company);
            toolSTop.Items.Add("修改", null, (s, e) => this.edit());

            Panel panTop = new Panel { Dock = DockStyle.Top, Height = 30, BackColor = System.Drawing.Color.WhiteSmoke };
            panTop.Controls.Add(new picLabel { TextTitle = "人员/银行/机构", AutoSize = true, Location = new System.Drawing.Point(5, 7) });
            panTop.Controls.Add(toolSTop);

            this.lvPerOrg = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
            this.lvPerOrg.Columns.Add("名称", 200);
            this.lvPerOrg.Columns.Add("类型", 80);
            this.lvPerOrg.Columns.Add("备注", 300);
            this.lvPerOrg.ItemActivate += (s, e) => this.edit();

            this.Controls.Add(this.lvPerOrg);
            this.Controls.Add(panTop);
            this.Load += (s, e) => this.bind("", null);
        }

        private void addButton(ToolStrip bar, PerOrgSys.emPerOrgType t)
        {
            // Each button's handler captures its own type t, and the dialog is given this form as
            // its IOrgPerAdd.
            bar.Items.Add("添加" + Comm.getPerOrgTypeStr(t), null, (s, e) => new frmPerOrgAdd(this, t).ShowDialog());
        }

        /// <summary>
        /// 重建列表，选中名称为 selectName 或 ID 为 selectId 的行
        /// </summary>
        private void bind(string selectName, string selectId)
        {
            this.lvPerOrg.Items.Clear();
            DataView dv = PerOrgSys.getPerOrgAll();
            foreach (DataRowView v in dv)
            {
                // PerOrgType is stored as a number and converted to the byte-based enum: 0 person,
                // 1 bank, 2 company, 3 companyNotUse.
                PerOrgSys.emPerOrgType t = (PerOrgSys.emPerOrgType)Convert.ToByte(v["PerOrgType"]);
                ListViewItem item = new ListViewItem(new[] { v["PerOrgName"].ToString(), Comm.getPerOrgTypeStr(t), v["Remark"].ToString() });
                // Name holds the ID and Tag holds the type; edit reads both back from the selected
                // item.
                item.Name = v["PerOrgID"].ToString();
                item.Tag = t;
                // A row is selected if its name equals selectName or its ID equals selectId. A
                // name match can therefore select rows of any type that share that name.
                item.Selected = item.Text == selectName || item.Name == selectId;
                this.lvPerOrg.Items.Add(item);
            }
            dv.Dispose();
            Comm.setStatus("就绪");
        }

        /// <summary>
        /// Rebuilds the whole list and selects the rows named name.
        /// </summary>
        public void reBindPerOrg(string name, PerOrgSys.emPerOrgType t)
        {
            this.bind(name, null);
        }

        private void edit()
        {
            if (this.lvPerOrg.SelectedItems.Count < 1)
            {
                return;
            }
            ListViewItem item = this.lvPerOrg.SelectedItems[0];
            frmPerOrgAdd frm = new frmPerOrgAdd(item.Name, (PerOrgSys.emPerOrgType)item.Tag);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Selects by ID rather than name, so the row stays selected even if its name was
                // changed in the dialog.
                this.bind(null, item.Name);
            }
        }
    }
}
