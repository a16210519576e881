/*
 * Stand-in for the AdvancedDataGridView tree grid, which no package registry serves: a small
 * working replacement with only the members the report screens use. Nodes are rows of the grid; a
 * child's row follows its parent's and shows only while every ancestor is expanded (nodes start
 * collapsed); the first column is indented by level.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AdvancedDataGridView
{
    /// <summary>A DataGridView whose rows form a tree of nodes.</summary>
    public class TreeGridView : DataGridView
    {
        public TreeGridView()
        {
            this.Nodes = new TreeGridNodeCollection(this, null);
        }

        /// <summary>The top-level nodes.</summary>
        public TreeGridNodeCollection Nodes { get; private set; }

        public ImageList ImageList { get; set; }

        public bool ShowLines { get; set; }
    }

    /// <summary>The tree column; its node image is kept, nodes are drawn as indented text.</summary>
    public class TreeGridColumn : DataGridViewTextBoxColumn
    {
        public Image DefaultNodeImage { get; set; }
    }

    /// <summary>One node, shown as one row of the grid.</summary>
    public class TreeGridNode
    {
        private readonly DataGridViewRow row;
        private bool expanded;

        internal TreeGridNode(TreeGridView grid, TreeGridNode parent, DataGridViewRow row)
        {
            this.Parent = parent;
            this.row = row;
            this.Level = parent == null ? 1 : parent.Level + 1;
            this.Nodes = new TreeGridNodeCollection(grid, this);
            row.Cells[0].Style.Padding = new Padding((this.Level - 1) * 12, 0, 0, 0);
        }

        internal TreeGridNode Parent { get; private set; }

        public TreeGridNodeCollection Nodes { get; private set; }

        /// <summary>1 for a top-level node.</summary>
        public int Level { get; private set; }

        /// <summary>The node's row index in the grid.</summary>
        public int Index
        {
            get { return this.row.Index; }
        }

        /// <summary>The row's height; at least the grid font's line with room to draw it.</summary>
        public int Height
        {
            get { return this.row.Height; }
            set { this.row.Height = Math.Max(value, this.row.DataGridView.Font.Height + 8); }
        }

        internal bool Shown
        {
            get { return this.Parent == null || (this.Parent.expanded && this.Parent.Shown); }
        }

        /// <summary>The last row of this node and its descendants.</summary>
        internal int LastRowIndex
        {
            get { return this.Nodes.Count == 0 ? this.Index : this.Nodes[this.Nodes.Count - 1].LastRowIndex; }
        }

        public void Expand()
        {
            this.expanded = true;
            this.Nodes.ShowRows();
        }

        public void Collapse()
        {
            this.expanded = false;
            this.Nodes.ShowRows();
        }

        internal void ShowRow()
        {
            this.row.Visible = this.Shown;
            this.Nodes.ShowRows();
        }
    }

    /// <summary>The children of a node, or the grid's top-level nodes.</summary>
    public class TreeGridNodeCollection : IEnumerable
    {
        private readonly TreeGridView grid;
        private readonly TreeGridNode owner;
        private readonly List<TreeGridNode> nodes = new List<TreeGridNode>();

        internal TreeGridNodeCollection(TreeGridView grid, TreeGridNode owner)
        {
            this.grid = grid;
            this.owner = owner;
        }

        public int Count
        {
            get { return this.nodes.Count; }
        }

        public TreeGridNode this[int index]
        {
            get { return this.nodes[index]; }
        }

        /// <summary>Adds a node with these cell values after the last row of its parent's subtree.</summary>
        public TreeGridNode Add(params object[] values)
        {
            int index;
            if (this.owner == null)
            {
                index = this.grid.Rows.Add(values);
            }
            else
            {
                index = this.owner.LastRowIndex + 1;
                this.grid.Rows.Insert(index, values);
            }
            TreeGridNode node = new TreeGridNode(this.grid, this.owner, this.grid.Rows[index]);
            this.nodes.Add(node);
            node.ShowRow();
            return node;
        }

        /// <summary>Removes every node and, for the top level, every row.</summary>
        public void Clear()
        {
            this.nodes.Clear();
            if (this.owner == null)
            {
                this.grid.Rows.Clear();
            }
        }

        internal void ShowRows()
        {
            foreach (TreeGridNode node in this.nodes)
            {
                node.ShowRow();
            }
        }

        public IEnumerator GetEnumerator()
        {
            return this.nodes.GetEnumerator();
        }
    }
}
