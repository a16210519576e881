/*
 * Stand-in for the AdvancedDataGridView tree grid, which no package registry serves: a small
 * working replacement with only the members the report screens use. Nodes are rows of the grid; a
 * child's row follows its parent's and is in the grid only while every ancestor is expanded (nodes
 * start collapsed), so a collapsed node's children are not among the grid's rows; the first column
 * is indented by level.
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

    /// <summary>One node, shown as one row of the grid while every ancestor is expanded.</summary>
    public class TreeGridNode
    {
        private readonly TreeGridView grid;
        private readonly DataGridViewRow row;
        private bool expanded;

        internal TreeGridNode(TreeGridView grid, TreeGridNode parent, object[] values)
        {
            this.grid = grid;
            this.Parent = parent;
            this.Level = parent == null ? 1 : parent.Level + 1;
            this.Nodes = new TreeGridNodeCollection(grid, this);
            this.row = (DataGridViewRow)grid.RowTemplate.Clone();
            this.row.CreateCells(grid, values);
            this.row.Cells[0].Style.Padding = new Padding((this.Level - 1) * 12, 0, 0, 0);
        }

        internal TreeGridNode Parent { get; private set; }

        public TreeGridNodeCollection Nodes { get; private set; }

        /// <summary>1 for a top-level node.</summary>
        public int Level { get; private set; }

        /// <summary>The node's row index in the grid; -1 while a collapsed ancestor keeps it out.</summary>
        public int Index
        {
            get { return this.row.DataGridView == null ? -1 : this.row.Index; }
        }

        /// <summary>The row's height; at least the grid font's line with room to draw it.</summary>
        public int Height
        {
            get { return this.row.Height; }
            set { this.row.Height = Math.Max(value, this.grid.Font.Height + 8); }
        }

        /// <summary>Whether the node's children are rows of the grid.</summary>
        internal bool ChildrenShown
        {
            get { return this.expanded && this.Index >= 0; }
        }

        /// <summary>The last row of this node and its shown descendants.</summary>
        internal int LastRowIndex
        {
            get { return this.ChildrenShown && this.Nodes.Count > 0 ? this.Nodes[this.Nodes.Count - 1].LastRowIndex : this.Index; }
        }

        public void Expand()
        {
            if (this.expanded) return;
            this.expanded = true;
            if (this.Index >= 0) this.Nodes.InsertRows(this.Index + 1);
        }

        public void Collapse()
        {
            this.expanded = false;
            this.Nodes.RemoveRows();
        }

        /// <summary>Puts the node's row at index, then its children's while it is expanded; returns the index after them.</summary>
        internal int InsertRows(int index)
        {
            this.grid.Rows.Insert(index, this.row);
            return this.expanded ? this.Nodes.InsertRows(index + 1) : index + 1;
        }

        internal void RemoveRows()
        {
            if (this.Index >= 0) this.grid.Rows.Remove(this.row);
            this.Nodes.RemoveRows();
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

        /// <summary>Adds a node with these cell values; its row follows the last row of its parent's subtree while the parent is expanded.</summary>
        public TreeGridNode Add(params object[] values)
        {
            TreeGridNode node = new TreeGridNode(this.grid, this.owner, values);
            if (this.owner == null)
            {
                node.InsertRows(this.grid.Rows.Count);
            }
            else if (this.owner.ChildrenShown)
            {
                node.InsertRows(this.owner.LastRowIndex + 1);
            }
            this.nodes.Add(node);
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

        internal int InsertRows(int index)
        {
            foreach (TreeGridNode node in this.nodes)
            {
                index = node.InsertRows(index);
            }
            return index;
        }

        internal void RemoveRows()
        {
            foreach (TreeGridNode node in this.nodes)
            {
                node.RemoveRows();
            }
        }

        public IEnumerator GetEnumerator()
        {
            return this.nodes.GetEnumerator();
        }
    }
}
