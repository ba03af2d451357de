// Stand-in for DevExpress's TreeList (DevExpress is not served): a TreeView whose nodes carry a value per column, filled by
// AppendNode or from a data source (KEY and PARENT fields); only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : TreeView, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Both are empty in this stub, while DevExpress uses BeginInit and EndInit to hold back
        /// its layout and data work until designer initialization ends.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        private object dataSource;
        private TreeListNode focusedNode;
        private int nextId;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            HideSelection = false;
        }

        public new TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; } = 0;

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterCheckNode;
        public event CheckNodeEventHandler BeforeCheckNode;

        /// <summary>A list (or list source) of records; each becomes a node under the node whose key is its parent value.</summary>
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; RefreshDataSource(); }
        }

        public TreeListNode FocusedNode
        {
            get => focusedNode;
            set
            {
                if (focusedNode == value) return;
                var before = new BeforeFocusNodeEventArgs(focusedNode, value);
                BeforeFocusNode?.Invoke(this, before);
                if (!before.CanFocus) { base.SelectedNode = focusedNode?.ViewNode; return; }
                var old = focusedNode;
                focusedNode = value;
                base.SelectedNode = value?.ViewNode;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }

        /// <summary>The checked state changed by the user is told to BeforeCheckNode (which may cancel it) and AfterCheckNode.</summary>
        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            var node = TreeListNode.Of(e.Node);
            if (node == null || node.SettingCheck) return;
            // The new state is only ever Checked or Unchecked, the opposite of the box, and
            // OptionsBehavior.AllowIndeterminateCheckState is not read; DevExpress can also move a
            // node to Indeterminate when that option is on.
            var args = new CheckNodeEventArgs(node, node.CheckState, e.Node.Checked ? CheckState.Unchecked : CheckState.Checked);
            BeforeCheckNode?.Invoke(this, args);
            e.Cancel = !args.CanCheck;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            var node = TreeListNode.Of(e.Node);
            if (node == null || node.SettingCheck) return;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            FocusedNode = TreeListNode.Of(e.Node);
        }

        internal int NewId() => nextId++;

        /// <summary>Adds a node holding the given values (an array, one per column, or a record) under the parent (null: a root node).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this);
            if (nodeData is object[] values)
            {
                for (int i = 0; i < values.Length && i < Columns.Count; i++) node.SetValue(Columns[i], values[i]);
            }
            else if (nodeData != null)
            {
                node.Record = nodeData;
            }
            (parentNode?.Nodes ?? Nodes).Add(node);
            return node;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId));

        public TreeListNode FindNodeByID(int id) => AllNodes().FirstOrDefault(n => n.Id == id);

        /// <summary>The node whose record's key field holds the key.</summary>
        public TreeListNode FindNodeByKeyID(object key) => AllNodes().FirstOrDefault(n => Equals(n.GetValue(KeyFieldName), key) || Convert.ToString(n.GetValue(KeyFieldName)) == Convert.ToString(key));

        public object GetDataRecordByNode(TreeListNode node) => node?.Record;

        public object GetFocusedRow() => focusedNode?.Record;

        public void DeleteNode(TreeListNode node)
        {
            if (node == null) return;
            (node.ParentNode?.Nodes ?? Nodes).Remove(node);
            if (focusedNode == node) FocusedNode = null;
        }

        public void BeginUnboundLoad() => BeginUpdate();
        public void EndUnboundLoad() => EndUpdate();

        /// <summary>Rebuilds the nodes from the data source: a record is placed under the record whose key equals its parent value.</summary>
        public void RefreshDataSource()
        {
            BeginUpdate();
            try
            {
                Nodes.Clear();
                IList rows = dataSource is IListSource source ? source.GetList() : dataSource as IList;
                if (rows == null) return;
                var byKey = new Dictionary<string, TreeListNode>();
                var pending = new List<TreeListNode>();
                foreach (object row in rows)
                {
                    var node = new TreeListNode(this) { Record = row };
                    pending.Add(node);
                    string key = Convert.ToString(node.GetValue(KeyFieldName));
                    if (!byKey.ContainsKey(key)) byKey[key] = node;
                }
                foreach (var node in pending)
                {
                    string parent = Convert.ToString(node.GetValue(ParentFieldName));
                    if (parent != Convert.ToString(RootValue) && byKey.TryGetValue(parent, out var parentNode) && parentNode != node)
                        parentNode.Nodes.Add(node);
                    else
                        Nodes.Add(node);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>Every node, depth first.</summary>
        internal IEnumerable<TreeListNode> AllNodes()
        {
            var stack = new Stack<TreeListNode>(Nodes.Reverse());
            while (stack.Count > 0)
            {
                var node = stack.Pop();
                yield return node;
                foreach (var child in node.Nodes.Reverse()) stack.Push(child);
            }
        }
        public TreeListOptionsView OptionsView => optionsView ??= new TreeListOptionsView(this);
        private TreeListOptionsView optionsView;
        /// <summary>
        /// Nothing in this class reads OptionsBehavior, OptionsSelection, OptionsFind or
        /// OptionsDragAndDrop, so they are only stored; in DevExpress these settings decide
        /// editing, multi-selection, the find panel and node dragging.
        /// </summary>
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        /// <summary>
        /// Only stored here; DevExpress shows a loading panel over the list while this is true.
        /// </summary>
        public bool LoadingPanelVisible { get; set; }
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event GetSelectImageEventHandler GetSelectImage;
        /// <summary>Each node asks GetSelectImage for its image index (from SelectImageList) and NodeCellStyle for its colours.</summary>
        public ImageList SelectImageList { get => ImageList; set => ImageList = value; }
        internal void StyleNode(TreeListNode node)
        {
            if (GetSelectImage != null)
            {
                var args = new GetSelectImageEventArgs(node, node.ViewNode.ImageIndex);
                GetSelectImage(this, args);
                node.ViewNode.ImageIndex = node.ViewNode.SelectedImageIndex = args.NodeImageIndex;
            }
            // NodeCellStyle is raised once per node, for the first column only, and only the fore
            // and back colours are kept; DevExpress raises it for each cell it draws.
            if (NodeCellStyle != null && Columns.Count > 0)
            {
                var args = new GetCustomNodeCellStyleEventArgs(node, Columns[0]);
                NodeCellStyle(this, args);
                if (!args.Appearance.ForeColor.IsEmpty) node.ViewNode.ForeColor = args.Appearance.ForeColor;
                if (!args.Appearance.BackColor.IsEmpty) node.ViewNode.BackColor = args.Appearance.BackColor;
            }
        }
        /// <summary>Expands the nodes down to the level (0: the root nodes show their children).</summary>
        public void ExpandToLevel(int level) { foreach (var node in AllNodes()) if (node.Level <= level) node.Expanded = true; }
        public void MakeNodeVisible(TreeListNode node) => node?.ViewNode.EnsureVisible();
        public int FixedLineWidth { get; set; }
        public int HorzScrollStep { get; set; }
        public int MinWidth { get; set; }
        public int TreeLevelWidth { get => Indent; set => Indent = Math.Max(value, 1); }
        public void UncheckAll() { foreach (var node in AllNodes()) node.Checked = false; }
        /// <summary>Gives each node the look that NodeCellStyle sets for its first column (font style and colours).</summary>
        void ApplyNodeStyles()
        {
            if (NodeCellStyle == null) return;
            var column = Columns.FirstOrDefault();
            foreach (var node in AllNodes())
            {
                var e = new GetCustomNodeCellStyleEventArgs(node, column);
                NodeCellStyle(this, e);
                if (e.Appearance.FontStyleDelta != FontStyle.Regular) node.ViewNode.NodeFont = new Font(Font, e.Appearance.FontStyleDelta);
                if (!e.Appearance.ForeColor.IsEmpty) node.ViewNode.ForeColor = e.Appearance.ForeColor;
                if (!e.Appearance.BackColor.IsEmpty) node.ViewNode.BackColor = e.Appearance.BackColor;
            }
        }
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public object MenuManager { get; set; }
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public Rectangle CustomizationFormBounds { get; set; }
        public TreeListNodesIterator NodesIterator => new TreeListNodesIterator(this);
        public void ClearNodes() { Nodes.Clear(); FocusedNode = null; }
        /// <summary>Adds a node holding the values under the parent and keeps the tag on it.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag) { var node = AppendNode(nodeData, parentNode); node.Tag = tag; return node; }
        /// <summary>The first node, parents before children, that the predicate accepts.</summary>
        public TreeListNode FindNode(Predicate<TreeListNode> match) => AllNodes().FirstOrDefault(n => match(n));
        /// <summary>The first node whose value in the field equals the value.</summary>
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) => AllNodes().FirstOrDefault(n => Equals(n.GetValue(fieldName), value) || Convert.ToString(n.GetValue(fieldName)) == Convert.ToString(value));
        /// <summary>
        /// Only the node under the point is found; DevExpress's hit info also gives the column and
        /// which part of the control was hit.
        /// </summary>
        public TreeListHitInfo CalcHitInfo(Point point) => new TreeListHitInfo(TreeListNode.Of(GetNodeAt(point)));
        /// <summary>
        /// CloseEditor and PostEditor do nothing, as this stub has no in-place cell editor; in
        /// DevExpress they close or save the active cell edit.
        /// </summary>
        public void CloseEditor() { }
        public void PostEditor() { }
        /// <summary>Sets a cell as an edit does: CellValueChanging, the value, then CellValueChanged.</summary>
        public void SetCellValue(TreeListNode node, TreeListColumn column, object value)
        {
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(node, column, value));
            node.SetValue(column, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, column, value));
        }
    }
}
