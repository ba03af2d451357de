/*
 * Lets the user pick which columns a saved SQL query returns, and hands back the query rewritten
 * to select just those columns. ChooseColumnsAsync splits the SELECT list and asks the database to
 * describe the result columns. When the query has several FROM sources it describes each one
 * separately, so each column knows its table. It then pairs the typed SELECT items with those
 * columns and locks the key columns the record type needs. The form builds a two-level check tree
 * from that data and, on confirm, stores the checked choices in fields that ChooseColumnsAsync
 * reads after ShowDialog returns OK. BuildSelectItems turns them into a new select list, and null
 * comes back when parsing, describing or the dialog is abandoned.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.AnalysisOptions
{
    /// <summary>
    /// The constructor is private, so the form is reached only through ChooseColumnsAsync, which
    /// supplies its data and reads its result.
    /// </summary>
    public class frmAnalysisFieldChooser : XtraForm
    {
        private frmAnalysisFieldChooser(
            IReadOnlyList<EMQueryColumn> columns,
            IReadOnlyList<string> queryItems,
            IReadOnlyCollection<EMQueryColumn> initiallyChecked,
            IReadOnlyCollection<EMQueryColumn> locked)
        {
            InitializeComponent();
            queryColumns = columns;
            this.queryItems = queryItems;
            this.initiallyChecked = initiallyChecked;
            this.locked = locked;
            // Only these two tree handlers are wired here; AfterCheckNode and Load are hooked in
            // InitializeComponent.
            listFields.BeforeCheckNode += listFields_BeforeCheckNode;
            listFields.NodeCellStyle += listFields_NodeCellStyle;

            // KeyPreview lets the form see Escape before the focused tree or find box, so Escape
            // cancels the dialog wherever focus is.
            KeyPreview = true;
            KeyDown += (sender, e) =>
            {
                if (e.KeyCode != System.Windows.Forms.Keys.Escape)
                {
                    return;
                }

                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            };
        }

        /// <summary>
        /// Nodes of locked columns, refilled on each Load and read by the check and style handlers
        /// so those nodes stay checked and show grey.
        /// </summary>
        private readonly HashSet<TreeListNode> lockedNodes = new HashSet<TreeListNode>();

        private const string Caption = "Choose Columns";

        /// <summary>
        /// Columns a query must return for double-clicking a row to open a record of that type;
        /// missing ones are reported and present ones are locked checked. A type absent from the
        /// map requires nothing.
        /// </summary>
        private static readonly Dictionary<DragRecordType, string[]> RequiredColumns =
            new Dictionary<DragRecordType, string[]>
            {
                [DragRecordType.Company] = new[] { "CompanyID", "CompanyName" },
                [DragRecordType.Contact] = new[] { "ContactID" },
                [DragRecordType.Project] = new[] { "ProjectID" },
                [DragRecordType.ServiceAgreement] = new[] { "ServiceAgreementID" },
                [DragRecordType.ServiceableItem] = new[] { "EquipmentID" },
                [DragRecordType.ServiceTicket] = new[] { "ServiceTicketID" },
                [DragRecordType.HelpDesk] = new[] { "HelpDeskIncidentID" },
                [DragRecordType.Lead] = new[] { "CorporateDivisionID", "ContactID", "SalesLeadID" },
                [DragRecordType.FollowUp] = new[] { "FollowUpID", "FollowUpRecipientID" },
                [DragRecordType.Message] = new[] { "PhoneMessageID" },
                [DragRecordType.UnattachedPart] = new[] { "PartID" },
                [DragRecordType.KBArticle] = new[] { "KBArticleID" },
                [DragRecordType.EventCalendarItem] = new[] { "EventID" },
            };

        private readonly IReadOnlyList<EMQueryColumn> queryColumns;      // result columns of the saved query
        private readonly IReadOnlyList<string> queryItems;               // SELECT items not matched to a result column, as typed
        /// <summary>
        /// Columns to pre-check: those paired with a SELECT item or covered by a star item.
        /// </summary>
        private readonly IReadOnlyCollection<EMQueryColumn> initiallyChecked;
        /// <summary>
        /// Required columns, shown checked and kept from being unchecked.
        /// </summary>
        private readonly IReadOnlyCollection<EMQueryColumn> locked;
        /// <summary>
        /// Both stay null until the user confirms a non-empty choice, and the caller reads them
        /// only after ShowDialog returns OK.
        /// </summary>
        private List<string> selectedQueryItems;
        private List<EMQueryColumn> selectedColumns;

        private DevExpress.XtraLayout.LayoutControl layoutControlAnalysisFieldChooser;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTreeList.TreeList listFields;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTree;
        private DevExpress.XtraEditors.SimpleButton btnFilterColumns;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFilter;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.IContainer components = null;

        public static async Task<string> ChooseColumnsAsync(Control owner, string query, DragRecordType recordType, string recordName)
        {
            const string caption = Caption;

            if (!SqlSelectList.TrySplit(query, out var parts, out var error))
            {
                XtraMessageBox.Show(error, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            // ORDER BY is removed only from the describing copy; parts keeps the original tail for
            // the final rebuild.
            var describeParts = new SqlSelectParts(parts.Head, parts.Items, SqlSelectList.WithoutOrderBy(parts.Tail));
            var sources = SqlSelectList.FromSources(describeParts.Tail);
            var columnSources = new Dictionary<EMQueryColumn, SqlSource>();

            List<EMQueryColumn> columns;
            try
            {
                owner.UseWaitCursor = true;
                using (EMDataContext context = new EMDataContext())
                {
                    EMDayPlannerItemRepository repo = new EMDayPlannerItemRepository(context);
                    // With several sources each is described as head plus "qualifier.*" plus the
                    // tail; e.g. sources a and b give two describe calls, and columnSources maps
                    // each resulting column to a or b. A single source is described in one SELECT
                    // * and leaves columnSources empty.
                    if (sources.Count > 1)
                    {
                        columns = new List<EMQueryColumn>();
                        foreach (var source in sources)
                        {
                            var sourceSql = describeParts.Head + " " + source.Qualifier + ".*"
                                + Environment.NewLine + describeParts.Tail;
                            foreach (EMQueryColumn described
                                in await repo.DescribeQueryColumnsAsync(WithUserId(sourceSql)))
                            {
                                // Only the described name is kept; SourceTable is set to the
                                // source's display text, which is what groups the tree.
                                var column = new EMQueryColumn { Name = described.Name, SourceTable = source.Display };
                                columns.Add(column);
                                columnSources[column] = source;
                            }
                        }
                    }
                    else
                    {
                        columns = await repo.DescribeQueryColumnsAsync(WithUserId(SqlSelectList.SelectStar(describeParts)));
                    }
                }
            }
            catch (Exception ex)
            {
                owner.UseWaitCursor = false;
                XtraMessageBox.Show("SQL Server couldn't read this query:\r\n" + ex.Message,
                    caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
            finally
            {
                // The wait cursor is cleared on every exit path, including a failed await.
                owner.UseWaitCursor = false;
            }

            // A column with no name cannot be matched or selected by name, so it is dropped before
            // any pairing.
            columns = columns.Where(c => !string.IsNullOrEmpty(c.Name)).ToList();

            EMQueryColumn[] itemColumns = MapItemsToColumns(parts, columns, columnSources,
                out var queryItems, out var initiallyChecked);

            // A required name already produced by an unmatched SELECT item, compared with its
            // label case-insensitively, needs no lock. Otherwise the column paired with a SELECT
            // item is preferred over the first same-named result column, so with duplicate names
            // the lock falls on the one the query already uses.
            var suppliedByQuery = new HashSet<string>(queryItems.Select(SqlSelectList.ItemLabel),
                StringComparer.OrdinalIgnoreCase);
            var locked = new List<EMQueryColumn>();
            var missing = new List<string>();
            string[] required = RequiredColumns.TryGetValue(recordType, out var names) ? names : Array.Empty<string>();
            foreach (string name in required.Where(n => !suppliedByQuery.Contains(n)))
            {
                var column = itemColumns.FirstOrDefault(c => c != null && SameName(c.Name, name))
                    ?? columns.FirstOrDefault(c => SameName(c.Name, name));
                if (column == null) missing.Add(name);
                else locked.Add(column);
            }
            // Missing columns only warn; the dialog still opens.
            if (missing.Count > 0)
                XtraMessageBox.Show("This query doesn't return " + string.Join(", ", missing) + ", so double-clicking a row won't open the " + recordName + ".",
                    caption, MessageBoxButtons.OK, MessageBoxIcon.Information);

            using (var chooser = new frmAnalysisFieldChooser(columns, queryItems, initiallyChecked, locked))
            {
                if (chooser.ShowDialog(owner) != System.Windows.Forms.DialogResult.OK)
                {
                    return null;
                }

                // The rebuild starts from the original parts, so text such as @UserID is still in
                // the returned SQL; only the describe queries had it replaced.
                string computedSql = SqlSelectList.Rebuild(parts,
                    BuildSelectItems(parts, columns, columnSources, itemColumns, queryItems,
                        chooser.selectedQueryItems,
                        new HashSet<EMQueryColumn>(chooser.selectedColumns)));

                return computedSql;
            }
        }

        private void ctlAnalysisFieldChooser_Load(object sender, EventArgs e)
        {
            // Nodes are appended by hand rather than bound, and the single display column is
            // created only the first time.
            listFields.DataSource = null;
            if (listFields.Columns.Count == 0)
            {
                DevExpress.XtraTreeList.Columns.TreeListColumn column = listFields.Columns.Add();
                column.Caption = "Columns by Table";
                column.Visible = true;
            }
            listFields.OptionsView.ShowCheckBoxes = true;

            listFields.BeginUpdate();
            try
            {
                listFields.Nodes.Clear();
                lockedNodes.Clear();
                const string elementName = "From your query";
                // Unmatched SELECT items get their own root, checked by default and tagged so the
                // click handler can return their exact text.
                if (queryItems.Count > 0)
                {
                    var queryRoot = listFields.AppendNode(new object[] { elementName }, null);
                    foreach (var item in queryItems)
                    {
                        var node = listFields.AppendNode(new object[] { SqlSelectList.ItemLabel(item) }, queryRoot);
                        node.Tag = new QueryItemTag { Text = item };
                        node.Checked = true;
                    }
                }

                // Table roots are created on first sight and keyed case-insensitively, so "Orders"
                // and "orders" share a node; columns with no source table group under
                // (Computed/Other).
                var nodes = new Dictionary<string, TreeListNode>(StringComparer.OrdinalIgnoreCase);
                foreach (var column in queryColumns)
                {
                    var table = string.IsNullOrWhiteSpace(column.SourceTable) ? "(Computed/Other)" : column.SourceTable;
                    if (!nodes.TryGetValue(table, out var parent))
                    {
                        parent = listFields.AppendNode(new object[] { table }, null);
                        nodes[table] = parent;
                    }

                    var isLocked = locked.Contains(column);
                    var node = listFields.AppendNode(new object[] { column.Name }, parent);
                    node.Tag = column;
                    // A locked column is checked whether or not it was in initiallyChecked.
                    node.Checked = isLocked || initiallyChecked.Contains(column);
                    if (isLocked) lockedNodes.Add(node);
                }

                // Roots were filled leaf by leaf, so their checked or indeterminate state is
                // derived once all children exist.
                foreach (TreeListNode node in listFields.Nodes)
                {
                    UpdateParentCheckStates(node);
                }

                listFields.ExpandAll();
            } finally
            {
                listFields.EndUpdate();
                listFields.Refresh();
            }
        }

        /// <summary>
        /// Refuses every change on a locked node except one to Checked, so the user cannot uncheck
        /// it directly; SetChildrenChecked skips such nodes when a parent is unchecked.
        /// </summary>
        private void listFields_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            if (!lockedNodes.Contains(e.Node) || e.State == CheckState.Checked)
            {
                return;
            }

            e.CanCheck = false;
        }

        private void listFields_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (!lockedNodes.Contains(e.Node))
            {
                return;
            }

            e.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
        }

        private void btnFilterFields_Click(object sender, EventArgs e)
        {
            // Only the second level is read, because roots are group headers; a checked child
            // counts by its tag type as query item text or a column. An empty choice keeps the
            // dialog open with a prompt, otherwise the lists are stored before OK so the caller
            // can read them.
            var selectedQueryItems = new List<string>();
            var selectedColumns = new List<EMQueryColumn>();
            foreach (TreeListNode tableNode in listFields.Nodes)
            {
                foreach (TreeListNode fieldNode in tableNode.Nodes)
                {
                    if (!fieldNode.Checked) continue;
                    if (fieldNode.Tag is QueryItemTag queryItem)
                    {
                        selectedQueryItems.Add(queryItem.Text);
                    }
                    else if (fieldNode.Tag is EMQueryColumn column)
                    {
                        selectedColumns.Add(column);
                    }
                }
            }

            if (selectedQueryItems.Count + selectedColumns.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one column.", Caption);
                return;
            }

            this.selectedQueryItems = selectedQueryItems;
            this.selectedColumns = selectedColumns;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void listFields_AfterCheckNode(object sender, NodeEventArgs e)
        {
            listFields.BeginUpdate();
            try
            {
                // Order matters: push the new state down first, then recompute this node from its
                // children (a locked child left checked turns an unchecked table indeterminate),
                // then recompute the ancestors. The child-count guard keeps a leaf from being
                // reset, since UpdateParentCheckStates makes a childless node Unchecked.
                SetChildrenChecked(e.Node, e.Node.Checked);
                if (e.Node.Nodes.Count > 0) UpdateParentCheckStates(e.Node);
                UpdateParentCheckStates(e.Node.ParentNode);
            }
            finally
            {
                listFields.EndUpdate();
            }
        }

        /// <summary>
        /// Recursive over the whole subtree: on check every descendant is checked, while on uncheck
        /// a locked child and everything under it are left alone. Checked and CheckState are both
        /// set so they agree.
        /// </summary>
        private void SetChildrenChecked(TreeListNode node, bool isChecked)
        {
            foreach (TreeListNode child in node.Nodes)
            {
                if (!isChecked && lockedNodes.Contains(child)) continue;
                child.Checked = isChecked;
                child.CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked;
                SetChildrenChecked(child, isChecked);
            }
        }

        /// <summary>
        /// Derives a node's state from its children, then repeats for each ancestor up to the root.
        /// Any indeterminate child, or a mix of checked and unchecked, gives Indeterminate; all
        /// checked gives Checked; anything else, including no children, gives Unchecked. E.g.
        /// children Checked, Unchecked, Checked stop the scan at the second and give Indeterminate.
        /// </summary>
        private void UpdateParentCheckStates(TreeListNode node)
        {
            if (node == null) return;

            bool anyChecked = false;
            bool anyUnchecked = false;
            foreach (TreeListNode child in node.Nodes)
            {
                if (child.CheckState == CheckState.Indeterminate)
                {
                    anyChecked = anyUnchecked = true;
                    break;
                }
                anyChecked |= child.CheckState == CheckState.Checked;
                anyUnchecked |= child.CheckState == CheckState.Unchecked;
                if (anyChecked && anyUnchecked) break;
            }

            if (anyChecked && anyUnchecked)
            {
                node.CheckState = CheckState.Indeterminate;
                node.Checked = false;
            }
            else if (anyChecked)
            {
                node.CheckState = CheckState.Checked;
                node.Checked = true;
            }
            else
            {
                node.CheckState = CheckState.Unchecked;
                node.Checked = false;
            }

            UpdateParentCheckStates(node.ParentNode);
        }

        private static bool SameName(string a, string b)
            => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        // Pairs each SELECT item with the result column it produces, by name.
        private static EMQueryColumn[] MapItemsToColumns(
            SqlSelectParts parts,
            List<EMQueryColumn> columns,
            Dictionary<EMQueryColumn, SqlSource> columnSources,
            out List<string> queryItems,
            out List<EMQueryColumn> initiallyChecked)
        {
            // itemColumns runs parallel to parts.Items, with null left for star and unmatched
            // items; claimed stops one column being paired with two items.
            var itemColumns = new EMQueryColumn[parts.Items.Count];
            var claimed = new HashSet<EMQueryColumn>();
            var starred = new HashSet<EMQueryColumn>();
            queryItems = new List<string>();

            for (int i = 0; i < parts.Items.Count; i++)
            {
                var item = parts.Items[i];
                var qualifier = SqlSelectList.QualifierOf(item);

                // A star pairs with no column but pre-checks every column it covers: all of them
                // when unqualified, otherwise those whose source matches the qualifier, plus any
                // column with no recorded source.
                if (SqlSelectList.IsStar(item))
                {
                    starred.UnionWith(columns.Where(c => ShadowedByQualifier(c, qualifier, columnSources)));
                    continue;
                }

                var name = SqlSelectList.PlainColumnName(item);
                // Matching prefers an unclaimed same-named column from the qualified source, then
                // any unclaimed same-named column. E.g. with sources a and b both returning ID,
                // items a.ID and b.ID pair with a's and b's ID, and a later unqualified ID takes
                // the next unclaimed one.
                var match = name == null ? null
                    : columns.FirstOrDefault(c => !claimed.Contains(c)
                        && SameName(c.Name, name) && ShadowedByQualifier(c, qualifier, columnSources))
                    ?? columns.FirstOrDefault(c => !claimed.Contains(c) && SameName(c.Name, name));

                if (match == null)
                {
                    queryItems.Add(item);          // computed/unsupported — keep the user's spelling
                    continue;
                }

                claimed.Add(match);
                itemColumns[i] = match;
            }

            // Kept in result-column order, not SELECT order.
            initiallyChecked = columns.Where(c => claimed.Contains(c) || starred.Contains(c)).ToList();
            return itemColumns;
        }

        private static List<string> BuildSelectItems(
            SqlSelectParts parts,
            List<EMQueryColumn> columns,
            Dictionary<EMQueryColumn, SqlSource> columnSources,
            EMQueryColumn[] itemColumns,
            List<string> queryItems,
            List<string> selectedQueryItems,
            HashSet<EMQueryColumn> selectedColumns)
        {
            // Counts each name case-insensitively over all result columns, to decide whether an
            // appended column needs a qualifier.
            var occurrences = columns
                .GroupBy(c => c.Name, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.Count(), StringComparer.OrdinalIgnoreCase);

            // Only choices that are still unmatched items count, compared by exact text.
            var selectedQueryItemSet = new HashSet<string>(
                selectedQueryItems.Where(queryItems.Contains));

            var selectItems = new List<string>();
            // Original items keep their text and order; star items are dropped, and the columns
            // they covered return only if checked, through the loop below.
            for (int i = 0; i < parts.Items.Count; i++)
            {
                var item = parts.Items[i];
                if (SqlSelectList.IsStar(item))
                {
                    continue;
                }

                // A paired item survives when its column is checked, an unmatched item when its
                // exact text was checked.
                if (itemColumns[i] != null ? selectedColumns.Contains(itemColumns[i]) : selectedQueryItemSet.Contains(item))
                {
                    selectItems.Add(item);
                }
            }

            var mapped = new HashSet<EMQueryColumn>(itemColumns.Where(c => c != null));
            // Checked columns that no item produced are appended in result order, bracket-quoted
            // with ] doubled. A name shared by several columns gets its source qualifier when one
            // is recorded: Name returned by sources a and b becomes a.[Name], and a column x]y
            // becomes [x]]y].
            foreach (var column in columns.Where(c => selectedColumns.Contains(c) && !mapped.Contains(c)))
            {
                selectItems.Add(
                    occurrences[column.Name] > 1 && columnSources.TryGetValue(column, out var source)
                        ? source.Qualifier + ".[" + column.Name.Replace("]", "]]") + "]"
                        : "[" + column.Name.Replace("]", "]]") + "]");
            }

            return selectItems;
        }

        /// <summary>
        /// True when the item is unqualified, when the column has no recorded source (the
        /// single-source case), or when the source's Name equals the qualifier case-insensitively;
        /// the qualifier is compared with Name, not with Qualifier.
        /// </summary>
        private static bool ShadowedByQualifier(EMQueryColumn column, string qualifier, Dictionary<EMQueryColumn, SqlSource> columnSources)
            => qualifier == null
                || !columnSources.TryGetValue(column, out var source)
                || SameName(source.Name, qualifier);

        private static string WithUserId(string sql)
            => Regex.Replace(sql, "@UserID", Globals.LoggedInUser.ID.ToString(),
                RegexOptions.IgnoreCase);

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree fills the form above a right-aligned confirm button, which is also the
        /// AcceptButton, so Enter confirms; AfterCheckNode and Load are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnalysisFieldChooser));
            this.layoutControlAnalysisFieldChooser = new DevExpress.XtraLayout.LayoutControl();
            this.btnFilterColumns = new DevExpress.XtraEditors.SimpleButton();
            this.listFields = new DevExpress.XtraTreeList.TreeList();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemTree = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAnalysisFieldChooser)).BeginInit();
            this.layoutControlAnalysisFieldChooser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlAnalysisFieldChooser
            // 
            this.layoutControlAnalysisFieldChooser.Controls.Add(this.btnFilterColumns);
            this.layoutControlAnalysisFieldChooser.Controls.Add(this.listFields);
            this.layoutControlAnalysisFieldChooser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAnalysisFieldChooser.Location = new System.Drawing.Point(0, 0);
            this.layoutControlAnalysisFieldChooser.Name = "layoutControlAnalysisFieldChooser";
            this.layoutControlAnalysisFieldChooser.Root = this.Root;
            this.layoutControlAnalysisFieldChooser.Size = new System.Drawing.Size(860, 984);
            this.layoutControlAnalysisFieldChooser.TabIndex = 0;
            this.layoutControlAnalysisFieldChooser.Text = "layoutControl1";
            // 
            // btnFilterColumns
            // 
            this.btnFilterColumns.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFilterFields.ImageOptions.SvgImage")));
            this.btnFilterColumns.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnFilterColumns.Location = new System.Drawing.Point(624, 941);
            this.btnFilterColumns.Name = "btnFilterColumns";
            this.btnFilterColumns.Size = new System.Drawing.Size(225, 32);
            this.btnFilterColumns.StyleController = this.layoutControlAnalysisFieldChooser;
            this.btnFilterColumns.TabIndex = 5;
            this.btnFilterColumns.Text = "Use Selected Columns";
            this.btnFilterColumns.Click += new System.EventHandler(this.btnFilterFields_Click);
            // 
            // listFields
            // 
            this.listFields.Location = new System.Drawing.Point(11, 11);
            this.listFields.Name = "listFields";
            this.listFields.OptionsFind.AlwaysVisible = true;
            this.listFields.Size = new System.Drawing.Size(838, 926);
            this.listFields.TabIndex = 4;
            this.listFields.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.listFields_AfterCheckNode);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemTree,
            this.layoutItemFilter,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(860, 984);
            this.Root.TextVisible = false;
            // 
            // layoutItemTree
            // 
            this.layoutItemTree.Control = this.listFields;
            this.layoutItemTree.Location = new System.Drawing.Point(0, 0);
            this.layoutItemTree.Name = "layoutItemTree";
            this.layoutItemTree.Size = new System.Drawing.Size(842, 930);
            this.layoutItemTree.TextVisible = false;
            // 
            // layoutItemFilter
            // 
            this.layoutItemFilter.Control = this.btnFilterColumns;
            this.layoutItemFilter.Location = new System.Drawing.Point(613, 930);
            this.layoutItemFilter.Name = "layoutItemFilter";
            this.layoutItemFilter.Size = new System.Drawing.Size(229, 36);
            this.layoutItemFilter.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 930);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(613, 36);
            // 
            // frmAnalysisFieldChooser
            // 
            this.AcceptButton = this.btnFilterColumns;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(860, 984);
            this.Controls.Add(this.layoutControlAnalysisFieldChooser);
            this.IconOptions.Image = global::mirevik.My.Resources.Resources._32x32;
            this.Name = "frmAnalysisFieldChooser";
            this.Text = Caption;
            this.Load += new System.EventHandler(this.ctlAnalysisFieldChooser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAnalysisFieldChooser)).EndInit();
            this.layoutControlAnalysisFieldChooser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wraps an unmatched item's original text so the click handler can tell it from an
        /// EMQueryColumn tag by type.
        /// </summary>
        private sealed class QueryItemTag
        {
            public string Text;
        }
    }
}
