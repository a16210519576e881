/*
 * A drop-down of income or expense categories that is filled lazily. bind fills it once from
 * CateInOutSys.getCateAll, listing each level-one category followed by its children, and setting
 * CateType clears the loaded flag so the next bind rebuilds for the new type. bind runs both on
 * OnLoad and at the start of setCateNameID, so a caller can preselect before the control is shown.
 * Category 201 is never listed. CateTextChanged fires only on choices the user commits, not when
 * code sets the selection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Admin.CateInOut
{
    /// <summary>
    /// 收支类别选择：按 CateType 列出一、二级类别；全部类型时首项为空（不选类别）
    /// </summary>
    internal sealed class UcCateSelectCombox : UserControl
    {
        private sealed class CateItem
        {
            public string Name;
            public CateIDAndParentID ID;

            public override string ToString()
            {
                // Children are indented with a full-width space. Level-one items have ParentID "0"
                // and the blank item has null, so neither is indented.
                return (this.ID.ParentID == "0" || this.ID.ParentID == null ? "" : "　") + this.Name;
            }
        }

        private ComboBox cbxCate;
        private CateInOutSys.emCateType cateType = CateInOutSys.emCateType.全部;
        /// <summary>
        /// False until bind has filled the list for the current cateType; the CateType setter
        /// resets it.
        /// </summary>
        private bool loaded;

        /// <summary>
        /// 用户改选类别时发生
        /// </summary>
        public event EventHandler CateTextChanged;

        public UcCateSelectCombox()
        {
            this.cbxCate = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, MaxDropDownItems = 20 };
            this.cbxCate.SelectionChangeCommitted += (s, e) =>
            {
                if (this.CateTextChanged != null) this.CateTextChanged(this, e);
            };
            this.Controls.Add(this.cbxCate);
        }

        public CateInOutSys.emCateType CateType
        {
            get { return this.cateType; }
            set
            {
                this.cateType = value;
                this.loaded = false;
            }
        }

        /// <summary>
        /// 选中的类别 ID，未选为 ""
        /// </summary>
        public string CateID
        {
            get
            {
                CateItem item = this.cbxCate.SelectedItem as CateItem;
                // The blank first item has a default ID with null CateID, so it is reported as ""
                // just like no selection.
                return item == null || item.ID.CateID == null ? "" : item.ID.CateID;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            this.bind();
            base.OnLoad(e);
        }

        private void bind()
        {
            if (this.loaded)
            {
                return;
            }
            this.loaded = true;
            this.cbxCate.Items.Clear();
            if (this.cateType == CateInOutSys.emCateType.全部)
            {
                this.cbxCate.Items.Add(new CateItem { Name = "" });
            }
            DataView v = CateInOutSys.getCateAll();
            // For a typed list, the enum value is compared with the stored cateType, e.g. 收入
            // appends " AND cateType = 1". For 全部 no type condition is added.
            string type = this.cateType == CateInOutSys.emCateType.全部 ? "" : " AND cateType = " + (int)this.cateType;
            v.RowFilter = "cateLevel = 1 AND cateId <> " + (int)CateInOutSys.emCateIDSys.驰来悬账_201 + type;
            // A second view over the same table, sorted by sortNO then cateId. It is reused with a
            // new parentID filter for each level-one row.
            DataView child = new DataView(v.Table, "", "sortNO, cateId", DataViewRowState.CurrentRows);
            foreach (DataRowView one in v)
            {
                this.cbxCate.Items.Add(new CateItem { Name = one["cateName"].ToString(), ID = new CateIDAndParentID { CateID = one["cateId"].ToString(), ParentID = "0" } });
                // Children are not filtered by cateType or by 201; they appear under whichever
                // parent passed the level-one filter.
                child.RowFilter = "parentID = " + one["cateId"];
                foreach (DataRowView two in child)
                {
                    this.cbxCate.Items.Add(new CateItem { Name = two["cateName"].ToString(), ID = new CateIDAndParentID { CateID = two["cateId"].ToString(), ParentID = one["cateId"].ToString() } });
                }
            }
        }

        /// <summary>
        /// 选中 id 的类别；id 为空时不选类别
        /// </summary>
        public void setCateNameID(string name, CateIDAndParentID id)
        {
            this.bind();
            // Cleared first, so an ID that matches no item leaves the box empty. In the 全部 list,
            // an id whose CateID is null matches the blank item.
            this.cbxCate.SelectedIndex = -1;
            foreach (CateItem item in this.cbxCate.Items)
            {
                if (item.ID.CateID == id.CateID)
                {
                    this.cbxCate.SelectedItem = item;
                }
            }
        }
    }
}
