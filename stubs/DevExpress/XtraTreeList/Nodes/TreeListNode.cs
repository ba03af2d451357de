// Stand-in for DevExpress's TreeListNode (DevExpress is not served): a node of a tree list, holding a value per column (or a
// data record) and shown through a TreeNode; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private object record;
        private CheckState checkState;

        public TreeListNode() : this(null) { }

        public TreeListNode(TreeList treeList)
        {
            TreeList = treeList;
            Id = treeList?.NewId() ?? 0;
            ViewNode = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(treeList, this);
        }

        internal TreeNode ViewNode { get; }
        internal bool SettingCheck { get; private set; }
        internal static TreeListNode Of(TreeNode node) => node?.Tag as TreeListNode;

        public TreeList TreeList { get; }
        public int Id { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public object Tag { get; set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        public bool Expanded { get => ViewNode.IsExpanded; set { if (value) ViewNode.Expand(); else ViewNode.Collapse(); } }

        /// <summary>The data record the node shows (from the data source), read field by field.</summary>
        public object Record
        {
            get => record;
            set { record = value; UpdateText(); }
        }

        public bool Checked
        {
            get => checkState == CheckState.Checked;
            set => CheckState = value ? CheckState.Checked : CheckState.Unchecked;
        }

        public CheckState CheckState
        {
            get => checkState;
            set
            {
                checkState = value;
                SettingCheck = true;
                // An Indeterminate state shows as unchecked on the TreeNode, which has no third
                // state, unlike DevExpress, which draws it as indeterminate.
                try { ViewNode.Checked = value == CheckState.Checked; }
                finally { SettingCheck = false; }
            }
        }

        public object this[object column]
        {
            get => GetValue(column);
            set => SetValue(column, value);
        }

        /// <summary>A column (or column/field name) of the node: its own value, else the record's field or property.</summary>
        public object GetValue(object column)
        {
            string name = NameOf(column);
            if (name == null) return null;
            if (values.TryGetValue(name, out var value)) return value;
            if (record is System.Data.DataRowView view) return view.Row.Table.Columns.Contains(name) ? view[name] : null;
            if (record is System.Data.DataRow row) return row.Table.Columns.Contains(name) ? row[name] : null;
            if (record != null) return TypeDescriptor.GetProperties(record).Find(name, true)?.GetValue(record);
            return null;
        }

        public void SetValue(object column, object value)
        {
            string name = NameOf(column);
            if (name == null) return;
            // A value set here stays on the node and shadows the record's field without writing to
            // the record, unlike a bound DevExpress tree list, which writes it to the data source.
            values[name] = value;
            UpdateText();
        }

        public string GetDisplayText(object column) => Convert.ToString(GetValue(column));

        private string NameOf(object column)
        {
            switch (column)
            {
                case TreeListColumn c: return c.FieldName ?? c.Name;
                case int index when TreeList != null && index >= 0 && index < TreeList.Columns.Count: return TreeList.Columns[index].FieldName ?? TreeList.Columns[index].Name;
                case string s:
                    var byName = TreeList?.Columns[s];
                    return byName != null ? (byName.FieldName ?? byName.Name) : s;
                default: return column?.ToString();
            }
        }

        /// <summary>The node shows the value of the tree list's first visible column.</summary>
        private void UpdateText()
        {
            TreeListColumn first = null;
            if (TreeList != null)
                foreach (TreeListColumn c in TreeList.Columns)
                    if (c.Visible && (first == null || c.VisibleIndex < first.VisibleIndex)) first = c;
            ViewNode.Text = first != null ? GetDisplayText(first) : Convert.ToString(record);
        }
    }
}
