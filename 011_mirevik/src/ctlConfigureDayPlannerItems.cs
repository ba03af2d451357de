/*
 * Edits Day Planner items and assigns them to rights profiles. On load it restores the saved
 * layout, then ReloadAllAsync fetches profiles, items and categories in one data context and fills
 * the profile grid, a category-grouped item tree and the category list. Selecting profiles reloads
 * their members and per-item check states, and ticking an item node writes that assignment for
 * every selected profile. The details pane tracks unsaved edits by comparing a snapshot string,
 * and each path that would discard them asks first. Saving, deleting, refreshing, importing and
 * column choosing run one at a time through the _busy flag, while several suppress flags keep
 * programmatic tree and grid changes from being taken as user actions.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using mirevik.Updates;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking2010.Views;

namespace mirevik
{
    /// <summary>
    /// Designer fields and InitializeComponent sit at the end of the class; the handlers above rely
    /// on the designer wiring their events.
    /// </summary>
    public class ctlConfigureDayPlannerItems : UserControl
    {
        /// <summary>
        /// Used as the title of every message box and as the control's AccessibleDescription.
        /// </summary>
        private const string Caption = "Configure Day Planner Items";
        /// <summary>
        /// The item shown in the details pane. ID 0 marks a new, unsaved item, which is how
        /// SaveAsync chooses insert and DeleteAsync does nothing. It starts as an empty item so
        /// reading _current.ID is valid before the first load.
        /// </summary>
        private EMDayPlannerItem _current = new EMDayPlannerItem();
        /// <summary>
        /// Set once in Load. It shows the Upload Defaults button, unlocks default items for editing
        /// and enables the default checkbox.
        /// </summary>
        private bool _isDefaultsAdmin;
        /// <summary>
        /// DetailsState captured at the end of LoadDetails. While it is null, IsDirty is false.
        /// </summary>
        private string _snapshot;
        /// <summary>
        /// True while ApplyCheckStates writes node check states, so the check handlers don't treat
        /// those writes as clicks and send assignments to the database.
        /// </summary>
        private bool _applyingChecks;
        /// <summary>
        /// Set around programmatic focus changes and tree rebuilds, so BeforeFocusNode doesn't
        /// prompt to save and FocusedNodeChanged doesn't reload details.
        /// </summary>
        private bool _suppressFocus;
        /// <summary>
        /// Set while ReloadAllAsync reselects profile rows, so each SelectRow doesn't start its own
        /// load; one explicit LoadProfileSelectionAsync call follows.
        /// </summary>
        private bool _suppressSelection;
        /// <summary>
        /// Set after the save-then-close path succeeds, so the second FormClosing closes without
        /// asking again.
        /// </summary>
        private bool _closeConfirmed;
        /// <summary>
        /// Owned by RunExclusiveAsync; also read by the focus, check, close and test paths to
        /// refuse changes mid-operation.
        /// </summary>
        private bool _busy;
        /// <summary>
        /// RunTestAsync sets this without setting _busy, so overlapping test runs are blocked but
        /// Save stays available while a test grid loads.
        /// </summary>
        private bool _testing;
        /// <summary>
        /// While a stored layout is applied the tab page can change to Test; this keeps
        /// SelectedPageChanged from running a test then.
        /// </summary>
        private bool _restoringLayout;
        /// <summary>
        /// Incremented by each LoadProfileSelectionAsync call. A load whose captured value is no
        /// longer current drops its results.
        /// </summary>
        private int _selectionVersion;
        /// <summary>
        /// Captured at Load so FormClosing can be handled and the save-then-close path can call
        /// Close again.
        /// </summary>
        private Form _hostForm;
        /// <summary>
        /// Created on the first test run and reused by later runs.
        /// </summary>
        private ctlNewDayPlannerItem _testControl;
        private readonly DevExpress.XtraEditors.ButtonPanel.IBaseButton _chooseColumnsHeaderButton;
        /// <summary>
        /// Preference key holding the layout as base64 text of a gzip stream, written by SaveLayout
        /// and read by RestoreSavedLayout.
        /// </summary>
        private const string LayoutKey = "emanage.DayPlannerItemsLayout";
        /// <summary>
        /// The layout as built by InitializeComponent, captured before any stored layout is
        /// applied, and used as the fallback.
        /// </summary>
        private byte[] _defaultLayout;
        /// <summary>
        /// Tour order. It stays null until the first tour, and EnsureGuidesInitialized builds
        /// everything once when it is null.
        /// </summary>
        private Guide[] _guideSteps;
        /// <summary>
        /// Index into _guideSteps read by the flyout handler. Back/Next and adorner clicks both
        /// update it.
        /// </summary>
        private int _currentGuideStep;
        private bool _closingGuides;
        private Dictionary<Guide, (string Title, string Description)> _guideText;
        private PanelControl _guideFlyout;
        private LabelControl _lblGuideTitle;
        private LabelControl _lblGuideStep;
        private LabelControl _lblGuideDescription;
        private SimpleButton _btnGuideBack;
        private SimpleButton _btnGuideNext;

        /// <summary>
        /// InitializeComponent must run first because it creates the header button read on the next
        /// line.
        /// </summary>
        public ctlConfigureDayPlannerItems()
        {
            InitializeComponent();
            // The single Choose Columns button in the query group header. It is kept to match in
            // CustomButtonClick and to enable or disable in LoadDetails.
            _chooseColumnsHeaderButton = layoutGroupQuery.CustomHeaderButtons[0];
        }

        /// <summary>
        /// Order matters: admin check, close hook, layout restore, blank details, then the data
        /// load.
        /// </summary>
        private async void ctlConfigureDayPlannerItems_Load(object sender, EventArgs e)
        {
            // In the designer, Globals and the database are not touched.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            // Lowercasing makes the catalog match case-insensitive. Defaults admin means one of
            // two specific catalogs, each with its own pair of user IDs.
            var conn = Globals.ConnectionString.ToLower();
            var userId = Globals.LoggedInUser.ID;
            _isDefaultsAdmin = (conn.Contains("catalog=marketplace") && (userId == 1 || userId == 53)) ||
                               (conn.Contains("catalog=emanage-systemcenter") && (userId == 1 || userId == 4));
            btnUploadDefaults.Visibility = _isDefaultsAdmin ? BarItemVisibility.Always : BarItemVisibility.Never;

            //Close protection belongs to the window hosting the content.
            _hostForm = ParentForm;
            // If the control has no parent form at load, there is no close protection and the
            // layout is never saved.
            if (_hostForm != null) _hostForm.FormClosing += HostForm_FormClosing;

            // Restored before ClearDetails so that LoadDetails' switch to the Details tab wins
            // over whatever tab the stored layout had.
            RestoreLayout();
            ClearDetails();
            await ReloadAllAsync();
        }

        /// <summary>
        /// Reloads profiles, members and the treelist together. Fetch first, then swap in.
        /// </summary>
        private async Task ReloadAllAsync()
        {
            // Profile IDs and the open item ID are captured before the data is replaced. Row
            // handles and nodes from the old data would not match the new rows.
            var selectedProfileIds = SelectedProfileIds();
            var selectedItemId = _current.ID;

            List<EMRightProfile> profiles;
            List<EMDayPlannerItem> items;
            List<string> categories;
            // Nothing is swapped into the UI until all three fetches succeed. On failure the error
            // is shown and the current grids and tree stay as they were.
            try
            {
                UseWaitCursor = true;
                using (var context = new EMDataContext())
                {
                    profiles = await new EMRightsProfileRepository(context).GetProfilesAsync();
                    var repo = new EMDayPlannerItemRepository(context);
                    items = await repo.GetItemsAsync();
                    categories = await repo.GetCategoriesAsync();
                }
            }
            catch (Exception ex) { ShowError(ex); return; }
            finally { UseWaitCursor = false; }

            // Without this, each SelectRow below would raise SelectionChanged and start a separate
            // load.
            _suppressSelection = true;
            try
            {
                // The list is sorted by name ignoring case; the grid also sorts ascending by the
                // name column.
                gridDayPlannerProfiles.DataSource = profiles.OrderBy(p => p.Name, StringComparer.OrdinalIgnoreCase).ToList();
                viewDayPlannerProfiles.ClearSelection();
                foreach (int id in selectedProfileIds)
                {
                    // A negative handle means the profile no longer exists, so it is skipped.
                    int rowHandle = viewDayPlannerProfiles.LocateByValue("ID", id);
                    if (rowHandle >= 0) viewDayPlannerProfiles.SelectRow(rowHandle);
                }
                // The first row is selected when nothing could be reselected. For example, on
                // first load selectedProfileIds is empty, so the first profile is picked and the
                // tree shows its check states.
                if (viewDayPlannerProfiles.SelectedRowsCount == 0 && viewDayPlannerProfiles.RowCount > 0)
                {
                    viewDayPlannerProfiles.FocusedRowHandle = 0;
                    viewDayPlannerProfiles.SelectRow(0);
                }
            }
            finally { _suppressSelection = false; }

            // FillTree leaves no node focused; FillCategories keeps the category text being
            // edited.
            FillTree(items);
            FillCategories(categories);

            // Nodes are new after FillTree, so the open item is found again by ID. If it was
            // deleted elsewhere, the pane is cleared.
            var node = selectedItemId > 0 ? FindItemNode(selectedItemId) : null;
            if (node != null)
            {
                FocusNodeQuietly(node);
                LoadDetails((EMDayPlannerItem)node.Tag);
            }
            else ClearDetails();

            // Runs after FillTree because ApplyCheckStates walks the current tree nodes.
            await LoadProfileSelectionAsync();
        }

        //The treelist is grouped by Category.
        private void FillTree(IEnumerable<EMDayPlannerItem> items)
        {
            // Keeps focus events raised during the rebuild from prompting to save or loading
            // details.
            _suppressFocus = true;
            treeDayPlannerItems.BeginUnboundLoad();
            try
            {
                treeDayPlannerItems.ClearNodes();
                foreach (EMDayPlannerItem item in items) AddItemNode(item);
            }
            finally
            {
                treeDayPlannerItems.EndUnboundLoad(); //EndUnboundLoad re-enables control updates and redraws once
                // Focus is cleared so no item looks open until a caller focuses one explicitly.
                treeDayPlannerItems.ExpandAll();
                treeDayPlannerItems.FocusedNode = null;
                _suppressFocus = false;
            }
        }

        private void FillCategories(IEnumerable<string> categories)
        {
            // Saved and restored around the item swap, so an unsaved category typed in the box
            // survives and IsDirty doesn't change.
            string current = cboCategory.Text;
            cboCategory.Properties.Items.Clear();
            cboCategory.Properties.Items.AddRange(categories.ToArray());
            cboCategory.Text = current;
        }

        /// <summary>Adds the item under its category, creating the category node if needed.</summary>
        private TreeListNode AddItemNode(EMDayPlannerItem item)
        {
            // A category node's Tag is its category string, with "" for null; an item node's Tag
            // is the EMDayPlannerItem. Every lookup and handler tells the two apart this way.
            TreeListNode category = FindCategoryNode(item.Category);
            if (category == null)
            {
                // Value arrays follow the column order Name, ID; category nodes have a null ID.
                category = treeDayPlannerItems.AppendNode(
                    new object[] { CategoryText(item.Category), null }, null, item.Category ?? "");
            }
            var node = treeDayPlannerItems.AppendNode(new object[] { item.Name, item.ID }, category, item);
            // Expanded each time, so an item added after load is visible under its category.
            category.Expanded = true;
            return node;
        }

        /// <summary>Removes the item node, and its category node if that was the last item in it.</summary>
        private void RemoveItemNode(TreeListNode node)
        {
            // The parent is captured before deletion, because the node is detached afterwards.
            TreeListNode category = node.ParentNode;
            treeDayPlannerItems.DeleteNode(node);
            // An emptied category node is removed, so no empty group is left after a move or
            // delete.
            if (category != null && category.Nodes.Count == 0) treeDayPlannerItems.DeleteNode(category);
        }

        /// <summary>
        /// Searches only root nodes, ignoring case, with null treated as "". For example, "Sales"
        /// and "sales" share one node, which shows whichever spelling was added first.
        /// </summary>
        private TreeListNode FindCategoryNode(string category) =>
            treeDayPlannerItems.Nodes.Cast<TreeListNode>().FirstOrDefault(n =>
                n.Tag is string s && string.Equals(s, category ?? "", StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// Searches the whole tree, so it finds item nodes under any category.
        /// </summary>
        private TreeListNode FindItemNode(int itemId) =>
            treeDayPlannerItems.FindNode(n => n.Tag is EMDayPlannerItem i && i.ID == itemId);

        /// <summary>
        /// Items with a blank category group under a single placeholder node.
        /// </summary>
        private static string CategoryText(string category) =>
            string.IsNullOrWhiteSpace(category) ? "(No Category)" : category;

        /// <summary>
        /// Focuses a node without triggering the save prompt or a details reload; a null node
        /// clears the focus.
        /// </summary>
        private void FocusNodeQuietly(TreeListNode node)
        {
            _suppressFocus = true;
            try { treeDayPlannerItems.FocusedNode = node; }
            finally { _suppressFocus = false; }
        }

        /// <summary>
        /// Runs before focus moves and decides whether leaving the open item is allowed.
        /// </summary>
        private void treeDayPlannerItems_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            if (_suppressFocus) return;

            //While a save/delete is running, don't let the open item change underneath it.
            if (_busy)
            {
                e.CanFocus = false;
                return;
            }

            var target = e.Node?.Tag as EMDayPlannerItem;
            // No prompt when the target is a category node, the same item, or nothing has changed.
            if (target == null || target.ID == _current.ID || !IsDirty) return;

            // No lets focus move and discards edits; Yes saves first; Cancel keeps the current
            // item.
            switch (AskSaveChanges())
            {
                case DialogResult.No:
                    return; //let the focus change, the fields reload from the new node
                case DialogResult.Yes:
                    // Focus is refused now because saving is async. The save runs after this
                    // handler returns, and on success the target is focused by ID, since
                    // PlaceItemNode may have replaced nodes. If validation fails, focus stays on
                    // the current item.
                    e.CanFocus = false;
                    BeginInvoke(new Action(async () =>
                    {
                        if (!await RunExclusiveAsync(SaveAsync)) return;
                        var node = FindItemNode(target.ID);
                        if (node != null)
                        {
                            FocusNodeQuietly(node);
                            LoadDetails((EMDayPlannerItem)node.Tag);
                        }
                    }));
                    break;
                default:
                    // Cancel keeps the focus and the unsaved edits.
                    e.CanFocus = false;
                    break;
            }
        }

        /// <summary>
        /// Loads the newly focused item unless focus was set programmatically.
        /// </summary>
        private void treeDayPlannerItems_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (_suppressFocus) return;
            var item = e.Node?.Tag as EMDayPlannerItem;
            // The same-ID check stops reloading, and overwriting edits, when the open item's node
            // is re-focused, for example after PlaceItemNode.
            if (item != null && item.ID != _current.ID) LoadDetails(item);
        }

        //Checking an item is the column: ticking it gives every selected profile the item.
        //Intermediate state shows when only some of several selected profiles have it.
        private void treeDayPlannerItems_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            if (_applyingChecks) return; //our own re-assignment during profile selection, not a click
            // Category nodes can't be checked. Nothing can be checked while an operation runs or
            // when no profile is selected, because there would be no target for the assignment.
            if (_busy || !(e.Node.Tag is EMDayPlannerItem) || viewDayPlannerProfiles.SelectedRowsCount == 0)
            {
                e.CanCheck = false;
                return;
            }
            // A two-way toggle: Checked becomes Unchecked, while Unchecked and Indeterminate both
            // become Checked. Clicking a partly filled box therefore assigns the item to all
            // selected profiles.
            e.State = e.PrevState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Writes the click to the database for every selected profile.
        /// </summary>
        private async void treeDayPlannerItems_AfterCheckNode(object sender, NodeEventArgs e)
        {
            if (_applyingChecks) return;
            if (!(e.Node.Tag is EMDayPlannerItem item)) return;

            // Read again here so the assignment goes to the profiles selected at the moment of the
            // click.
            var profileIds = SelectedProfileIds();
            if (profileIds.Count == 0) return;

            try
            {
                // Checked assigns the item to each profile in profileIds; unchecked removes it.
                using (var context = new EMDataContext())
                    await new EMDayPlannerItemRepository(context)
                        .SetAssignmentAsync(item.ID, profileIds, e.Node.CheckState == CheckState.Checked);
            }
            catch (Exception ex)
            {
                ShowError(ex);
                // On failure, check states are reloaded from the database so the box shows what is
                // actually stored.
                await LoadProfileSelectionAsync();
            }
        }

        /// <summary>
        /// Maps selected row handles to profile IDs, in selection order. Rows that aren't
        /// EMRightProfile are dropped by OfType.
        /// </summary>
        private List<int> SelectedProfileIds() =>
            viewDayPlannerProfiles.GetSelectedRows()
                .Select(h => viewDayPlannerProfiles.GetRow(h))
                .OfType<EMRightProfile>()
                .Select(p => p.ID)
                .ToList();

        /// <summary>
        /// Ignored while ReloadAllAsync reselects rows, which makes its own single call afterwards.
        /// </summary>
        private async void viewDayPlannerProfiles_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (_suppressSelection) return;
            await LoadProfileSelectionAsync();
        }

        //Loads the members and assignment state for the selected profiles, remembering which
        //pick that was for: the selection may have changed by the time the load returns -
        //re-check before acting.
        private async Task LoadProfileSelectionAsync()
        {
            // Captures this call's version; any later selection change makes it stale.
            int version = ++_selectionVersion;
            var profileIds = SelectedProfileIds();

            // With nothing selected, the empty defaults are used, so the members grid empties, the
            // caption shows 0 and every item is unchecked.
            var members = new List<EMUser>();
            var counts = new Dictionary<int, int>();
            if (profileIds.Count > 0)
            {
                try
                {
                    using (var context = new EMDataContext())
                    {
                        var repo = new EMDayPlannerItemRepository(context);
                        members = await repo.GetProfileMembersAsync(profileIds);
                        counts = await repo.GetAssignmentCountsAsync(profileIds);
                    }
                }
                catch (Exception ex)
                {
                    // Errors from a stale load are not shown, because the user has already moved
                    // on.
                    if (version == _selectionVersion) ShowError(ex);
                    return;
                }
            }

            // Checked after the awaits: only the newest selection may update the grid and tree.
            if (version != _selectionVersion) return;

            // The member count is written into the group caption.
            gridDayPlannerMembers.DataSource = members;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutGroupMembers).Text = $"Profile Members ({members.Count})";

            ApplyCheckStates(counts, profileIds.Count);
        }

        /// <summary>
        /// counts maps item ID to how many of the selected profiles have it. With 3 profiles
        /// selected, a count of 3 gives Checked, 1 gives Indeterminate, and a missing ID gives 0
        /// and Unchecked. With profileCount 0, nothing can be Checked.
        /// </summary>
        private void ApplyCheckStates(Dictionary<int, int> counts, int profileCount)
        {
            _applyingChecks = true;
            try
            {
                // Walks only two levels, root category nodes and their items, which matches how
                // AddItemNode builds the tree.
                foreach (TreeListNode category in treeDayPlannerItems.Nodes)
                {
                    foreach (TreeListNode node in category.Nodes)
                    {
                        if (!(node.Tag is EMDayPlannerItem item)) continue;
                        counts.TryGetValue(item.ID, out int assigned);
                        node.CheckState = profileCount > 0 && assigned >= profileCount ? CheckState.Checked
                            : assigned > 0 ? CheckState.Indeterminate
                            : CheckState.Unchecked;
                    }
                }
            }
            finally { _applyingChecks = false; }
        }

        #region Details

        /// <summary>
        /// Joins the editable fields with the ASCII unit separator, so values can't run together.
        /// For example, name "ab" with category "c" can't equal name "a" with category "bc".
        /// Created By and Created Date are read-only and left out.
        /// </summary>
        private string DetailsState() => string.Join("\x1f",
            txtName.Text, cboCategory.Text, cboRecordType.EditValue?.ToString() ?? "",
            txtDescription.Text, chkMarketplaceDefault.Checked, txtQuery.Text);

        /// <summary>
        /// Dirty only once a snapshot exists and the current fields differ from it.
        /// </summary>
        private bool IsDirty => _snapshot != null && _snapshot != DetailsState();

        /// <summary>
        /// Shows an item and makes it current. The snapshot is taken last, so the values just
        /// written count as clean.
        /// </summary>
        private void LoadDetails(EMDayPlannerItem item)
        {
            _current = item;
            txtName.Text = item.Name;
            cboCategory.Text = item.Category;
            cboRecordType.EditValue = item.RecordType;
            txtDescription.Text = item.Description;
            txtCreatedBy.Text = item.CreatedByName;
            dtCreatedDate.EditValue = item.CreatedDate;
            chkMarketplaceDefault.Checked = item.IsMarketplaceDefault;
            txtQuery.Text = item.Query;

            //Default items are read-only here unless the user administers the defaults.
            bool defaultLocked = item.IsMarketplaceDefault && !_isDefaultsAdmin;
            txtName.Properties.ReadOnly = defaultLocked;
            cboCategory.Properties.ReadOnly = defaultLocked;
            cboRecordType.Properties.ReadOnly = defaultLocked;
            txtDescription.Properties.ReadOnly = defaultLocked;
            txtQuery.Properties.ReadOnly = defaultLocked;
            // Only defaults admins may change the default flag, whether or not the item is locked.
            chkMarketplaceDefault.Enabled = _isDefaultsAdmin;
            //Choose Columns is offered whenever the query itself is editable.
            btnChooseColumns.Enabled = !defaultLocked;
            _chooseColumnsHeaderButton.Properties.Enabled = !defaultLocked;

            // The Details tab is selected each time an item loads; SelectedPageChanged only acts
            // on the Test page, so this runs no test.
            tabbedGroupDetails.SelectedTabPage = layoutGroupDetails;
            _snapshot = DetailsState();
        }

        /// <summary>
        /// Unfocuses the tree quietly and loads a blank item with ID 0, so the next Save inserts.
        /// </summary>
        private void ClearDetails()
        {
            FocusNodeQuietly(null);
            LoadDetails(new EMDayPlannerItem());
        }

        private DialogResult AskSaveChanges() =>
            XtraMessageBox.Show("Save changes to this Day Planner item?", Caption,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

        /// <summary>
        /// Returns true when the caller may go on and discard the current edits. No reverts the
        /// fields by reloading _current, and Cancel returns false.
        /// </summary>
        private async Task<bool> ConfirmLeaveAsync()
        {
            if (!IsDirty) return true;
            switch (AskSaveChanges())
            {
                // SaveAsync is called directly because callers already hold _busy. Going through
                // RunExclusiveAsync here would return false. A failed validation stops the
                // caller's action.
                case DialogResult.Yes: return await SaveAsync();
                case DialogResult.No: LoadDetails(_current); return true;
                default: return false;
            }
        }

        /// <summary>
        /// Keeps the host window open while an operation runs, and offers to save unsaved
        /// changes before it closes.
        /// </summary>
        private void HostForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While an operation runs the window stays open, unless the save-then-close path set
            // _closeConfirmed.
            if (_busy && !_closeConfirmed)
            {
                e.Cancel = true;
                XtraMessageBox.Show("Please wait for the current operation to finish.",
                    Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The layout is saved on each path that lets the window close.
            if (_closeConfirmed || !IsDirty)
            {
                SaveLayout();
                return;
            }

            switch (AskSaveChanges())
            {
                case DialogResult.No:
                    SaveLayout();
                    return; //close without saving
                case DialogResult.Yes:
                    // Closing is cancelled and the save runs after this handler returns. On
                    // success _closeConfirmed is set and Close is called again, so the second
                    // FormClosing takes the early path. A failed save leaves the window open.
                    e.Cancel = true;
                    BeginInvoke(new Action(async () =>
                    {
                        if (!await RunExclusiveAsync(SaveAsync)) return;
                        _closeConfirmed = true;
                        _hostForm?.Close();
                    }));
                    break;
                default:
                    // Cancel keeps the window open with its edits.
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Serializes the actions that need the whole UI - save, delete, refresh, new, import.
        /// One flag, so a second run can't overlap the first.
        /// </summary>
        private async Task<bool> RunExclusiveAsync(Func<Task<bool>> work)
        {
            // A second request while one runs is dropped and returns false, not queued. The
            // finally clears _busy even when work throws.
            if (_busy) return false;
            _busy = true;
            try { return await work(); }
            finally { _busy = false; }
        }

        #endregion

        #region Save / Delete

        private async Task<bool> SaveAsync()
        {
            // Null when no record type is chosen; the combo items carry short values.
            var recordType = (short?)(cboRecordType.EditValue as short?);
            // Every field must be non-blank after trimming. The query is checked but not trimmed
            // when stored.
            if (string.IsNullOrWhiteSpace(txtName.Text) || string.IsNullOrWhiteSpace(cboCategory.Text) ||
                recordType == null || string.IsNullOrWhiteSpace(txtDescription.Text) ||
                string.IsNullOrWhiteSpace(txtQuery.Text))
            {
                XtraMessageBox.Show("All boxes are required. Please try again.", Caption,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // A fresh object is built from the fields; the created fields are carried over from
            // _current.
            var item = new EMDayPlannerItem
            {
                ID = _current.ID,
                Name = txtName.Text.Trim(),
                Category = cboCategory.Text.Trim(),
                RecordType = recordType,
                Description = txtDescription.Text.Trim(),
                Query = txtQuery.Text,
                IsMarketplaceDefault = chkMarketplaceDefault.Checked,
                CreatedByName = _current.CreatedByName,
                CreatedDate = _current.CreatedDate
            };
            // ID 0 means insert. repo.SaveAsync returns the stored ID, which gives a new item its
            // ID.
            bool isNew = item.ID == 0;
            var profileIds = SelectedProfileIds();

            List<string> categories;
            try
            {
                UseWaitCursor = true;
                using (var context = new EMDataContext())
                {
                    var repo = new EMDayPlannerItemRepository(context);
                    item.ID = await repo.SaveAsync(item);

                    if (isNew)
                    {
                        // Created By and Created Date are filled in locally for display rather
                        // than read back from the database.
                        item.CreatedByName = Globals.LoggedInUser.FullName?.Trim();
                        item.CreatedDate = DateTime.Now;
                        _current = item;
                        // The new node is placed before the assignment prompt, so it appears in
                        // the tree while the question is open.
                        PlaceItemNode(item, true);

                        // Only asked when profiles are selected; No saves the item with no
                        // assignments.
                        if (profileIds.Count > 0 && XtraMessageBox.Show(
                            "Would you like to add this new item to the selected profiles?", Caption,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            await repo.SetAssignmentAsync(item.ID, profileIds, true);
                        }
                    }
                    categories = await repo.GetCategoriesAsync();
                }
            }
            catch (DbUpdateConcurrencyException)
            {
                // A concurrency error is treated as the item having been deleted elsewhere: the
                // user is told and everything reloads.
                UseWaitCursor = false;
                await HandleMissingItemAsync();
                return false;
            }
            catch (Exception ex) { UseWaitCursor = false; ShowError(ex); return false; }
            finally { UseWaitCursor = false; }

            // An existing item is re-filed, since its category may have changed; a new item was
            // already placed above.
            if (!isNew) PlaceItemNode(item, false);
            // Reloading the saved item takes a new snapshot, so the pane is clean again.
            LoadDetails(item);
            FillCategories(categories);
            // Check states are reloaded because a new item may now be assigned to the selected
            // profiles.
            await LoadProfileSelectionAsync();
            ShowSaved("Saved");
            return true;
        }

        /// <summary>Re-files the item node under its category after a save or move.</summary>
        private void PlaceItemNode(EMDayPlannerItem item, bool isNew)
        {
            // Focusing the re-added node must not prompt or reload. Removing and re-adding files
            // the node under its current category. For example, moving the only item of "A" to "B"
            // deletes node A and creates node B.
            _suppressFocus = true;
            try
            {
                var existing = isNew ? null : FindItemNode(item.ID);
                if (existing != null) RemoveItemNode(existing);
                treeDayPlannerItems.FocusedNode = AddItemNode(item);
            }
            finally { _suppressFocus = false; }
        }

        /// <summary>
        /// Shared by save and delete when the database reports the row missing.
        /// </summary>
        private async Task HandleMissingItemAsync()
        {
            XtraMessageBox.Show("This Day Planner item no longer exists. The list will be refreshed.",
                Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            ClearDetails();
            // The blank pane is loaded first, so the reload has no item to reselect.
            await ReloadAllAsync();
        }

        //async void is required by the ribbon ItemClick event.
        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e) =>
            await RunExclusiveAsync(SaveAsync);

        /// <summary>
        /// Delete goes through the same exclusive gate as Save.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e) =>
            await RunExclusiveAsync(DeleteAsync);

        private async Task<bool> DeleteAsync()
        {
            // An unsaved item has nothing to delete.
            if (_current.ID == 0) return false;
            if (XtraMessageBox.Show("Are you sure you want to delete this custom day planner item?",
                Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;

            // The ID is captured before the await, so the node is found after the delete even
            // though ClearDetails later replaces _current.
            int id = _current.ID;
            try
            {
                UseWaitCursor = true;
                using (var context = new EMDataContext())
                    await new EMDayPlannerItemRepository(context).DeleteAsync(id);
            }
            catch (DbUpdateConcurrencyException)
            {
                UseWaitCursor = false;
                await HandleMissingItemAsync();
                return false;
            }
            catch (Exception ex) { UseWaitCursor = false; ShowError(ex); return false; }
            finally { UseWaitCursor = false; }

            // The tree is updated only after the database delete succeeds, and quietly, so no
            // prompt or reload runs.
            var node = FindItemNode(id);
            if (node != null)
            {
                _suppressFocus = true;
                try { RemoveItemNode(node); }
                finally { _suppressFocus = false; }
            }
            ClearDetails();
            return true;
        }

        #endregion

        #region Ribbon / toolbar

        /// <summary>
        /// Stopping and restarting the timer means a repeat save keeps the popup up for a full
        /// interval again; the designer sets that interval to 2500 ms.
        /// </summary>
        private void ShowSaved(string text)
        {
            lblSaved.Text = text;
            timerSaved.Stop();
            flyoutSaved.ShowPopup();
            timerSaved.Start();
        }

        /// <summary>
        /// Hides the popup once, then stops so it doesn't tick again.
        /// </summary>
        private void timerSaved_Tick(object sender, EventArgs e)
        {
            flyoutSaved.HidePopup();
            timerSaved.Stop();
        }

        //async void is required by the ribbon ItemClick event and can cross await boundaries.
        private async void btnNew_ItemClick(object sender, ItemClickEventArgs e) =>
            await RunExclusiveAsync(async () =>
            {
                // Unsaved edits are confirmed first; Yes saves them and a failed save aborts New.
                if (!await ConfirmLeaveAsync()) return false;
                ClearDetails();
                // Focus goes to Name so typing can start straight away.
                txtName.Focus();
                return true;
            });

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e) =>
            await RunExclusiveAsync(async () =>
            {
                // Same confirm as New; declining keeps the current state without reloading.
                if (!await ConfirmLeaveAsync()) return false;
                await ReloadAllAsync();
                return true;
            });

        /// <summary>
        /// Import goes through the exclusive gate and confirms unsaved edits first.
        /// </summary>
        private async void btnImportDefaults_ItemClick(object sender, ItemClickEventArgs e) =>
            await RunExclusiveAsync(ImportDefaultsAsync);

        /// <summary>
        /// Copies the default items into this database.
        /// </summary>
        private async Task<bool> ImportDefaultsAsync()
        {
            if (!await ConfirmLeaveAsync()) return false;

            try
            {
                // The import gets both the data context and a live update context created for the
                // logged-in user; both are disposed once it finishes.
                UseWaitCursor = true;
                using (var context = new EMDataContext())
                using (var liveUpdate = new EMLiveUpdateContext(Functions.ADOHelp, Globals.LoggedInUser.ID))
                    await new EMDayPlannerItemRepository(context).ImportDefaultsAsync(liveUpdate);
            }
            catch (Exception ex) { UseWaitCursor = false; ShowError(ex); return false; }
            finally { UseWaitCursor = false; }

            XtraMessageBox.Show("Default Day Planner Items imported successfully.", Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloads so the imported items appear in the tree.
            await ReloadAllAsync();
            return true;
        }

        private async void btnUploadDefaults_ItemClick(object sender, ItemClickEventArgs e) =>
            await RunExclusiveAsync(UploadDefaultsAsync);

        /// <summary>
        /// Uploads this database's default items so other databases can import them.
        /// </summary>
        private async Task<bool> UploadDefaultsAsync()
        {
            // Checked again even though the button is hidden for other users.
            if (!_isDefaultsAdmin) return false;

            try
            {
                UseWaitCursor = true;
                using (var context = new EMDataContext())
                using (var liveUpdate = new EMLiveUpdateContext(Functions.ADOHelp, Globals.LoggedInUser.ID))
                    await new EMDayPlannerItemRepository(context).UploadDefaultsAsync(liveUpdate);
            }
            catch (Exception ex) { UseWaitCursor = false; ShowError(ex); return false; }
            finally { UseWaitCursor = false; }

            XtraMessageBox.Show("Default Day Planner Items uploaded successfully.", Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        #endregion
        #region Help

        private const string HelpProfilesUrl = "https://help.example/wiki/spaces/HelpGuide/pages/753958940/Configure+Day+Planner+for+Profile+s";
        private const string HelpCustomItemUrl = "https://help.example/wiki/spaces/HelpGuide/pages/1726119948/Create+Add+a+Custom+Day+Planner+Item";
        private const string HelpGridNameUrl = "https://help.example/wiki/spaces/HelpGuide/pages/753926178/Change+Grid+Name+of+a+Day+Planner+Item";

        private void btnHelpArticle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The help URL is chosen by comparing the clicked bar item; any other item leaves url
            // null and nothing opens.
            string url = null;
            if (e.Item == btnHelpProfiles) url = HelpProfilesUrl;
            else if (e.Item == btnHelpCustomItem) url = HelpCustomItemUrl;
            else if (e.Item == btnHelpGridName) url = HelpGridNameUrl;
            if (url != null) Process.Start(url);
        }

        #endregion
        #region Test query

        /// <summary>
        /// A first click switches to the Test tab, whose change event runs the test. A click while
        /// already on Test runs it again.
        /// </summary>
        private async void btnTestQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (tabbedGroupDetails.SelectedTabPage == layoutGroupTest) await RunTestAsync();
            else tabbedGroupDetails.SelectedTabPage = layoutGroupTest;
        }

        //Keyboard/tab activation routes through here too, so the grid loads without the ribbon.
        private async void tabbedGroupDetails_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            // Ignored during layout restore and for any page other than Test.
            if (_restoringLayout || e.Page != layoutGroupTest) return;
            // While busy, the tab is switched back to Details after this event returns, without
            // running a test.
            if (_busy) { BeginInvoke(new Action(() => tabbedGroupDetails.SelectedTabPage = layoutGroupDetails)); return; }
            await RunTestAsync();
        }

        /// <summary>
        /// Wraps a test run with the _testing flag.
        /// </summary>
        private async Task RunTestAsync()
        {
            // A test won't start during an exclusive operation or while another test is loading.
            if (_busy || _testing) return;
            _testing = true;
            try { await TestQueryAsync(); }
            finally { _testing = false; }
        }

        /// <summary>
        /// Runs the query in the editor on the Test tab without saving it.
        /// </summary>
        private async Task TestQueryAsync()
        {
            // With no query, the user is told and taken back to Details.
            if (string.IsNullOrWhiteSpace(txtQuery.Text))
            {
                XtraMessageBox.Show("Enter a query to test.", Caption,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                BeginInvoke(new Action(() => tabbedGroupDetails.SelectedTabPage = layoutGroupDetails));
                return;
            }

            // The embedded control fills pnlTest; later runs only update its properties.
            if (_testControl == null)
            {
                _testControl = new ctlNewDayPlannerItem(0) { Dock = DockStyle.Fill };
                pnlTest.Controls.Add(_testControl);
            }

            // An empty name shows as "Test". A short record type is cast to DragRecordType, and no
            // selection gives None.
            _testControl.PlannerItemName = string.IsNullOrWhiteSpace(txtName.Text) ? "Test" : txtName.Text.Trim();
            _testControl.PlannerRecordType = cboRecordType.EditValue is short recordType ? (DragRecordType)recordType : DragRecordType.None;
            _testControl.PlannerItemQuery = txtQuery.Text;

            try
            {
                UseWaitCursor = true;
                // Runs the editor text as it stands, without saving.
                await _testControl.LoadGrid();
            }
            catch (Exception ex)
            {
                // The control may be disposed while the grid loads, so the UI is only touched if
                // it still exists.
                if (!IsDisposed) { UseWaitCursor = false; ShowError(ex); }
            }
            finally { if (!IsDisposed) UseWaitCursor = false; }
        }

        #endregion
        #region Choose Columns
        //Picks the columns the query returns out of the tables it reads.
        //The ribbon button and the layoutGroupQuery header button both route here;
        //Save is what persists the rewritten query.

        private async void btnChooseColumns_ItemClick(object sender, ItemClickEventArgs e) =>
            await RunExclusiveAsync(ChooseColumnsAsync);

        private async void layoutGroupQuery_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Other header buttons are ignored; only the Choose Columns button starts the chooser.
            if (e.Button == _chooseColumnsHeaderButton) await RunExclusiveAsync(ChooseColumnsAsync);
        }

        /// <summary>
        /// Opens the column chooser and replaces the query text with its result.
        /// </summary>
        private async Task<bool> ChooseColumnsAsync()
        {
            // A locked default item can't be rewritten; LoadDetails sets this read-only flag.
            if (txtQuery.Properties.ReadOnly) return false;

            // An unselected record type falls back to None.
            var recordType = (DragRecordType?)(short?)(cboRecordType.EditValue as short?) ?? DragRecordType.None;
            string result = await mirevik.AnalysisOptions.frmAnalysisFieldChooser.ChooseColumnsAsync(
                this, txtQuery.Text, recordType, cboRecordType.Text);
            // A null result means the chooser was cancelled, and the query is left unchanged.
            if (result == null) return false;

            txtQuery.Text = result; //marks the item dirty (compare snapshot), saved with Save
            return true;
        }

        #endregion

        /// <summary>
        /// Only the exception message is shown, as a warning.
        /// </summary>
        private void ShowError(Exception ex) =>
            XtraMessageBox.Show(ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        #region Layout

        /// <summary>
        /// The detail page remembers which tab was last active, so a user can end up looking
        /// at an empty Test pane with no obvious path back.
        /// </summary>
        private void RestoreLayout()
        {
            // The flag covers the restore; the finally then forces the Details tab whatever the
            // stored layout selected.
            _restoringLayout = true;
            try { RestoreSavedLayout(); }
            finally
            {
                _restoringLayout = false;
                tabbedGroupDetails.SelectedTabPage = layoutGroupDetails;
            }
        }

        private void RestoreSavedLayout()
        {
            //Captured from the untouched designer layout, so a bad stored layout has
            //somewhere to land.
            using (var ms = new MemoryStream())
            {
                // Captured before any restore, so RestoreDefaultLayout always has the layout
                // InitializeComponent built.
                layoutControlDayPlanner.SaveLayoutToStream(ms);
                _defaultLayout = ms.ToArray();
            }

            // An empty preference means nothing was stored and the built layout stays.
            string stored = UserPreferences.Current.GetString(LayoutKey, "");
            if (stored.Length == 0) return;

            try
            {
                // Reverses SaveLayout: base64, then gzip, then the layout stream. Any failure
                // along the way falls back to the built layout.
                using (var ms = new MemoryStream(Convert.FromBase64String(stored)))
                using (var gzip = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Decompress))
                using (var restored = new MemoryStream())
                {
                    gzip.CopyTo(restored);
                    // Rewound so the restore reads from the start of the decompressed data.
                    restored.Position = 0;
                    layoutControlDayPlanner.RestoreLayoutFromStream(restored);
                }
            }
            catch (Exception) { RestoreDefaultLayout(); return; }

            //A stored layout that leaves items hidden falls back to the default wholesale.
            if (layoutControlDayPlanner.HiddenItems.Count > 0) RestoreDefaultLayout();
        }

        private void RestoreDefaultLayout()
        {
            // Restores the layout captured in RestoreSavedLayout.
            using (var ms = new MemoryStream(_defaultLayout))
                layoutControlDayPlanner.RestoreLayoutFromStream(ms);
        }

        private void SaveLayout()
        {
            using (var ms = new MemoryStream())
            {
                // leaveOpen keeps ms usable after the gzip stream is disposed. Disposing it
                // flushes the compressed data, which is why ToArray runs after this using.
                using (var gzip = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true))
                    layoutControlDayPlanner.SaveLayoutToStream(gzip);
                UserPreferences.Current.SetString(LayoutKey, Convert.ToBase64String(ms.ToArray()));
            }
        }

        #endregion
        #region Guided tour
        private void btnWalkthrough_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Builds the steps and flyout the first time only.
            EnsureGuidesInitialized();
            // Cleared in case a tour is reopened before a pending CloseGuides callback has run.
            _closingGuides = false;
            adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.True;
            // The tour always starts at step 1.
            SelectGuideStep(0);
        }

        private void EnsureGuidesInitialized()
        {
            // Runs once; the event subscription below is not repeated.
            if (_guideSteps != null) return;
            // Array order is tour order and drives the "Step n of 6" text.
            _guideSteps = new[] { guideProfiles, guideItems, guideDetails, guideQuery, guideChooseColumns, guideRibbon };
            _guideText = new Dictionary<Guide, (string Title, string Description)>
            {
                [guideProfiles] = ("Profiles", "Select one or more rights profiles. The members of the selected profiles are listed underneath, and the Day Planner Items list shows which items those profiles already have."),
                [guideItems] = ("Day Planner Items", "Every Day Planner item grouped by category. With profiles selected, check an item to add it to all of them or uncheck it to remove it. A partly filled box means only some of the selected profiles have it. Select an item to edit it on the right."),
                [guideDetails] = ("Details", "The item's name, category, record type and description. The record type decides what opens when a user double-clicks a row in their Day Planner. Created By and Created Date are shown for saved items."),
                [guideQuery] = ("Query", "The SQL that fills the item's grid. Use @UserID for the signed-in user. The Test tab runs the query in the editor without saving it."),
                [guideChooseColumns] = ("Choose Columns", "Trims a query down to just the columns you need, so a SELECT * from a large view stays fast. It lists every column the query can return, grouped by table, with your own expressions under From your query. Only the column list is replaced; FROM, WHERE, @UserID and ORDER BY are kept as written. The ID columns the record type needs to open records are always kept."),
                [guideRibbon] = ("Ribbon", "New, Save, Refresh and Delete manage items. Test Query runs the query in the editor. Import Defaults brings in the e-manage | ONE default items, and Help opens the help articles.")
            };

            BuildGuideFlyout();
            // Subscribed here, not in the designer, so it only runs once the steps exist.
            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
        }

        /// <summary>
        /// Keeps _currentGuideStep in step when the user picks an area on the adorner rather than
        /// using Back/Next.
        /// </summary>
        private void adornerUIManagerGuides_SelectedElementChanged(object sender, AdornerUIEventArgs e)
        {
            if (_closingGuides) return;
            // A guide matches by the element itself, by its target, or for a ribbon button by the
            // link's Item being the target.
            int index = Array.FindIndex(_guideSteps, g => g == e.Element || (e.Element != null &&
                (e.Element.TargetElement == g.TargetElement || (e.Element.TargetElement as DevExpress.XtraBars.BarItemLink)?.Item == g.TargetElement)));
            if (index >= 0) _currentGuideStep = index;
        }

        private void BuildGuideFlyout()
        {
            // Sizes are given in logical units and scaled to the control's DPI.
            int pad = LogicalToDeviceUnits(12);
            _guideFlyout = new PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Width = LogicalToDeviceUnits(360), Padding = new Padding(pad) };

            _lblGuideTitle = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical };
            _lblGuideTitle.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            _lblGuideTitle.Appearance.FontSizeDelta = 2;
            _lblGuideStep = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical, Padding = new Padding(0, 0, 0, pad / 2) };
            _lblGuideStep.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            _lblGuideDescription = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical, Padding = new Padding(0, 0, 0, pad) };
            _lblGuideDescription.Appearance.TextOptions.WordWrap = WordWrap.Wrap;

            var buttons = new PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = DockStyle.Top, Height = LogicalToDeviceUnits(32) };
            int buttonWidth = LogicalToDeviceUnits(75);
            _btnGuideNext = new SimpleButton { Text = "Next", Dock = DockStyle.Right, Width = buttonWidth };
            _btnGuideBack = new SimpleButton { Text = "Back", Dock = DockStyle.Right, Width = buttonWidth };
            var btnSkip = new SimpleButton { Text = "Skip", Dock = DockStyle.Left, Width = buttonWidth };
            // Back at step 0 asks for -1, which SelectGuideStep ignores. Next on the last step
            // goes past the end and closes the tour.
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            btnSkip.Click += (_, __) => CloseGuides();
            // Docked controls are laid out from the last added. Next therefore ends at the far
            // right, with the 6-unit spacer and then Back to its left, and Skip on the left.
            buttons.Controls.Add(_btnGuideBack);
            buttons.Controls.Add(new PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = DockStyle.Right, Width = LogicalToDeviceUnits(6) });
            buttons.Controls.Add(_btnGuideNext);
            buttons.Controls.Add(btnSkip);

            // Added in reverse so the title docks at the top, then step, description and buttons
            // below it.
            _guideFlyout.Controls.Add(buttons);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }

        private void SelectGuideStep(int index)
        {
            // Ignores negative indexes; an index past the end finishes the tour.
            if (index < 0) return;
            if (index >= _guideSteps.Length) { CloseGuides(); return; }
            var guide = _guideSteps[index];
            // The Details and Query targets live on the Details tab, so it is shown first or their
            // highlight would point at hidden controls.
            if (guide == guideDetails || guide == guideQuery) tabbedGroupDetails.SelectedTabPage = layoutGroupDetails;
            _currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(guide);
        }

        private void CloseGuides()
        {
            // The hide runs after the current event returns. Until then, this flag stops
            // SelectedElementChanged from moving the step index.
            _closingGuides = true;
            BeginInvoke(new Action(() =>
            {
                adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.False;
                _currentGuideStep = 0;
                _closingGuides = false;
            }));
        }

        private void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, QueryGuideFlyoutControlEventArgs e)
        {
            // Nothing is supplied before the tour has been built.
            if (_guideSteps == null) return;
            int index = _currentGuideStep;
            var step = _guideText[_guideSteps[index]];
            _lblGuideTitle.Text = step.Title;
            // For example, index 2 shows "Step 3 of 6".
            _lblGuideStep.Text = $"Step {index + 1} of {_guideSteps.Length}";
            _lblGuideDescription.Text = step.Description;
            _btnGuideBack.Enabled = index > 0;
            // The last step relabels Next as Finish; clicking it closes the tour.
            _btnGuideNext.Text = index == _guideSteps.Length - 1 ? "Finish" : "Next";

            _guideFlyout.PerformLayout();
            // Layout runs first so the button row's position is final. The height is its bottom
            // edge plus the bottom padding.
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom + _guideFlyout.Padding.Bottom;
            e.Control = _guideFlyout;
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlDayPlanner;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnChooseColumns;
        private DevExpress.XtraBars.BarButtonItem btnTestQuery;
        private DevExpress.XtraBars.BarButtonItem btnImportDefaults;
        private DevExpress.XtraBars.BarButtonItem btnUploadDefaults;
        private DevExpress.XtraBars.BarButtonItem btnWalkthrough;
        private DevExpress.XtraBars.BarButtonItem btnHelpGuide;
        private DevExpress.XtraBars.BarButtonItem btnHelpProfiles;
        private DevExpress.XtraBars.BarButtonItem btnHelpCustomItem;
        private DevExpress.XtraBars.BarButtonItem btnHelpGridName;
        private DevExpress.XtraBars.PopupMenu popupMenuHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageDayPlanner;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupQuery;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupDefaults;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupHelp;
        private DevExpress.XtraLayout.LayoutControl layoutControlDayPlanner;
        private DevExpress.XtraGrid.GridControl gridDayPlannerProfiles;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDayPlannerProfiles;
        private DevExpress.XtraGrid.Columns.GridColumn colProfileName;
        private DevExpress.XtraGrid.GridControl gridDayPlannerMembers;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDayPlannerMembers;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberFullName;
        private DevExpress.XtraTreeList.TreeList treeDayPlannerItems;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colItemName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colItemId;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.ComboBoxEdit cboCategory;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboRecordType;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtCreatedBy;
        private DevExpress.XtraEditors.DateEdit dtCreatedDate;
        private DevExpress.XtraEditors.CheckEdit chkMarketplaceDefault;
        private DevExpress.XtraEditors.MemoEdit txtQuery;
        private DevExpress.XtraEditors.PanelControl pnlTest;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupProfiles;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProfiles;
        private DevExpress.XtraLayout.SplitterItem splitterItemProfiles;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMembers;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMembers;
        private DevExpress.XtraLayout.SplitterItem splitterItemLeft;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemItems;
        private DevExpress.XtraLayout.SplitterItem splitterItemRight;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedGroupDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRecordType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreatedBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreatedDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMarketplaceDefault;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuery;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTest;
        private DevExpress.Utils.FlyoutPanel flyoutSaved;
        private DevExpress.Utils.FlyoutPanelControl flyoutSavedControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSaved;
        private DevExpress.XtraEditors.LabelControl lblSaved;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSaved;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaved;
        private System.Windows.Forms.Timer timerSaved;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManagerGuides;
        private DevExpress.Utils.VisualEffects.Guide guideProfiles;
        private DevExpress.Utils.VisualEffects.Guide guideItems;
        private DevExpress.Utils.VisualEffects.Guide guideDetails;
        private DevExpress.Utils.VisualEffects.Guide guideQuery;
        private DevExpress.Utils.VisualEffects.Guide guideChooseColumns;
        private DevExpress.Utils.VisualEffects.Guide guideRibbon;

        protected override void Dispose(bool disposing)
        {
            // Disposes components registered in the container, including the timer, popup menu and
            // adorner manager.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The record type combo items carry short values, which is why the code reads EditValue as
        /// short?. The tree's two columns receive the Name and ID values passed to AppendNode, and
        /// the layout is set not to restore item texts from stored layouts.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlConfigureDayPlannerItems));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            ribbonControlDayPlanner = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnNew = new DevExpress.XtraBars.BarButtonItem();
            btnSave = new DevExpress.XtraBars.BarButtonItem();
            btnDelete = new DevExpress.XtraBars.BarButtonItem();
            btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            btnChooseColumns = new DevExpress.XtraBars.BarButtonItem();
            btnTestQuery = new DevExpress.XtraBars.BarButtonItem();
            btnImportDefaults = new DevExpress.XtraBars.BarButtonItem();
            btnUploadDefaults = new DevExpress.XtraBars.BarButtonItem();
            btnWalkthrough = new DevExpress.XtraBars.BarButtonItem();
            btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            btnHelpProfiles = new DevExpress.XtraBars.BarButtonItem();
            btnHelpCustomItem = new DevExpress.XtraBars.BarButtonItem();
            btnHelpGridName = new DevExpress.XtraBars.BarButtonItem();
            popupMenuHelp = new DevExpress.XtraBars.PopupMenu(components);
            ribbonPageDayPlanner = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonGroupItem = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonGroupQuery = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonGroupDefaults = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            layoutControlDayPlanner = new DevExpress.XtraLayout.LayoutControl();
            gridDayPlannerProfiles = new DevExpress.XtraGrid.GridControl();
            viewDayPlannerProfiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            colProfileName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridDayPlannerMembers = new DevExpress.XtraGrid.GridControl();
            viewDayPlannerMembers = new DevExpress.XtraGrid.Views.Grid.GridView();
            colMemberFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            treeDayPlannerItems = new DevExpress.XtraTreeList.TreeList();
            colItemName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colItemId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            txtName = new DevExpress.XtraEditors.TextEdit();
            cboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            cboRecordType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            txtCreatedBy = new DevExpress.XtraEditors.TextEdit();
            dtCreatedDate = new DevExpress.XtraEditors.DateEdit();
            chkMarketplaceDefault = new DevExpress.XtraEditors.CheckEdit();
            txtQuery = new DevExpress.XtraEditors.MemoEdit();
            pnlTest = new DevExpress.XtraEditors.PanelControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupProfiles = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemProfiles = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItemProfiles = new DevExpress.XtraLayout.SplitterItem();
            layoutGroupMembers = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemMembers = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItemLeft = new DevExpress.XtraLayout.SplitterItem();
            layoutGroupItems = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemItems = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItemRight = new DevExpress.XtraLayout.SplitterItem();
            tabbedGroupDetails = new DevExpress.XtraLayout.TabbedControlGroup();
            layoutGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCategory = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemRecordType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCreatedBy = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCreatedDate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemMarketplaceDefault = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupQuery = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemQuery = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupTest = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemTest = new DevExpress.XtraLayout.LayoutControlItem();
            flyoutSaved = new DevExpress.Utils.FlyoutPanel();
            flyoutSavedControl = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlSaved = new DevExpress.XtraLayout.LayoutControl();
            lblSaved = new DevExpress.XtraEditors.LabelControl();
            layoutGroupSaved = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSaved = new DevExpress.XtraLayout.LayoutControlItem();
            timerSaved = new System.Windows.Forms.Timer(components);
            adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(components);
            guideProfiles = new DevExpress.Utils.VisualEffects.Guide();
            guideItems = new DevExpress.Utils.VisualEffects.Guide();
            guideDetails = new DevExpress.Utils.VisualEffects.Guide();
            guideQuery = new DevExpress.Utils.VisualEffects.Guide();
            guideChooseColumns = new DevExpress.Utils.VisualEffects.Guide();
            guideRibbon = new DevExpress.Utils.VisualEffects.Guide();
            ((System.ComponentModel.ISupportInitialize)ribbonControlDayPlanner).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuHelp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlDayPlanner).BeginInit();
            layoutControlDayPlanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridDayPlannerProfiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewDayPlannerProfiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridDayPlannerMembers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewDayPlannerMembers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)treeDayPlannerItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCategory.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboRecordType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCreatedBy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtCreatedDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtCreatedDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkMarketplaceDefault.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtQuery.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlTest).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupProfiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProfiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItemProfiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupMembers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMembers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItemLeft).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItemRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabbedGroupDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRecordType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreatedBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreatedDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMarketplaceDefault).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupQuery).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemQuery).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTest).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTest).BeginInit();
            ((System.ComponentModel.ISupportInitialize)flyoutSaved).BeginInit();
            flyoutSaved.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutSavedControl).BeginInit();
            flyoutSavedControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlSaved).BeginInit();
            layoutControlSaved.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSaved).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaved).BeginInit();
            ((System.ComponentModel.ISupportInitialize)adornerUIManagerGuides).BeginInit();
            SuspendLayout();
            //
            // ribbonControlDayPlanner
            //
            ribbonControlDayPlanner.ExpandCollapseItem.Id = 0;
            ribbonControlDayPlanner.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                ribbonControlDayPlanner.ExpandCollapseItem, btnNew, btnSave, btnDelete, btnRefresh, btnChooseColumns, btnTestQuery,
                btnImportDefaults, btnUploadDefaults, btnWalkthrough, btnHelpGuide, btnHelpProfiles, btnHelpCustomItem, btnHelpGridName });
            ribbonControlDayPlanner.Location = new System.Drawing.Point(0, 0);
            ribbonControlDayPlanner.MaxItemId = 14;
            ribbonControlDayPlanner.Name = "ribbonControlDayPlanner";
            ribbonControlDayPlanner.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPageDayPlanner });
            ribbonControlDayPlanner.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            ribbonControlDayPlanner.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControlDayPlanner.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControlDayPlanner.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControlDayPlanner.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbonControlDayPlanner.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonControlDayPlanner.ShowQatLocationSelector = false;
            ribbonControlDayPlanner.ShowToolbarCustomizeItem = false;
            ribbonControlDayPlanner.Size = new System.Drawing.Size(1959, 219);
            ribbonControlDayPlanner.Toolbar.ShowCustomizeItem = false;
            ribbonControlDayPlanner.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            //
            // btnNew
            //
            btnNew.Caption = "New";
            btnNew.Id = 1;
            btnNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnNew.ImageOptions.SvgImage");
            btnNew.Name = "btnNew";
            toolTipTitleItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "New";
            toolTipItem1.Text = "Clear the details to set up a new Day Planner\r\nitem. Nothing is saved until you click Save.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            btnNew.SuperTip = superToolTip1;
            btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNew_ItemClick);
            //
            // btnSave
            //
            btnSave.Caption = "Save";
            btnSave.Id = 2;
            btnSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
            btnSave.Name = "btnSave";
            toolTipTitleItem2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage1");
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Save";
            toolTipItem2.Text = "Save the changes to the selected Day Planner\r\nitem.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            btnSave.SuperTip = superToolTip2;
            btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSave_ItemClick);
            //
            // btnDelete
            //
            btnDelete.Caption = "Delete";
            btnDelete.Id = 3;
            btnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDelete.ImageOptions.SvgImage");
            btnDelete.Name = "btnDelete";
            toolTipTitleItem3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage2");
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Delete";
            toolTipItem3.Text = "Delete the selected Day Planner item and remove\r\nit from every profile.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            btnDelete.SuperTip = superToolTip3;
            btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDelete_ItemClick);
            //
            // btnRefresh
            //
            btnRefresh.Caption = "Refresh";
            btnRefresh.Id = 4;
            btnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefresh.ImageOptions.SvgImage");
            btnRefresh.Name = "btnRefresh";
            toolTipTitleItem4.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage3");
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Refresh";
            toolTipItem4.Text = "Reload the profiles, their members and the Day\r\nPlanner items.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            btnRefresh.SuperTip = superToolTip4;
            btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnRefresh_ItemClick);
            //
            // btnChooseColumns
            //
            btnChooseColumns.Caption = "Choose Columns";
            btnChooseColumns.Id = 5;
            btnChooseColumns.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnChooseColumns.ImageOptions.SvgImage");
            btnChooseColumns.Name = "btnChooseColumns";
            toolTipTitleItem5.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage4");
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Choose Columns";
            toolTipItem5.Text = "Pick the columns the query returns from a list of\r\nthe columns available to it.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            btnChooseColumns.SuperTip = superToolTip5;
            btnChooseColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnChooseColumns_ItemClick);
            //
            // btnTestQuery
            //
            btnTestQuery.Caption = "Test Query";
            btnTestQuery.Id = 6;
            btnTestQuery.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnTestQuery.ImageOptions.SvgImage");
            btnTestQuery.Name = "btnTestQuery";
            toolTipTitleItem6.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage5");
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Test Query";
            toolTipItem6.Text = "Run the query in the editor on the Test tab\r\nwithout saving it.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            btnTestQuery.SuperTip = superToolTip6;
            btnTestQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTestQuery_ItemClick);
            //
            // btnImportDefaults
            //
            btnImportDefaults.Caption = "Import Defaults";
            btnImportDefaults.Id = 7;
            btnImportDefaults.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnImportDefaults.ImageOptions.SvgImage");
            btnImportDefaults.Name = "btnImportDefaults";
            toolTipTitleItem7.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage6");
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Import Defaults";
            toolTipItem7.Text = "Copy the e-manage | ONE default Day Planner\r\nitems into this database.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            btnImportDefaults.SuperTip = superToolTip7;
            btnImportDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnImportDefaults_ItemClick);
            //
            // btnUploadDefaults
            //
            btnUploadDefaults.Caption = "Upload Defaults";
            btnUploadDefaults.Id = 8;
            btnUploadDefaults.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnUploadDefaults.ImageOptions.SvgImage");
            btnUploadDefaults.Name = "btnUploadDefaults";
            toolTipTitleItem8.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage7");
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Upload Defaults";
            toolTipItem8.Text = "Upload the e-manage | ONE default items from\r\nthis database so other databases can import them.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            btnUploadDefaults.SuperTip = superToolTip8;
            btnUploadDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnUploadDefaults_ItemClick);
            //
            // btnWalkthrough
            //
            btnWalkthrough.Caption = "Walkthrough Guide";
            btnWalkthrough.Id = 9;
            btnWalkthrough.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnWalkthrough.ImageOptions.SvgImage");
            btnWalkthrough.Name = "btnWalkthrough";
            toolTipTitleItem9.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage8");
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Walkthrough Guide";
            toolTipItem9.Text = "Step through each area of this screen with a short\r\nexplanation of what it does.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipItem9);
            btnWalkthrough.SuperTip = superToolTip9;
            btnWalkthrough.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnWalkthrough_ItemClick);
            //
            // btnHelpGuide
            //
            btnHelpGuide.ActAsDropDown = true;
            btnHelpGuide.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            btnHelpGuide.Caption = "Help Guide";
            btnHelpGuide.DropDownControl = popupMenuHelp;
            btnHelpGuide.Id = 10;
            btnHelpGuide.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnHelpGuide.ImageOptions.SvgImage");
            btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem10.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage9");
            toolTipTitleItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem10.Text = "Help Guide";
            toolTipItem10.Text = "Open one of the Day Planner help articles in\r\nConfluence.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipItem10);
            btnHelpGuide.SuperTip = superToolTip10;
            //
            // btnHelpProfiles
            //
            btnHelpProfiles.Caption = "Configure Day Planner for Profile(s)";
            btnHelpProfiles.Id = 11;
            btnHelpProfiles.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnHelpProfiles.ImageOptions.SvgImage");
            btnHelpProfiles.Name = "btnHelpProfiles";
            toolTipTitleItem11.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage10");
            toolTipTitleItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem11.Text = "Configure Day Planner for Profile(s)";
            toolTipItem11.Text = "Open the help article on choosing the Day\r\nPlanner items each profile sees.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            superToolTip11.Items.Add(toolTipItem11);
            btnHelpProfiles.SuperTip = superToolTip11;
            btnHelpProfiles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnHelpArticle_ItemClick);
            //
            // btnHelpCustomItem
            //
            btnHelpCustomItem.Caption = "Create / Add a Custom Day Planner Item";
            btnHelpCustomItem.Id = 12;
            btnHelpCustomItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnHelpCustomItem.ImageOptions.SvgImage");
            btnHelpCustomItem.Name = "btnHelpCustomItem";
            toolTipTitleItem12.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage11");
            toolTipTitleItem12.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem12.Text = "Create / Add a Custom Day Planner Item";
            toolTipItem12.Text = "Open the help article on creating your own Day\r\nPlanner item.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipSeparatorItem12);
            superToolTip12.Items.Add(toolTipItem12);
            btnHelpCustomItem.SuperTip = superToolTip12;
            btnHelpCustomItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnHelpArticle_ItemClick);
            //
            // btnHelpGridName
            //
            btnHelpGridName.Caption = "Change Grid Name of a Day Planner Item";
            btnHelpGridName.Id = 13;
            btnHelpGridName.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnHelpGridName.ImageOptions.SvgImage");
            btnHelpGridName.Name = "btnHelpGridName";
            toolTipTitleItem13.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage12");
            toolTipTitleItem13.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem13.Text = "Change Grid Name of a Day Planner Item";
            toolTipItem13.Text = "Open the help article on changing the grid name\r\nof a Day Planner item.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipSeparatorItem13);
            superToolTip13.Items.Add(toolTipItem13);
            btnHelpGridName.SuperTip = superToolTip13;
            btnHelpGridName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnHelpArticle_ItemClick);
            //
            // popupMenuHelp
            //
            popupMenuHelp.ItemLinks.Add(btnHelpProfiles);
            popupMenuHelp.ItemLinks.Add(btnHelpCustomItem);
            popupMenuHelp.ItemLinks.Add(btnHelpGridName);
            popupMenuHelp.Name = "popupMenuHelp";
            popupMenuHelp.Ribbon = ribbonControlDayPlanner;
            //
            // ribbonPageDayPlanner
            //
            ribbonPageDayPlanner.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonGroupItem, ribbonGroupQuery, ribbonGroupDefaults, ribbonGroupHelp });
            ribbonPageDayPlanner.Name = "ribbonPageDayPlanner";
            ribbonPageDayPlanner.Text = "Day Planner";
            //
            // ribbonGroupItem
            //
            ribbonGroupItem.ItemLinks.Add(btnNew);
            ribbonGroupItem.ItemLinks.Add(btnSave);
            ribbonGroupItem.ItemLinks.Add(btnRefresh);
            ribbonGroupItem.ItemLinks.Add(btnDelete);
            ribbonGroupItem.Name = "ribbonGroupItem";
            ribbonGroupItem.Text = "Day Planner Item";
            //
            // ribbonGroupQuery
            //
            ribbonGroupQuery.ItemLinks.Add(btnChooseColumns);
            ribbonGroupQuery.ItemLinks.Add(btnTestQuery);
            ribbonGroupQuery.Name = "ribbonGroupQuery";
            ribbonGroupQuery.Text = "Query";
            //
            // ribbonGroupDefaults
            //
            ribbonGroupDefaults.ItemLinks.Add(btnImportDefaults);
            ribbonGroupDefaults.ItemLinks.Add(btnUploadDefaults);
            ribbonGroupDefaults.Name = "ribbonGroupDefaults";
            ribbonGroupDefaults.Text = "Defaults";
            //
            // ribbonGroupHelp
            //
            ribbonGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            ribbonGroupHelp.ItemLinks.Add(btnWalkthrough);
            ribbonGroupHelp.ItemLinks.Add(btnHelpGuide);
            ribbonGroupHelp.Name = "ribbonGroupHelp";
            ribbonGroupHelp.Text = "Help";
            //
            // layoutControlDayPlanner
            //
            layoutControlDayPlanner.Controls.Add(gridDayPlannerProfiles);
            layoutControlDayPlanner.Controls.Add(gridDayPlannerMembers);
            layoutControlDayPlanner.Controls.Add(treeDayPlannerItems);
            layoutControlDayPlanner.Controls.Add(txtName);
            layoutControlDayPlanner.Controls.Add(cboCategory);
            layoutControlDayPlanner.Controls.Add(cboRecordType);
            layoutControlDayPlanner.Controls.Add(txtDescription);
            layoutControlDayPlanner.Controls.Add(txtCreatedBy);
            layoutControlDayPlanner.Controls.Add(dtCreatedDate);
            layoutControlDayPlanner.Controls.Add(chkMarketplaceDefault);
            layoutControlDayPlanner.Controls.Add(txtQuery);
            layoutControlDayPlanner.Controls.Add(pnlTest);
            layoutControlDayPlanner.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlDayPlanner.Location = new System.Drawing.Point(0, 219);
            layoutControlDayPlanner.Name = "layoutControlDayPlanner";
            layoutControlDayPlanner.OptionsSerialization.RestoreLayoutItemCustomizationFormText = false;
            layoutControlDayPlanner.OptionsSerialization.RestoreLayoutItemText = false;
            layoutControlDayPlanner.Root = Root;
            layoutControlDayPlanner.Size = new System.Drawing.Size(1959, 1024);
            layoutControlDayPlanner.TabIndex = 1;
            layoutControlDayPlanner.Text = "layoutControlDayPlanner";
            //
            // gridDayPlannerProfiles
            //
            gridDayPlannerProfiles.Location = new System.Drawing.Point(16, 57);
            gridDayPlannerProfiles.MainView = viewDayPlannerProfiles;
            gridDayPlannerProfiles.MenuManager = ribbonControlDayPlanner;
            gridDayPlannerProfiles.Name = "gridDayPlannerProfiles";
            gridDayPlannerProfiles.Size = new System.Drawing.Size(402, 434);
            gridDayPlannerProfiles.TabIndex = 0;
            gridDayPlannerProfiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewDayPlannerProfiles });
            //
            // viewDayPlannerProfiles
            //
            viewDayPlannerProfiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colProfileName });
            viewDayPlannerProfiles.GridControl = gridDayPlannerProfiles;
            viewDayPlannerProfiles.Name = "viewDayPlannerProfiles";
            viewDayPlannerProfiles.OptionsBehavior.Editable = false;
            viewDayPlannerProfiles.OptionsBehavior.ReadOnly = true;
            viewDayPlannerProfiles.OptionsCustomization.AllowGroup = false;
            viewDayPlannerProfiles.OptionsDetail.EnableMasterViewMode = false;
            viewDayPlannerProfiles.OptionsFind.AlwaysVisible = true;
            viewDayPlannerProfiles.OptionsSelection.MultiSelect = true;
            viewDayPlannerProfiles.OptionsView.ShowGroupPanel = false;
            viewDayPlannerProfiles.OptionsView.ShowIndicator = false;
            viewDayPlannerProfiles.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colProfileName, DevExpress.Data.ColumnSortOrder.Ascending) });
            viewDayPlannerProfiles.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(viewDayPlannerProfiles_SelectionChanged);
            //
            // colProfileName
            //
            colProfileName.Caption = "Profile";
            colProfileName.FieldName = "Name";
            colProfileName.MinWidth = 30;
            colProfileName.Name = "colProfileName";
            colProfileName.Visible = true;
            colProfileName.VisibleIndex = 0;
            colProfileName.Width = 200;
            //
            // gridDayPlannerMembers
            //
            gridDayPlannerMembers.Location = new System.Drawing.Point(16, 574);
            gridDayPlannerMembers.MainView = viewDayPlannerMembers;
            gridDayPlannerMembers.MenuManager = ribbonControlDayPlanner;
            gridDayPlannerMembers.Name = "gridDayPlannerMembers";
            gridDayPlannerMembers.Size = new System.Drawing.Size(402, 434);
            gridDayPlannerMembers.TabIndex = 1;
            gridDayPlannerMembers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewDayPlannerMembers });
            //
            // viewDayPlannerMembers
            //
            viewDayPlannerMembers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colMemberFullName });
            viewDayPlannerMembers.GridControl = gridDayPlannerMembers;
            viewDayPlannerMembers.Name = "viewDayPlannerMembers";
            viewDayPlannerMembers.OptionsBehavior.Editable = false;
            viewDayPlannerMembers.OptionsBehavior.ReadOnly = true;
            viewDayPlannerMembers.OptionsCustomization.AllowGroup = false;
            viewDayPlannerMembers.OptionsDetail.EnableMasterViewMode = false;
            viewDayPlannerMembers.OptionsFind.AlwaysVisible = true;
            viewDayPlannerMembers.OptionsView.ShowGroupPanel = false;
            viewDayPlannerMembers.OptionsView.ShowIndicator = false;
            viewDayPlannerMembers.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colMemberFullName, DevExpress.Data.ColumnSortOrder.Ascending) });
            //
            // colMemberFullName
            //
            colMemberFullName.Caption = "Name";
            colMemberFullName.FieldName = "FullName";
            colMemberFullName.MinWidth = 30;
            colMemberFullName.Name = "colMemberFullName";
            colMemberFullName.Visible = true;
            colMemberFullName.VisibleIndex = 0;
            colMemberFullName.Width = 200;
            //
            // treeDayPlannerItems
            //
            treeDayPlannerItems.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colItemName, colItemId });
            treeDayPlannerItems.Location = new System.Drawing.Point(460, 57);
            treeDayPlannerItems.MenuManager = ribbonControlDayPlanner;
            treeDayPlannerItems.Name = "treeDayPlannerItems";
            treeDayPlannerItems.OptionsBehavior.AllowIndeterminateCheckState = true;
            treeDayPlannerItems.OptionsBehavior.Editable = false;
            treeDayPlannerItems.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.ParentBranch;
            treeDayPlannerItems.OptionsFind.AlwaysVisible = true;
            treeDayPlannerItems.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            treeDayPlannerItems.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Check;
            treeDayPlannerItems.OptionsView.ShowColumns = false;
            treeDayPlannerItems.OptionsView.ShowHorzLines = false;
            treeDayPlannerItems.OptionsView.ShowIndicator = false;
            treeDayPlannerItems.OptionsView.ShowVertLines = false;
            treeDayPlannerItems.Size = new System.Drawing.Size(502, 951);
            treeDayPlannerItems.TabIndex = 2;
            treeDayPlannerItems.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(treeDayPlannerItems_BeforeCheckNode);
            treeDayPlannerItems.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(treeDayPlannerItems_AfterCheckNode);
            treeDayPlannerItems.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(treeDayPlannerItems_BeforeFocusNode);
            treeDayPlannerItems.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeDayPlannerItems_FocusedNodeChanged);
            //
            // colItemName
            //
            colItemName.Caption = "Day Planner Item";
            colItemName.FieldName = "Name";
            colItemName.Name = "colItemName";
            colItemName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            colItemName.Visible = true;
            colItemName.VisibleIndex = 0;
            //
            // colItemId
            //
            colItemId.Caption = "ID";
            colItemId.FieldName = "ID";
            colItemId.Name = "colItemId";
            //
            // txtName
            //
            txtName.Location = new System.Drawing.Point(1155, 67);
            txtName.MenuManager = ribbonControlDayPlanner;
            txtName.Name = "txtName";
            txtName.Properties.MaxLength = 255;
            txtName.Size = new System.Drawing.Size(781, 40);
            txtName.StyleController = layoutControlDayPlanner;
            txtName.TabIndex = 3;
            //
            // cboCategory
            //
            cboCategory.Location = new System.Drawing.Point(1155, 115);
            cboCategory.MenuManager = ribbonControlDayPlanner;
            cboCategory.Name = "cboCategory";
            cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCategory.Properties.MaxLength = 128;
            cboCategory.Properties.Sorted = true;
            cboCategory.Size = new System.Drawing.Size(314, 40);
            cboCategory.StyleController = layoutControlDayPlanner;
            cboCategory.TabIndex = 4;
            //
            // cboRecordType
            //
            cboRecordType.Location = new System.Drawing.Point(1621, 115);
            cboRecordType.MenuManager = ribbonControlDayPlanner;
            cboRecordType.Name = "cboRecordType";
            cboRecordType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboRecordType.Properties.DropDownRows = 12;
            cboRecordType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Company Location", (short)0, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Contact", (short)1, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Project", (short)2, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Service Agreement", (short)3, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Serviceable Item", (short)4, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Service Ticket", (short)5, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Asset", (short)7, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Lead", (short)23, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("KB Article", (short)38, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Employee", (short)8, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("User", (short)10, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Help Desk Incident", (short)6, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Event Calendar Item", (short)40, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Document", (short)9, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Part", (short)32, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Purchase Order", (short)19, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Action Item", (short)24, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Alert", (short)25, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Follow-Up", (short)26, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Phone Message", (short)27, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installation", (short)28, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Preventative Maintenance", (short)39, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("None", (short)99, -1) });
            cboRecordType.Size = new System.Drawing.Size(315, 40);
            cboRecordType.StyleController = layoutControlDayPlanner;
            cboRecordType.TabIndex = 5;
            //
            // txtDescription
            //
            txtDescription.Location = new System.Drawing.Point(1155, 163);
            txtDescription.MenuManager = ribbonControlDayPlanner;
            txtDescription.Name = "txtDescription";
            txtDescription.Properties.MaxLength = 1024;
            txtDescription.Size = new System.Drawing.Size(781, 80);
            txtDescription.StyleController = layoutControlDayPlanner;
            txtDescription.TabIndex = 6;
            //
            // txtCreatedBy
            //
            txtCreatedBy.Location = new System.Drawing.Point(1155, 251);
            txtCreatedBy.MenuManager = ribbonControlDayPlanner;
            txtCreatedBy.Name = "txtCreatedBy";
            txtCreatedBy.Properties.ReadOnly = true;
            txtCreatedBy.Size = new System.Drawing.Size(314, 40);
            txtCreatedBy.StyleController = layoutControlDayPlanner;
            txtCreatedBy.TabIndex = 7;
            txtCreatedBy.TabStop = false;
            //
            // dtCreatedDate
            //
            dtCreatedDate.EditValue = null;
            dtCreatedDate.Location = new System.Drawing.Point(1621, 251);
            dtCreatedDate.MenuManager = ribbonControlDayPlanner;
            dtCreatedDate.Name = "dtCreatedDate";
            dtCreatedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false,
                    editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4,
                    "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            dtCreatedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtCreatedDate.Properties.ReadOnly = true;
            dtCreatedDate.Size = new System.Drawing.Size(315, 40);
            dtCreatedDate.StyleController = layoutControlDayPlanner;
            dtCreatedDate.TabIndex = 8;
            dtCreatedDate.TabStop = false;
            //
            // chkMarketplaceDefault
            //
            chkMarketplaceDefault.Location = new System.Drawing.Point(1011, 299);
            chkMarketplaceDefault.MenuManager = ribbonControlDayPlanner;
            chkMarketplaceDefault.Name = "chkMarketplaceDefault";
            chkMarketplaceDefault.Properties.Caption = "e-manage | ONE Default Item";
            chkMarketplaceDefault.Size = new System.Drawing.Size(925, 38);
            chkMarketplaceDefault.StyleController = layoutControlDayPlanner;
            chkMarketplaceDefault.TabIndex = 9;
            //
            // txtQuery
            //
            txtQuery.Location = new System.Drawing.Point(1016, 391);
            txtQuery.MenuManager = ribbonControlDayPlanner;
            txtQuery.Name = "txtQuery";
            txtQuery.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 10F);
            txtQuery.Properties.Appearance.Options.UseFont = true;
            txtQuery.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            txtQuery.Properties.WordWrap = false;
            txtQuery.Size = new System.Drawing.Size(915, 605);
            txtQuery.StyleController = layoutControlDayPlanner;
            txtQuery.TabIndex = 10;
            //
            // pnlTest
            //
            pnlTest.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlTest.Location = new System.Drawing.Point(1011, 67);
            pnlTest.Name = "pnlTest";
            pnlTest.Size = new System.Drawing.Size(925, 934);
            pnlTest.TabIndex = 11;
            //
            // Root
            //
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutGroupProfiles, splitterItemProfiles, layoutGroupMembers, splitterItemLeft, layoutGroupItems, splitterItemRight, tabbedGroupDetails });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            Root.Size = new System.Drawing.Size(1959, 1024);
            Root.TextVisible = false;
            //
            // layoutGroupProfiles
            //
            layoutGroupProfiles.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupProfiles.CaptionImageOptions.SvgImage");
            layoutGroupProfiles.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupProfiles.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemProfiles });
            layoutGroupProfiles.Location = new System.Drawing.Point(0, 0);
            layoutGroupProfiles.Name = "layoutGroupProfiles";
            layoutGroupProfiles.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupProfiles.Size = new System.Drawing.Size(420, 493);
            layoutGroupProfiles.Text = "Profiles";
            //
            // layoutItemProfiles
            //
            layoutItemProfiles.Control = gridDayPlannerProfiles;
            layoutItemProfiles.Location = new System.Drawing.Point(0, 0);
            layoutItemProfiles.Name = "layoutItemProfiles";
            layoutItemProfiles.Size = new System.Drawing.Size(410, 442);
            layoutItemProfiles.TextVisible = false;
            //
            // splitterItemProfiles
            //
            splitterItemProfiles.Location = new System.Drawing.Point(0, 493);
            splitterItemProfiles.Name = "splitterItemProfiles";
            splitterItemProfiles.Size = new System.Drawing.Size(420, 24);
            //
            // layoutGroupMembers
            //
            layoutGroupMembers.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupMembers.CaptionImageOptions.SvgImage");
            layoutGroupMembers.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupMembers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemMembers });
            layoutGroupMembers.Location = new System.Drawing.Point(0, 517);
            layoutGroupMembers.Name = "layoutGroupMembers";
            layoutGroupMembers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupMembers.Size = new System.Drawing.Size(420, 493);
            layoutGroupMembers.Text = "Profile Members";
            //
            // layoutItemMembers
            //
            layoutItemMembers.Control = gridDayPlannerMembers;
            layoutItemMembers.Location = new System.Drawing.Point(0, 0);
            layoutItemMembers.Name = "layoutItemMembers";
            layoutItemMembers.Size = new System.Drawing.Size(410, 442);
            layoutItemMembers.TextVisible = false;
            //
            // splitterItemLeft
            //
            splitterItemLeft.Location = new System.Drawing.Point(420, 0);
            splitterItemLeft.Name = "splitterItemLeft";
            splitterItemLeft.Size = new System.Drawing.Size(24, 1010);
            //
            // layoutGroupItems
            //
            layoutGroupItems.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupItems.CaptionImageOptions.SvgImage");
            layoutGroupItems.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupItems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemItems });
            layoutGroupItems.Location = new System.Drawing.Point(444, 0);
            layoutGroupItems.Name = "layoutGroupItems";
            layoutGroupItems.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupItems.Size = new System.Drawing.Size(520, 1010);
            layoutGroupItems.Text = "Day Planner Items";
            //
            // layoutItemItems
            //
            layoutItemItems.Control = treeDayPlannerItems;
            layoutItemItems.Location = new System.Drawing.Point(0, 0);
            layoutItemItems.Name = "layoutItemItems";
            layoutItemItems.Size = new System.Drawing.Size(510, 959);
            layoutItemItems.TextVisible = false;
            //
            // splitterItemRight
            //
            splitterItemRight.Location = new System.Drawing.Point(964, 0);
            splitterItemRight.Name = "splitterItemRight";
            splitterItemRight.Size = new System.Drawing.Size(24, 1010);
            //
            // tabbedGroupDetails
            //
            tabbedGroupDetails.Location = new System.Drawing.Point(988, 0);
            tabbedGroupDetails.Name = "tabbedGroupDetails";
            tabbedGroupDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            tabbedGroupDetails.SelectedTabPage = layoutGroupDetails;
            tabbedGroupDetails.Size = new System.Drawing.Size(957, 1010);
            tabbedGroupDetails.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupDetails, layoutGroupTest });
            tabbedGroupDetails.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(tabbedGroupDetails_SelectedPageChanged);
            //
            // layoutGroupDetails
            //
            layoutGroupDetails.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupDetails.CaptionImageOptions.SvgImage");
            layoutGroupDetails.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutItemName, layoutItemCategory, layoutItemRecordType, layoutItemDescription, layoutItemCreatedBy, layoutItemCreatedDate,
                layoutItemMarketplaceDefault, layoutGroupQuery });
            layoutGroupDetails.Location = new System.Drawing.Point(0, 0);
            layoutGroupDetails.Name = "layoutGroupDetails";
            layoutGroupDetails.Size = new System.Drawing.Size(933, 942);
            layoutGroupDetails.Text = "Details";
            //
            // layoutItemName
            //
            layoutItemName.Control = txtName;
            layoutItemName.Location = new System.Drawing.Point(0, 0);
            layoutItemName.Name = "layoutItemName";
            layoutItemName.Size = new System.Drawing.Size(933, 48);
            layoutItemName.Text = "Name *";
            layoutItemName.TextSize = new System.Drawing.Size(120, 19);
            //
            // layoutItemCategory
            //
            layoutItemCategory.Control = cboCategory;
            layoutItemCategory.Location = new System.Drawing.Point(0, 48);
            layoutItemCategory.Name = "layoutItemCategory";
            layoutItemCategory.Size = new System.Drawing.Size(466, 48);
            layoutItemCategory.Text = "Category *";
            layoutItemCategory.TextSize = new System.Drawing.Size(120, 19);
            //
            // layoutItemRecordType
            //
            layoutItemRecordType.Control = cboRecordType;
            layoutItemRecordType.Location = new System.Drawing.Point(466, 48);
            layoutItemRecordType.Name = "layoutItemRecordType";
            layoutItemRecordType.Size = new System.Drawing.Size(467, 48);
            layoutItemRecordType.Text = "Record Type *";
            layoutItemRecordType.TextSize = new System.Drawing.Size(120, 19);
            //
            // layoutItemDescription
            //
            layoutItemDescription.Control = txtDescription;
            layoutItemDescription.Location = new System.Drawing.Point(0, 96);
            layoutItemDescription.Name = "layoutItemDescription";
            layoutItemDescription.Size = new System.Drawing.Size(933, 88);
            layoutItemDescription.Text = "Description *";
            layoutItemDescription.TextSize = new System.Drawing.Size(120, 19);
            //
            // layoutItemCreatedBy
            //
            layoutItemCreatedBy.Control = txtCreatedBy;
            layoutItemCreatedBy.Location = new System.Drawing.Point(0, 184);
            layoutItemCreatedBy.Name = "layoutItemCreatedBy";
            layoutItemCreatedBy.Size = new System.Drawing.Size(466, 48);
            layoutItemCreatedBy.Text = "Created By";
            layoutItemCreatedBy.TextSize = new System.Drawing.Size(120, 19);
            //
            // layoutItemCreatedDate
            //
            layoutItemCreatedDate.Control = dtCreatedDate;
            layoutItemCreatedDate.Location = new System.Drawing.Point(466, 184);
            layoutItemCreatedDate.Name = "layoutItemCreatedDate";
            layoutItemCreatedDate.Size = new System.Drawing.Size(467, 48);
            layoutItemCreatedDate.Text = "Created Date";
            layoutItemCreatedDate.TextSize = new System.Drawing.Size(120, 19);
            //
            // layoutItemMarketplaceDefault
            //
            layoutItemMarketplaceDefault.Control = chkMarketplaceDefault;
            layoutItemMarketplaceDefault.Location = new System.Drawing.Point(0, 232);
            layoutItemMarketplaceDefault.Name = "layoutItemMarketplaceDefault";
            layoutItemMarketplaceDefault.Size = new System.Drawing.Size(933, 46);
            layoutItemMarketplaceDefault.TextVisible = false;
            //
            // layoutGroupQuery
            //
            layoutGroupQuery.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupQuery.CaptionImageOptions.SvgImage");
            layoutGroupQuery.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions1.SvgImage");
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem14.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage13");
            toolTipTitleItem14.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem14.Text = "Choose Columns…";
            toolTipItem14.Text = "Pick the columns the query returns from a list of\r\nthe columns available to it.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipSeparatorItem14);
            superToolTip14.Items.Add(toolTipItem14);
            layoutGroupQuery.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Choose Columns…", true, buttonImageOptions1,
                    DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip14, true, false, true, null, -1) });
            layoutGroupQuery.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupQuery.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemQuery });
            layoutGroupQuery.Location = new System.Drawing.Point(0, 278);
            layoutGroupQuery.Name = "layoutGroupQuery";
            layoutGroupQuery.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupQuery.Size = new System.Drawing.Size(933, 664);
            layoutGroupQuery.Text = "Query *";
            layoutGroupQuery.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(layoutGroupQuery_CustomButtonClick);
            //
            // layoutItemQuery
            //
            layoutItemQuery.Control = txtQuery;
            layoutItemQuery.Location = new System.Drawing.Point(0, 0);
            layoutItemQuery.Name = "layoutItemQuery";
            layoutItemQuery.Size = new System.Drawing.Size(923, 613);
            layoutItemQuery.TextVisible = false;
            //
            // layoutGroupTest
            //
            layoutGroupTest.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupTest.CaptionImageOptions.SvgImage");
            layoutGroupTest.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupTest.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemTest });
            layoutGroupTest.Location = new System.Drawing.Point(0, 0);
            layoutGroupTest.Name = "layoutGroupTest";
            layoutGroupTest.Size = new System.Drawing.Size(933, 942);
            layoutGroupTest.Text = "Test";
            //
            // layoutItemTest
            //
            layoutItemTest.Control = pnlTest;
            layoutItemTest.Location = new System.Drawing.Point(0, 0);
            layoutItemTest.Name = "layoutItemTest";
            layoutItemTest.Size = new System.Drawing.Size(933, 942);
            layoutItemTest.TextVisible = false;
            //
            // flyoutSaved
            //
            flyoutSaved.Controls.Add(flyoutSavedControl);
            flyoutSaved.Location = new System.Drawing.Point(0, 0);
            flyoutSaved.Name = "flyoutSaved";
            flyoutSaved.Options.CloseOnOuterClick = true;
            flyoutSaved.OwnerControl = this;
            flyoutSaved.Size = new System.Drawing.Size(520, 62);
            flyoutSaved.TabIndex = 2;
            //
            // flyoutSavedControl
            //
            flyoutSavedControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            flyoutSavedControl.Appearance.Options.UseBackColor = true;
            flyoutSavedControl.Controls.Add(layoutControlSaved);
            flyoutSavedControl.Dock = System.Windows.Forms.DockStyle.Fill;
            flyoutSavedControl.FlyoutPanel = flyoutSaved;
            flyoutSavedControl.Location = new System.Drawing.Point(0, 0);
            flyoutSavedControl.Name = "flyoutSavedControl";
            flyoutSavedControl.Size = new System.Drawing.Size(520, 62);
            flyoutSavedControl.TabIndex = 0;
            //
            // layoutControlSaved
            //
            layoutControlSaved.Controls.Add(lblSaved);
            layoutControlSaved.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlSaved.Location = new System.Drawing.Point(2, 2);
            layoutControlSaved.Name = "layoutControlSaved";
            layoutControlSaved.Root = layoutGroupSaved;
            layoutControlSaved.Size = new System.Drawing.Size(516, 58);
            layoutControlSaved.TabIndex = 0;
            layoutControlSaved.Text = "layoutControlSaved";
            //
            // lblSaved
            //
            lblSaved.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            lblSaved.Appearance.Options.UseFont = true;
            lblSaved.Location = new System.Drawing.Point(233, 19);
            lblSaved.Name = "lblSaved";
            lblSaved.Size = new System.Drawing.Size(49, 19);
            lblSaved.StyleController = layoutControlSaved;
            lblSaved.TabIndex = 0;
            lblSaved.Text = "Saved";
            //
            // layoutGroupSaved
            //
            layoutGroupSaved.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupSaved.GroupBordersVisible = false;
            layoutGroupSaved.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSaved });
            layoutGroupSaved.Name = "layoutGroupSaved";
            layoutGroupSaved.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupSaved.Size = new System.Drawing.Size(516, 58);
            layoutGroupSaved.TextVisible = false;
            //
            // layoutItemSaved
            //
            layoutItemSaved.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutItemSaved.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutItemSaved.Control = lblSaved;
            layoutItemSaved.Location = new System.Drawing.Point(0, 0);
            layoutItemSaved.Name = "layoutItemSaved";
            layoutItemSaved.Size = new System.Drawing.Size(516, 58);
            layoutItemSaved.TextVisible = false;
            //
            // timerSaved
            //
            timerSaved.Interval = 2500;
            timerSaved.Tick += new System.EventHandler(timerSaved_Tick);
            //
            // adornerUIManagerGuides
            //
            adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            adornerUIManagerGuides.AllowTabNavigation = false;
            adornerUIManagerGuides.Elements.Add(guideProfiles);
            adornerUIManagerGuides.Elements.Add(guideItems);
            adornerUIManagerGuides.Elements.Add(guideDetails);
            adornerUIManagerGuides.Elements.Add(guideQuery);
            adornerUIManagerGuides.Elements.Add(guideChooseColumns);
            adornerUIManagerGuides.Elements.Add(guideRibbon);
            adornerUIManagerGuides.Owner = this;
            adornerUIManagerGuides.QueryGuideFlyoutControl += new DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventHandler(adornerUIManagerGuides_QueryGuideFlyoutControl);
            //
            // guides
            //
            guideProfiles.TargetElement = gridDayPlannerProfiles;
            guideItems.TargetElement = treeDayPlannerItems;
            guideDetails.TargetElement = txtName;
            guideQuery.TargetElement = txtQuery;
            guideChooseColumns.TargetElement = btnChooseColumns;
            guideRibbon.TargetElement = ribbonGroupItem;
            //
            // ctlConfigureDayPlannerItems
            //
            AccessibleDescription = Caption;
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(flyoutSaved);
            Controls.Add(layoutControlDayPlanner);
            Controls.Add(ribbonControlDayPlanner);
            Name = "ctlConfigureDayPlannerItems";
            Size = new System.Drawing.Size(1959, 1243);
            Load += new System.EventHandler(ctlConfigureDayPlannerItems_Load);
            ((System.ComponentModel.ISupportInitialize)ribbonControlDayPlanner).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuHelp).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlDayPlanner).EndInit();
            layoutControlDayPlanner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridDayPlannerProfiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewDayPlannerProfiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridDayPlannerMembers).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewDayPlannerMembers).EndInit();
            ((System.ComponentModel.ISupportInitialize)treeDayPlannerItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCategory.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboRecordType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCreatedBy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtCreatedDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtCreatedDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMarketplaceDefault.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtQuery.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlTest).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupProfiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProfiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItemProfiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupMembers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMembers).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItemLeft).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItemRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedGroupDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRecordType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreatedBy).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreatedDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMarketplaceDefault).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupQuery).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemQuery).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTest).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTest).EndInit();
            ((System.ComponentModel.ISupportInitialize)flyoutSaved).EndInit();
            flyoutSaved.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)flyoutSavedControl).EndInit();
            flyoutSavedControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlSaved).EndInit();
            layoutControlSaved.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutGroupSaved).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaved).EndInit();
            ((System.ComponentModel.ISupportInitialize)adornerUIManagerGuides).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
