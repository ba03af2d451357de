/*
 * Shows the change history of one project's purchase orders in two read-only master-detail grids.
 * Orders are on top and their items below, and each row expands into its History change rows. Load
 * fetches the orders asynchronously, selects the requested orders (or all of them) and then calls
 * RefreshItems. RefreshItems derives the phase and part checklists and the item grid from the
 * selected orders. Order selection and checklist edits all route back into RefreshItems, and the
 * shared _updating flag keeps list rebuilds from re-entering it. Either group's header button
 * toggles a fullscreen view by saving the layout to a stream and restoring it on the next click.
 */
using DevExpress.Data;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace mirevik
{
    public partial class ctlPOChangeHistory : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Both values are passed as-is to the repository query in the Load handler.
        /// </summary>
        private readonly int _projectId;
        private readonly int? _serviceTicketId;

        // Purchase orders and parts to preselect; empty means select all orders.
        private readonly HashSet<int> _poIds;
        /// <summary>
        /// Only read once, by the Load handler, where the IDs are merged into the part checks;
        /// later refreshes keep whatever the user has checked.
        /// </summary>
        private readonly HashSet<int> _itemIds;

        private DevExpress.XtraLayout.LayoutControl layoutControlPOChangeHistory;
        private LayoutControlGroup Root;
        private mirevik.Grid_Template.GridTemplateControl gridTemplatePurchaseOrderHistory;
        private DevExpress.XtraGrid.GridControl gridPurchaseOrderHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPOHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPOHistoryChanges;
        private DevExpress.XtraGrid.Columns.GridColumn colPOHistoryNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPOHistoryVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colPOHistoryPhase;
        private DevExpress.XtraGrid.Columns.GridColumn colPOHistoryDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn colPOHistoryRevised;
        private DevExpress.XtraGrid.Columns.GridColumn colPOHistoryChanges;
        private DevExpress.XtraGrid.Columns.GridColumn colPOHistoryLastChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colPOHistoryChangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPOHistoryChangedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colPOHistoryChangeType;
        private DevExpress.XtraGrid.Columns.GridColumn colPOHistoryColumnCaption;
        private DevExpress.XtraGrid.Columns.GridColumn colPOHistoryOldValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPOHistoryNewValue;
        private mirevik.Grid_Template.GridTemplateControl gridTemplatePurchaseOrderItemHistory;
        private DevExpress.XtraGrid.GridControl gridPurchaseOrderItemHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPOItemHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPOItemHistoryChanges;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookItemPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryLineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryPhase;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryChanges;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryLastChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryChangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryChangedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryChangePONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryChangeType;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryColumnCaption;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryOldValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPOItemHistoryNewValue;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboPhases;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboParts;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCriteria;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhases;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemParts;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPurchaseOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPurchaseOrderHistory;
        private DevExpress.XtraLayout.SplitterItem splitterPOHistory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPurchaseOrderItemHistory;

        /// <summary>
        /// Starts as an empty list and is replaced by the query result. If the query throws, it
        /// stays empty, so both grids bind to no rows.
        /// </summary>
        private List<EMVendorPurchaseOrder> _purchaseOrders = new List<EMVendorPurchaseOrder>();
        // Suppresses the change handlers while the lists are being rebuilt.
        private bool _updating;

        // Holds the saved layout while a group header is promoted to fullscreen.
        private MemoryStream _layoutBackup;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Null sets become empty sets, so the Count and Contains calls in Load need no null
        /// checks.
        /// </summary>
        public ctlPOChangeHistory(int projectId, int? serviceTicketId, HashSet<int> poIds, HashSet<int> itemIds)
        {
            InitializeComponent();
            _projectId = projectId;
            _serviceTicketId = serviceTicketId;
            _poIds = poIds ?? new HashSet<int>();
            _itemIds = itemIds ?? new HashSet<int>();

            // Re-apply the read-only state whenever a grid template applies a layout.
            gridTemplatePurchaseOrderHistory.LayoutApplied += (s, e) => MakeReadOnly();
            gridTemplatePurchaseOrderItemHistory.LayoutApplied += (s, e) => MakeReadOnly();
            // Frees the saved layout if the control is closed while a group is still fullscreen.
            this.Disposed += (s, e) => _layoutBackup?.Dispose();
        }

        /// <summary>
        /// Exceptions are caught into a local rather than thrown, because an exception escaping an
        /// async void handler is not observed by any caller.
        /// </summary>
        private async void ctlPOChangeHistory_Load(object sender, EventArgs e)
        {
            MakeReadOnly();
            viewPOHistory.ShowLoadingPanel();

            Exception error = null;
            try
            {
                using (var dataContext = new EMDataContext())
                {
                    var repo = new EMVendorPurchaseOrderRepository(dataContext);
                    _purchaseOrders = await repo.GetPurchaseOrderHistoryAsync(_projectId, _serviceTicketId);
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }

            // The control may have been closed during the await, and touching the views after that
            // would fail.
            if (IsDisposed) return;
            viewPOHistory.HideLoadingPanel();

            if (error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading the change history:\n\n" + error.Message,
                    "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            // Checked again because the modal message box pumps messages, and the control can be
            // closed while it is open.
            if (IsDisposed) return;

            // The PO number lookup on the item grid resolves against the loaded orders.
            lookItemPONumber.DataSource = _purchaseOrders;

            // Selecting rows below raises SelectionChanged; the flag stops each of those events
            // from rebuilding the lists, leaving one RefreshItems call at the end.
            _updating = true;
            try
            {
                gridPurchaseOrderHistory.DataSource = _purchaseOrders;

                viewPOHistory.BeginSelection();
                viewPOHistory.ClearSelection();
                // Example: with _poIds {7} and orders 5, 7 and 9, only the row for 7 is selected;
                // with an empty set, all three rows are.
                for (int i = 0; i < viewPOHistory.DataRowCount; i++)
                {
                    var po = viewPOHistory.GetRow(i) as EMVendorPurchaseOrder;
                    if (_poIds.Count == 0 || (po != null && _poIds.Contains(po.ID)))
                        viewPOHistory.SelectRow(i);
                }

                viewPOHistory.EndSelection();
            }
            finally
            {
                _updating = false;
            }

            // Builds the phase and part lists once, pre-checking the requested parts.
            RefreshItems(_itemIds.Cast<object>());
        }

        #region Fullscreen toggling

        private void layoutGroupPurchaseOrders_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The tag is the string passed to the GroupBoxButton constructor in
            // InitializeComponent.
            if (e.Button.Properties.Tag?.ToString() == "btnFullscreen")
                ToggleFullScreen(layoutGroupPurchaseOrders);
        }

        private void layoutGroupItems_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() == "btnFullscreen")
                ToggleFullScreen(layoutGroupItems);
        }

        // Hides every other root item (the Parts group keeps the criteria
        // section visible) so the target fills the control; clicking again
        // restores the previous layout.
        private void ToggleFullScreen(LayoutControlGroup target)
        {
            // Batches the hide or restore into one layout pass.
            layoutControlPOChangeHistory.BeginUpdate();
            try
            {
                // A null backup means the normal layout is showing. Either group's button restores
                // it, because the restore branch ignores target.
                if (_layoutBackup == null)
                {
                    _layoutBackup = new MemoryStream();
                    layoutControlPOChangeHistory.SaveLayoutToStream(_layoutBackup);
                    _layoutBackup.Position = 0;

                    foreach (BaseLayoutItem rootItem in layoutControlPOChangeHistory.Root.Items)
                    {
                        if (rootItem == target) continue;
                        // Example: for the Parts group, the criteria group stays and the orders
                        // group and splitter are hidden; for the orders group, criteria, splitter
                        // and Parts are all hidden.
                        if (target == layoutGroupItems && rootItem == layoutGroupCriteria) continue;
                        rootItem.Visibility = LayoutVisibility.Never;
                    }
                }
                else
                {
                    _layoutBackup.Position = 0;
                    layoutControlPOChangeHistory.RestoreLayoutFromStream(_layoutBackup);
                    _layoutBackup.Dispose();
                    // Cleared so the next click saves a fresh copy of whatever layout is current
                    // then.
                    _layoutBackup = null;
                }
            }
            finally
            {
                layoutControlPOChangeHistory.EndUpdate();
            }
        }

        #endregion

        #region Read only

        // All history grids are view-only.
        private void MakeReadOnly()
        {
            // Called before data arrives in Load and again after every grid template layout is
            // applied.
            foreach (var view in new[] { viewPOHistory, viewPOHistoryChanges, viewPOItemHistory, viewPOItemHistoryChanges })
                view.OptionsBehavior.Editable = false;
        }

        #endregion

        #region Lookups

        /// <summary>
        /// Null, empty and whitespace-only phases all map to "", which the checklist shows as "(No
        /// Phase)"; " A " becomes "A".
        /// </summary>
        private static string PhaseKey(EMVendorPurchaseOrderItem item) => (item.Phase ?? "").Trim();

        // Rebuilds the phase and part lists from the items of the selected
        // purchase orders and filters the item grid on the checked values.
        private void RefreshItems(IEnumerable<object> checkParts = null)
        {
            // Distinct removes items reached through more than one selected order. With no orders
            // selected, both checklists and the item grid end up empty.
            var items = SelectedPurchaseOrders()
                .SelectMany(p => p.PurchaseOrderItems)
                .Distinct()
                .ToList();

            _updating = true;
            try
            {
                // Phases stay checked if they were checked before; none checked means all.
                var phases = RebuildChecks(cboPhases, items.Select(PhaseKey).Distinct().OrderBy(p => p)
                    .Select(p => new CheckedListBoxItem(p, p.Length == 0 ? "(No Phase)" : p)));

                // Example: with only "A" checked, only items whose trimmed phase is "A" remain;
                // with nothing checked, every item passes.
                var afterPhase = phases.Count == 0
                    ? items
                    : items.Where(i => phases.Contains(PhaseKey(i))).ToList();

                // Parts keep their checks and additionally check any requested parts.
                var parts = RebuildChecks(cboParts, afterPhase.OrderBy(i => i.PartNumber)
                    .Select(i => new CheckedListBoxItem(i.ID, i.PartNumber + " - " + i.Description)), checkParts);

                // Example: with part 12 checked and items 11 and 12 left after the phase filter,
                // the grid shows only item 12.
                gridPurchaseOrderItemHistory.DataSource =
                    parts.Count == 0 ? afterPhase : afterPhase.Where(i => parts.Contains(i.ID)).ToList();                
            }
            finally
            {
                _updating = false;
            }
        }

        // Replaces the combo's items, keeping currently-checked values (and any
        // supplied extras) checked, and returns the checked values.
        private static List<object> RebuildChecks(CheckedComboBoxEdit combo, IEnumerable<CheckedListBoxItem> items, IEnumerable<object> alsoCheck = null)
        {
            // Snapshots the checked values before Clear discards the old items.
            var checks = new HashSet<object>(combo.Properties.Items.Cast<CheckedListBoxItem>()
                .Where(i => i.CheckState == System.Windows.Forms.CheckState.Checked).Select(i => i.Value));
            // Extra values that match none of the new items are ignored.
            if (alsoCheck != null) checks.UnionWith(alsoCheck);

            combo.Properties.Items.BeginUpdate();
            try
            {
                combo.Properties.Items.Clear();
                foreach (var item in items)
                {
                    // Checks carry over by Value equality, so boxed ints and strings match by
                    // content.
                    item.CheckState = checks.Contains(item.Value)
                        ? System.Windows.Forms.CheckState.Checked
                        : System.Windows.Forms.CheckState.Unchecked;
                    combo.Properties.Items.Add(item);
                }
            }
            finally
            {
                combo.Properties.Items.EndUpdate();
            }

            // Syncs EditValue with the new check states. Any EditValueChanged this raises is
            // ignored, because the only caller, RefreshItems, has _updating set.
            combo.RefreshEditValue();

            // Read from the rebuilt items rather than the snapshot, so values that are no longer
            // listed are not returned.
            return combo.Properties.Items.Cast<CheckedListBoxItem>()
                .Where(i => i.CheckState == System.Windows.Forms.CheckState.Checked)
                .Select(i => i.Value)
                .ToList();
        }

        private void viewPOHistory_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skipped while Load is selecting rows, so the list rebuild there happens once.
            if (!_updating) RefreshItems();
        }

        private void cboPhases_EditValueChanged(object sender, EventArgs e)
        {
            // Each check change in either combo rebuilds both lists and the item grid.
            if (!_updating) RefreshItems();
        }

        private void cboParts_EditValueChanged(object sender, EventArgs e)
        {
            if (!_updating) RefreshItems();
        }

        #endregion

        #region Unbound history columns

        private void viewPOHistory_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData || !(e.Row is EMVendorPurchaseOrder po)) return;
            // Counts the order's own history plus its items' history rows whose POID is this
            // order's ID. Example: 2 order rows plus item rows with POID 5, 5 and 8 gives 4 for
            // order 5.
            var history = po.History.Concat(po.PurchaseOrderItems.SelectMany(i => i.History).Where(h => h.POID == po.ID)).ToList();
            if (e.Column == colPOHistoryChanges)
                e.Value = history.Count;
            else if (e.Column == colPOHistoryLastChanged && history.Count > 0)
                e.Value = history.Max(h => h.ChangeDate);
        }

        private void viewPOItemHistory_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData || !(e.Row is EMVendorPurchaseOrderItem item)) return;
            // Counts all of the item's history rows, with no POID filter.
            if (e.Column == colPOItemHistoryChanges)
                e.Value = item.History.Count;
            else if (e.Column == colPOItemHistoryLastChanged && item.History.Count > 0)
                e.Value = item.History.Max(h => h.ChangeDate);
        }

        #endregion

        /// <summary>
        /// The as-cast gives null for rows that are not orders; SelectedPurchaseOrders drops those
        /// nulls.
        /// </summary>
        private EMVendorPurchaseOrder PurchaseOrderAt(int rowHandle) => (viewPOHistory.GetRow(rowHandle) as EMVendorPurchaseOrder);
        /// <summary>The purchase orders selected in the PO grid.</summary>
        private IEnumerable<EMVendorPurchaseOrder> SelectedPurchaseOrders() => viewPOHistory.GetSelectedRows().Select(PurchaseOrderAt).Where(p => p != null);

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container; the saved layout stream is released by the
            // Disposed handler set in the constructor.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The level nodes with RelationName "History" make rows in both grids
        /// expand into change-detail views sorted newest first. The unbound HistoryChanges and
        /// HistoryLastChanged columns are filled by the CustomUnboundColumnData handlers.
        /// lookItemPONumber shows an order's Number for an item's POID, and that column sorts and
        /// filters by the displayed text. Both header buttons carry the "btnFullscreen" tag that
        /// the click handlers test.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlPOChangeHistory));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.viewPOHistoryChanges = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPOHistoryChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOHistoryChangedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOHistoryChangeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOHistoryColumnCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOHistoryOldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOHistoryNewValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridPurchaseOrderHistory = new DevExpress.XtraGrid.GridControl();
            this.viewPOHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPOHistoryNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOHistoryVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOHistoryPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOHistoryDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOHistoryRevised = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOHistoryChanges = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOHistoryLastChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPOItemHistoryChanges = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPOItemHistoryChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemHistoryChangedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemHistoryChangePONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemHistoryChangeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemHistoryColumnCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemHistoryOldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemHistoryNewValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridPurchaseOrderItemHistory = new DevExpress.XtraGrid.GridControl();
            this.viewPOItemHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPOItemHistoryPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookItemPONumber = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPOItemHistoryLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemHistoryPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemHistoryDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemHistoryPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemHistoryDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemHistoryChanges = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemHistoryLastChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlPOChangeHistory = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplatePurchaseOrderHistory = new mirevik.Grid_Template.GridTemplateControl();
            this.gridTemplatePurchaseOrderItemHistory = new mirevik.Grid_Template.GridTemplateControl();
            this.cboPhases = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboParts = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupCriteria = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPhases = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupPurchaseOrders = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPurchaseOrderHistory = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterPOHistory = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupItems = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPurchaseOrderItemHistory = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.viewPOHistoryChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPurchaseOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPOHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPOItemHistoryChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPurchaseOrderItemHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPOItemHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookItemPONumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPOChangeHistory)).BeginInit();
            this.layoutControlPOChangeHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePurchaseOrderHistory.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePurchaseOrderHistory.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePurchaseOrderHistory.SplitContainer.Panel2)).BeginInit();
            this.gridTemplatePurchaseOrderHistory.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplatePurchaseOrderHistory.SplitContainer.SuspendLayout();
            this.gridTemplatePurchaseOrderHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePurchaseOrderItemHistory.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Panel2)).BeginInit();
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.SuspendLayout();
            this.gridTemplatePurchaseOrderItemHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPurchaseOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPurchaseOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterPOHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPurchaseOrderItemHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // viewPOHistoryChanges
            // 
            this.viewPOHistoryChanges.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPOHistoryChangeDate,
            this.colPOHistoryChangedBy,
            this.colPOHistoryChangeType,
            this.colPOHistoryColumnCaption,
            this.colPOHistoryOldValue,
            this.colPOHistoryNewValue});
            this.viewPOHistoryChanges.GridControl = this.gridPurchaseOrderHistory;
            this.viewPOHistoryChanges.Name = "viewPOHistoryChanges";
            this.viewPOHistoryChanges.OptionsBehavior.Editable = false;
            this.viewPOHistoryChanges.OptionsBehavior.ReadOnly = true;
            this.viewPOHistoryChanges.OptionsFind.AlwaysVisible = true;
            this.viewPOHistoryChanges.OptionsView.ShowGroupPanel = false;
            this.viewPOHistoryChanges.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPOHistoryChangeDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colPOHistoryChangeDate
            // 
            this.colPOHistoryChangeDate.Caption = "Date";
            this.colPOHistoryChangeDate.DisplayFormat.FormatString = "g";
            this.colPOHistoryChangeDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOHistoryChangeDate.FieldName = "ChangeDate";
            this.colPOHistoryChangeDate.MinWidth = 30;
            this.colPOHistoryChangeDate.Name = "colPOHistoryChangeDate";
            this.colPOHistoryChangeDate.Visible = true;
            this.colPOHistoryChangeDate.VisibleIndex = 0;
            this.colPOHistoryChangeDate.Width = 160;
            // 
            // colPOHistoryChangedBy
            // 
            this.colPOHistoryChangedBy.Caption = "Changed By";
            this.colPOHistoryChangedBy.FieldName = "ChangedBy";
            this.colPOHistoryChangedBy.MinWidth = 30;
            this.colPOHistoryChangedBy.Name = "colPOHistoryChangedBy";
            this.colPOHistoryChangedBy.Visible = true;
            this.colPOHistoryChangedBy.VisibleIndex = 1;
            this.colPOHistoryChangedBy.Width = 160;
            // 
            // colPOHistoryChangeType
            // 
            this.colPOHistoryChangeType.Caption = "Change";
            this.colPOHistoryChangeType.FieldName = "ChangeType";
            this.colPOHistoryChangeType.MinWidth = 30;
            this.colPOHistoryChangeType.Name = "colPOHistoryChangeType";
            this.colPOHistoryChangeType.Visible = true;
            this.colPOHistoryChangeType.VisibleIndex = 2;
            this.colPOHistoryChangeType.Width = 120;
            // 
            // colPOHistoryColumnCaption
            // 
            this.colPOHistoryColumnCaption.Caption = "Field";
            this.colPOHistoryColumnCaption.FieldName = "ColumnCaption";
            this.colPOHistoryColumnCaption.MinWidth = 30;
            this.colPOHistoryColumnCaption.Name = "colPOHistoryColumnCaption";
            this.colPOHistoryColumnCaption.Visible = true;
            this.colPOHistoryColumnCaption.VisibleIndex = 3;
            this.colPOHistoryColumnCaption.Width = 160;
            // 
            // colPOHistoryOldValue
            // 
            this.colPOHistoryOldValue.Caption = "From";
            this.colPOHistoryOldValue.FieldName = "OldValue";
            this.colPOHistoryOldValue.MinWidth = 30;
            this.colPOHistoryOldValue.Name = "colPOHistoryOldValue";
            this.colPOHistoryOldValue.Visible = true;
            this.colPOHistoryOldValue.VisibleIndex = 4;
            this.colPOHistoryOldValue.Width = 250;
            // 
            // colPOHistoryNewValue
            // 
            this.colPOHistoryNewValue.Caption = "To";
            this.colPOHistoryNewValue.FieldName = "NewValue";
            this.colPOHistoryNewValue.MinWidth = 30;
            this.colPOHistoryNewValue.Name = "colPOHistoryNewValue";
            this.colPOHistoryNewValue.Visible = true;
            this.colPOHistoryNewValue.VisibleIndex = 5;
            this.colPOHistoryNewValue.Width = 250;
            // 
            // gridPurchaseOrderHistory
            // 
            this.gridPurchaseOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.viewPOHistoryChanges;
            gridLevelNode1.RelationName = "History";
            this.gridPurchaseOrderHistory.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridPurchaseOrderHistory.Location = new System.Drawing.Point(0, 0);
            this.gridPurchaseOrderHistory.MainView = this.viewPOHistory;
            this.gridPurchaseOrderHistory.Name = "gridPurchaseOrderHistory";
            this.gridPurchaseOrderHistory.ShowOnlyPredefinedDetails = true;
            this.gridPurchaseOrderHistory.Size = new System.Drawing.Size(1714, 410);
            this.gridPurchaseOrderHistory.TabIndex = 0;
            this.gridPurchaseOrderHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPOHistory,
            this.viewPOHistoryChanges});
            // 
            // viewPOHistory
            // 
            this.viewPOHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPOHistoryNumber,
            this.colPOHistoryVendor,
            this.colPOHistoryPhase,
            this.colPOHistoryDeleted,
            this.colPOHistoryRevised,
            this.colPOHistoryChanges,
            this.colPOHistoryLastChanged});
            this.viewPOHistory.GridControl = this.gridPurchaseOrderHistory;
            this.viewPOHistory.Name = "viewPOHistory";
            this.viewPOHistory.OptionsBehavior.Editable = false;
            this.viewPOHistory.OptionsBehavior.ReadOnly = true;
            this.viewPOHistory.OptionsDetail.ShowDetailTabs = false;
            this.viewPOHistory.OptionsFind.AlwaysVisible = true;
            this.viewPOHistory.OptionsSelection.MultiSelect = true;
            this.viewPOHistory.OptionsView.ShowGroupPanel = false;
            this.viewPOHistory.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewPOHistory_SelectionChanged);
            this.viewPOHistory.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewPOHistory_CustomUnboundColumnData);
            // 
            // colPOHistoryNumber
            // 
            this.colPOHistoryNumber.Caption = "PO #";
            this.colPOHistoryNumber.FieldName = "Number";
            this.colPOHistoryNumber.MinWidth = 30;
            this.colPOHistoryNumber.Name = "colPOHistoryNumber";
            this.colPOHistoryNumber.Visible = true;
            this.colPOHistoryNumber.VisibleIndex = 0;
            this.colPOHistoryNumber.Width = 150;
            // 
            // colPOHistoryVendor
            // 
            this.colPOHistoryVendor.Caption = "Vendor";
            this.colPOHistoryVendor.FieldName = "Vendor.Name";
            this.colPOHistoryVendor.MinWidth = 30;
            this.colPOHistoryVendor.Name = "colPOHistoryVendor";
            this.colPOHistoryVendor.Visible = true;
            this.colPOHistoryVendor.VisibleIndex = 1;
            this.colPOHistoryVendor.Width = 300;
            // 
            // colPOHistoryPhase
            // 
            this.colPOHistoryPhase.Caption = "Phase";
            this.colPOHistoryPhase.FieldName = "Phase";
            this.colPOHistoryPhase.MinWidth = 30;
            this.colPOHistoryPhase.Name = "colPOHistoryPhase";
            this.colPOHistoryPhase.Visible = true;
            this.colPOHistoryPhase.VisibleIndex = 2;
            this.colPOHistoryPhase.Width = 200;
            // 
            // colPOHistoryDeleted
            // 
            this.colPOHistoryDeleted.Caption = "Deleted";
            this.colPOHistoryDeleted.FieldName = "Deleted";
            this.colPOHistoryDeleted.MinWidth = 30;
            this.colPOHistoryDeleted.Name = "colPOHistoryDeleted";
            this.colPOHistoryDeleted.Visible = true;
            this.colPOHistoryDeleted.VisibleIndex = 3;
            this.colPOHistoryDeleted.Width = 90;
            // 
            // colPOHistoryRevised
            // 
            this.colPOHistoryRevised.Caption = "Revised";
            this.colPOHistoryRevised.FieldName = "IsRevised";
            this.colPOHistoryRevised.MinWidth = 30;
            this.colPOHistoryRevised.Name = "colPOHistoryRevised";
            this.colPOHistoryRevised.Visible = true;
            this.colPOHistoryRevised.VisibleIndex = 4;
            this.colPOHistoryRevised.Width = 90;
            // 
            // colPOHistoryChanges
            // 
            this.colPOHistoryChanges.Caption = "Changes";
            this.colPOHistoryChanges.FieldName = "HistoryChanges";
            this.colPOHistoryChanges.MinWidth = 30;
            this.colPOHistoryChanges.Name = "colPOHistoryChanges";
            this.colPOHistoryChanges.UnboundDataType = typeof(int);
            this.colPOHistoryChanges.Visible = true;
            this.colPOHistoryChanges.VisibleIndex = 5;
            this.colPOHistoryChanges.Width = 90;
            // 
            // colPOHistoryLastChanged
            // 
            this.colPOHistoryLastChanged.Caption = "Last Changed";
            this.colPOHistoryLastChanged.DisplayFormat.FormatString = "g";
            this.colPOHistoryLastChanged.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOHistoryLastChanged.FieldName = "HistoryLastChanged";
            this.colPOHistoryLastChanged.MinWidth = 30;
            this.colPOHistoryLastChanged.Name = "colPOHistoryLastChanged";
            this.colPOHistoryLastChanged.UnboundDataType = typeof(System.DateTime);
            this.colPOHistoryLastChanged.Visible = true;
            this.colPOHistoryLastChanged.VisibleIndex = 6;
            this.colPOHistoryLastChanged.Width = 160;
            // 
            // viewPOItemHistoryChanges
            // 
            this.viewPOItemHistoryChanges.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPOItemHistoryChangeDate,
            this.colPOItemHistoryChangedBy,
            this.colPOItemHistoryChangePONumber,
            this.colPOItemHistoryChangeType,
            this.colPOItemHistoryColumnCaption,
            this.colPOItemHistoryOldValue,
            this.colPOItemHistoryNewValue});
            this.viewPOItemHistoryChanges.GridControl = this.gridPurchaseOrderItemHistory;
            this.viewPOItemHistoryChanges.Name = "viewPOItemHistoryChanges";
            this.viewPOItemHistoryChanges.OptionsBehavior.Editable = false;
            this.viewPOItemHistoryChanges.OptionsBehavior.ReadOnly = true;
            this.viewPOItemHistoryChanges.OptionsFind.AlwaysVisible = true;
            this.viewPOItemHistoryChanges.OptionsView.ShowGroupPanel = false;
            this.viewPOItemHistoryChanges.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPOItemHistoryChangeDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colPOItemHistoryChangeDate
            // 
            this.colPOItemHistoryChangeDate.Caption = "Date";
            this.colPOItemHistoryChangeDate.DisplayFormat.FormatString = "g";
            this.colPOItemHistoryChangeDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOItemHistoryChangeDate.FieldName = "ChangeDate";
            this.colPOItemHistoryChangeDate.MinWidth = 30;
            this.colPOItemHistoryChangeDate.Name = "colPOItemHistoryChangeDate";
            this.colPOItemHistoryChangeDate.Visible = true;
            this.colPOItemHistoryChangeDate.VisibleIndex = 0;
            this.colPOItemHistoryChangeDate.Width = 160;
            // 
            // colPOItemHistoryChangedBy
            // 
            this.colPOItemHistoryChangedBy.Caption = "Changed By";
            this.colPOItemHistoryChangedBy.FieldName = "ChangedBy";
            this.colPOItemHistoryChangedBy.MinWidth = 30;
            this.colPOItemHistoryChangedBy.Name = "colPOItemHistoryChangedBy";
            this.colPOItemHistoryChangedBy.Visible = true;
            this.colPOItemHistoryChangedBy.VisibleIndex = 1;
            this.colPOItemHistoryChangedBy.Width = 160;
            // 
            // colPOItemHistoryChangePONumber
            // 
            this.colPOItemHistoryChangePONumber.Caption = "PO #";
            this.colPOItemHistoryChangePONumber.FieldName = "PONumber";
            this.colPOItemHistoryChangePONumber.MinWidth = 30;
            this.colPOItemHistoryChangePONumber.Name = "colPOItemHistoryChangePONumber";
            this.colPOItemHistoryChangePONumber.Visible = true;
            this.colPOItemHistoryChangePONumber.VisibleIndex = 2;
            this.colPOItemHistoryChangePONumber.Width = 120;
            // 
            // colPOItemHistoryChangeType
            // 
            this.colPOItemHistoryChangeType.Caption = "Change";
            this.colPOItemHistoryChangeType.FieldName = "ChangeType";
            this.colPOItemHistoryChangeType.MinWidth = 30;
            this.colPOItemHistoryChangeType.Name = "colPOItemHistoryChangeType";
            this.colPOItemHistoryChangeType.Visible = true;
            this.colPOItemHistoryChangeType.VisibleIndex = 3;
            this.colPOItemHistoryChangeType.Width = 120;
            // 
            // colPOItemHistoryColumnCaption
            // 
            this.colPOItemHistoryColumnCaption.Caption = "Field";
            this.colPOItemHistoryColumnCaption.FieldName = "ColumnCaption";
            this.colPOItemHistoryColumnCaption.MinWidth = 30;
            this.colPOItemHistoryColumnCaption.Name = "colPOItemHistoryColumnCaption";
            this.colPOItemHistoryColumnCaption.Visible = true;
            this.colPOItemHistoryColumnCaption.VisibleIndex = 4;
            this.colPOItemHistoryColumnCaption.Width = 160;
            // 
            // colPOItemHistoryOldValue
            // 
            this.colPOItemHistoryOldValue.Caption = "From";
            this.colPOItemHistoryOldValue.FieldName = "OldValue";
            this.colPOItemHistoryOldValue.MinWidth = 30;
            this.colPOItemHistoryOldValue.Name = "colPOItemHistoryOldValue";
            this.colPOItemHistoryOldValue.Visible = true;
            this.colPOItemHistoryOldValue.VisibleIndex = 5;
            this.colPOItemHistoryOldValue.Width = 250;
            // 
            // colPOItemHistoryNewValue
            // 
            this.colPOItemHistoryNewValue.Caption = "To";
            this.colPOItemHistoryNewValue.FieldName = "NewValue";
            this.colPOItemHistoryNewValue.MinWidth = 30;
            this.colPOItemHistoryNewValue.Name = "colPOItemHistoryNewValue";
            this.colPOItemHistoryNewValue.Visible = true;
            this.colPOItemHistoryNewValue.VisibleIndex = 6;
            this.colPOItemHistoryNewValue.Width = 250;
            // 
            // gridPurchaseOrderItemHistory
            // 
            this.gridPurchaseOrderItemHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.LevelTemplate = this.viewPOItemHistoryChanges;
            gridLevelNode2.RelationName = "History";
            this.gridPurchaseOrderItemHistory.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridPurchaseOrderItemHistory.Location = new System.Drawing.Point(0, 0);
            this.gridPurchaseOrderItemHistory.MainView = this.viewPOItemHistory;
            this.gridPurchaseOrderItemHistory.Name = "gridPurchaseOrderItemHistory";
            this.gridPurchaseOrderItemHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookItemPONumber});
            this.gridPurchaseOrderItemHistory.ShowOnlyPredefinedDetails = true;
            this.gridPurchaseOrderItemHistory.Size = new System.Drawing.Size(1714, 411);
            this.gridPurchaseOrderItemHistory.TabIndex = 0;
            this.gridPurchaseOrderItemHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPOItemHistory,
            this.viewPOItemHistoryChanges});
            // 
            // viewPOItemHistory
            // 
            this.viewPOItemHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPOItemHistoryPONumber,
            this.colPOItemHistoryLineNumber,
            this.colPOItemHistoryPartNumber,
            this.colPOItemHistoryDescription,
            this.colPOItemHistoryPhase,
            this.colPOItemHistoryDeleted,
            this.colPOItemHistoryChanges,
            this.colPOItemHistoryLastChanged});
            this.viewPOItemHistory.GridControl = this.gridPurchaseOrderItemHistory;
            this.viewPOItemHistory.Name = "viewPOItemHistory";
            this.viewPOItemHistory.OptionsBehavior.Editable = false;
            this.viewPOItemHistory.OptionsBehavior.ReadOnly = true;
            this.viewPOItemHistory.OptionsDetail.ShowDetailTabs = false;
            this.viewPOItemHistory.OptionsFind.AlwaysVisible = true;
            this.viewPOItemHistory.OptionsSelection.MultiSelect = true;
            this.viewPOItemHistory.OptionsView.ShowGroupPanel = false;
            this.viewPOItemHistory.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewPOItemHistory_CustomUnboundColumnData);
            // 
            // colPOItemHistoryPONumber
            // 
            this.colPOItemHistoryPONumber.Caption = "PO #";
            this.colPOItemHistoryPONumber.ColumnEdit = this.lookItemPONumber;
            this.colPOItemHistoryPONumber.FieldName = "POID";
            this.colPOItemHistoryPONumber.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colPOItemHistoryPONumber.MinWidth = 30;
            this.colPOItemHistoryPONumber.Name = "colPOItemHistoryPONumber";
            this.colPOItemHistoryPONumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colPOItemHistoryPONumber.Visible = true;
            this.colPOItemHistoryPONumber.VisibleIndex = 0;
            this.colPOItemHistoryPONumber.Width = 150;
            // 
            // lookItemPONumber
            // 
            this.lookItemPONumber.AutoHeight = false;
            this.lookItemPONumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookItemPONumber.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Number", "PO #")});
            this.lookItemPONumber.DisplayMember = "Number";
            this.lookItemPONumber.Name = "lookItemPONumber";
            this.lookItemPONumber.NullText = "";
            this.lookItemPONumber.ShowHeader = false;
            this.lookItemPONumber.ValueMember = "ID";
            // 
            // colPOItemHistoryLineNumber
            // 
            this.colPOItemHistoryLineNumber.Caption = "Line #";
            this.colPOItemHistoryLineNumber.FieldName = "LineNumber";
            this.colPOItemHistoryLineNumber.MinWidth = 30;
            this.colPOItemHistoryLineNumber.Name = "colPOItemHistoryLineNumber";
            this.colPOItemHistoryLineNumber.Visible = true;
            this.colPOItemHistoryLineNumber.VisibleIndex = 1;
            this.colPOItemHistoryLineNumber.Width = 80;
            // 
            // colPOItemHistoryPartNumber
            // 
            this.colPOItemHistoryPartNumber.Caption = "Part #";
            this.colPOItemHistoryPartNumber.FieldName = "PartNumber";
            this.colPOItemHistoryPartNumber.MinWidth = 30;
            this.colPOItemHistoryPartNumber.Name = "colPOItemHistoryPartNumber";
            this.colPOItemHistoryPartNumber.Visible = true;
            this.colPOItemHistoryPartNumber.VisibleIndex = 2;
            this.colPOItemHistoryPartNumber.Width = 200;
            // 
            // colPOItemHistoryDescription
            // 
            this.colPOItemHistoryDescription.Caption = "Description";
            this.colPOItemHistoryDescription.FieldName = "Description";
            this.colPOItemHistoryDescription.MinWidth = 30;
            this.colPOItemHistoryDescription.Name = "colPOItemHistoryDescription";
            this.colPOItemHistoryDescription.Visible = true;
            this.colPOItemHistoryDescription.VisibleIndex = 3;
            this.colPOItemHistoryDescription.Width = 400;
            // 
            // colPOItemHistoryPhase
            // 
            this.colPOItemHistoryPhase.Caption = "Phase";
            this.colPOItemHistoryPhase.FieldName = "Phase";
            this.colPOItemHistoryPhase.MinWidth = 30;
            this.colPOItemHistoryPhase.Name = "colPOItemHistoryPhase";
            this.colPOItemHistoryPhase.Visible = true;
            this.colPOItemHistoryPhase.VisibleIndex = 4;
            this.colPOItemHistoryPhase.Width = 200;
            // 
            // colPOItemHistoryDeleted
            // 
            this.colPOItemHistoryDeleted.Caption = "Deleted";
            this.colPOItemHistoryDeleted.FieldName = "Deleted";
            this.colPOItemHistoryDeleted.MinWidth = 30;
            this.colPOItemHistoryDeleted.Name = "colPOItemHistoryDeleted";
            this.colPOItemHistoryDeleted.Visible = true;
            this.colPOItemHistoryDeleted.VisibleIndex = 5;
            this.colPOItemHistoryDeleted.Width = 90;
            // 
            // colPOItemHistoryChanges
            // 
            this.colPOItemHistoryChanges.Caption = "Changes";
            this.colPOItemHistoryChanges.FieldName = "HistoryChanges";
            this.colPOItemHistoryChanges.MinWidth = 30;
            this.colPOItemHistoryChanges.Name = "colPOItemHistoryChanges";
            this.colPOItemHistoryChanges.UnboundDataType = typeof(int);
            this.colPOItemHistoryChanges.Visible = true;
            this.colPOItemHistoryChanges.VisibleIndex = 6;
            this.colPOItemHistoryChanges.Width = 90;
            // 
            // colPOItemHistoryLastChanged
            // 
            this.colPOItemHistoryLastChanged.Caption = "Last Changed";
            this.colPOItemHistoryLastChanged.DisplayFormat.FormatString = "g";
            this.colPOItemHistoryLastChanged.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOItemHistoryLastChanged.FieldName = "HistoryLastChanged";
            this.colPOItemHistoryLastChanged.MinWidth = 30;
            this.colPOItemHistoryLastChanged.Name = "colPOItemHistoryLastChanged";
            this.colPOItemHistoryLastChanged.UnboundDataType = typeof(System.DateTime);
            this.colPOItemHistoryLastChanged.Visible = true;
            this.colPOItemHistoryLastChanged.VisibleIndex = 7;
            this.colPOItemHistoryLastChanged.Width = 160;
            // 
            // layoutControlPOChangeHistory
            // 
            this.layoutControlPOChangeHistory.Controls.Add(this.gridTemplatePurchaseOrderHistory);
            this.layoutControlPOChangeHistory.Controls.Add(this.gridTemplatePurchaseOrderItemHistory);
            this.layoutControlPOChangeHistory.Controls.Add(this.cboPhases);
            this.layoutControlPOChangeHistory.Controls.Add(this.cboParts);
            this.layoutControlPOChangeHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPOChangeHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPOChangeHistory.Name = "layoutControlPOChangeHistory";
            this.layoutControlPOChangeHistory.Root = this.Root;
            this.layoutControlPOChangeHistory.Size = new System.Drawing.Size(1758, 1041);
            this.layoutControlPOChangeHistory.TabIndex = 0;
            this.layoutControlPOChangeHistory.Text = "layoutControl1";
            // 
            // gridTemplatePurchaseOrderHistory
            // 
            this.gridTemplatePurchaseOrderHistory.Location = new System.Drawing.Point(13, 139);
            this.gridTemplatePurchaseOrderHistory.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplatePurchaseOrderHistory.Name = "gridTemplatePurchaseOrderHistory";
            this.gridTemplatePurchaseOrderHistory.Size = new System.Drawing.Size(1732, 410);
            // 
            // gridTemplatePurchaseOrderHistory.SplitContainer
            // 
            this.gridTemplatePurchaseOrderHistory.SplitContainer.Collapsed = true;
            this.gridTemplatePurchaseOrderHistory.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplatePurchaseOrderHistory.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplatePurchaseOrderHistory.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplatePurchaseOrderHistory.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplatePurchaseOrderHistory.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplatePurchaseOrderHistory.SplitContainer.Panel1
            // 
            this.gridTemplatePurchaseOrderHistory.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplatePurchaseOrderHistory.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplatePurchaseOrderHistory.SplitContainer.Panel2
            // 
            this.gridTemplatePurchaseOrderHistory.SplitContainer.Panel2.Controls.Add(this.gridPurchaseOrderHistory);
            this.gridTemplatePurchaseOrderHistory.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplatePurchaseOrderHistory.SplitContainer.Size = new System.Drawing.Size(1732, 410);
            this.gridTemplatePurchaseOrderHistory.SplitContainer.SplitterPosition = 378;
            this.gridTemplatePurchaseOrderHistory.SplitContainer.TabIndex = 1;
            this.gridTemplatePurchaseOrderHistory.TabIndex = 6;
            // 
            // gridTemplatePurchaseOrderItemHistory
            // 
            this.gridTemplatePurchaseOrderItemHistory.Location = new System.Drawing.Point(13, 617);
            this.gridTemplatePurchaseOrderItemHistory.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplatePurchaseOrderItemHistory.Name = "gridTemplatePurchaseOrderItemHistory";
            this.gridTemplatePurchaseOrderItemHistory.Size = new System.Drawing.Size(1732, 411);
            // 
            // gridTemplatePurchaseOrderItemHistory.SplitContainer
            // 
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Collapsed = true;
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplatePurchaseOrderItemHistory.SplitContainer.Panel1
            // 
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplatePurchaseOrderItemHistory.SplitContainer.Panel2
            // 
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Panel2.Controls.Add(this.gridPurchaseOrderItemHistory);
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Size = new System.Drawing.Size(1732, 411);
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.SplitterPosition = 378;
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.TabIndex = 1;
            this.gridTemplatePurchaseOrderItemHistory.TabIndex = 7;
            // 
            // cboPhases
            // 
            this.cboPhases.Location = new System.Drawing.Point(158, 53);
            this.cboPhases.Name = "cboPhases";
            this.cboPhases.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPhases.Properties.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.cboPhases.Size = new System.Drawing.Size(718, 32);
            this.cboPhases.StyleController = this.layoutControlPOChangeHistory;
            this.cboPhases.TabIndex = 4;
            this.cboPhases.EditValueChanged += new System.EventHandler(this.cboPhases_EditValueChanged);
            // 
            // cboParts
            // 
            this.cboParts.Location = new System.Drawing.Point(1023, 53);
            this.cboParts.Name = "cboParts";
            this.cboParts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboParts.Properties.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.cboParts.Size = new System.Drawing.Size(718, 32);
            this.cboParts.StyleController = this.layoutControlPOChangeHistory;
            this.cboParts.TabIndex = 5;
            this.cboParts.EditValueChanged += new System.EventHandler(this.cboParts_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupCriteria,
            this.layoutGroupPurchaseOrders,
            this.splitterPOHistory,
            this.layoutGroupItems});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.Root.Size = new System.Drawing.Size(1758, 1041);
            this.Root.TextVisible = false;
            // 
            // layoutGroupCriteria
            // 
            this.layoutGroupCriteria.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupCriteria.CaptionImageOptions.SvgImage")));
            this.layoutGroupCriteria.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupCriteria.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPhases,
            this.layoutItemParts});
            this.layoutGroupCriteria.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupCriteria.Name = "layoutGroupCriteria";
            this.layoutGroupCriteria.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupCriteria.Size = new System.Drawing.Size(1746, 90);
            this.layoutGroupCriteria.Text = "Select History Criteria";
            // 
            // layoutItemPhases
            // 
            this.layoutItemPhases.Control = this.cboPhases;
            this.layoutItemPhases.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPhases.Name = "layoutItemPhases";
            this.layoutItemPhases.Size = new System.Drawing.Size(865, 38);
            this.layoutItemPhases.Text = "Selected Phase(s)";
            this.layoutItemPhases.TextSize = new System.Drawing.Size(123, 19);
            // 
            // layoutItemParts
            // 
            this.layoutItemParts.Control = this.cboParts;
            this.layoutItemParts.Location = new System.Drawing.Point(865, 0);
            this.layoutItemParts.Name = "layoutItemParts";
            this.layoutItemParts.Size = new System.Drawing.Size(865, 38);
            this.layoutItemParts.Text = "Selected Part(s)";
            this.layoutItemParts.TextSize = new System.Drawing.Size(123, 19);
            // 
            // layoutGroupPurchaseOrders
            // 
            this.layoutGroupPurchaseOrders.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPurchaseOrders.CaptionImageOptions.SvgImage")));
            this.layoutGroupPurchaseOrders.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            // 
            // 
            // 
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            toolTipTitleItem1.Text = "Fullscreen";
            toolTipItem1.Text = "Show only the Purchase Orders section. Click again\r\nto restore the layout.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupPurchaseOrders.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupPurchaseOrders.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupPurchaseOrders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPurchaseOrderHistory});
            this.layoutGroupPurchaseOrders.Location = new System.Drawing.Point(0, 90);
            this.layoutGroupPurchaseOrders.Name = "layoutGroupPurchaseOrders";
            this.layoutGroupPurchaseOrders.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupPurchaseOrders.Size = new System.Drawing.Size(1746, 460);
            this.layoutGroupPurchaseOrders.Text = "Purchase Orders";
            this.layoutGroupPurchaseOrders.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupPurchaseOrders_CustomButtonClick);
            // 
            // layoutItemPurchaseOrderHistory
            // 
            this.layoutItemPurchaseOrderHistory.Control = this.gridTemplatePurchaseOrderHistory;
            this.layoutItemPurchaseOrderHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPurchaseOrderHistory.Name = "layoutItemPurchaseOrderHistory";
            this.layoutItemPurchaseOrderHistory.Size = new System.Drawing.Size(1738, 416);
            this.layoutItemPurchaseOrderHistory.TextVisible = false;
            // 
            // splitterPOHistory
            // 
            this.splitterPOHistory.Location = new System.Drawing.Point(0, 550);
            this.splitterPOHistory.Name = "splitterPOHistory";
            this.splitterPOHistory.Size = new System.Drawing.Size(1746, 18);
            // 
            // layoutGroupItems
            // 
            this.layoutGroupItems.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupItems.CaptionImageOptions.SvgImage")));
            this.layoutGroupItems.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            // 
            // 
            // 
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            toolTipTitleItem2.Text = "Fullscreen";
            toolTipItem2.Text = "Show only the Parts section and its criteria. Click\r\nagain to restore the layout.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupItems.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip2, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupItems.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupItems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPurchaseOrderItemHistory});
            this.layoutGroupItems.Location = new System.Drawing.Point(0, 568);
            this.layoutGroupItems.Name = "layoutGroupItems";
            this.layoutGroupItems.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupItems.Size = new System.Drawing.Size(1746, 461);
            this.layoutGroupItems.Text = "Parts";
            this.layoutGroupItems.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupItems_CustomButtonClick);
            // 
            // layoutItemPurchaseOrderItemHistory
            // 
            this.layoutItemPurchaseOrderItemHistory.Control = this.gridTemplatePurchaseOrderItemHistory;
            this.layoutItemPurchaseOrderItemHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPurchaseOrderItemHistory.Name = "layoutItemPurchaseOrderItemHistory";
            this.layoutItemPurchaseOrderItemHistory.Size = new System.Drawing.Size(1738, 417);
            this.layoutItemPurchaseOrderItemHistory.TextVisible = false;
            // 
            // ctlPOChangeHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlPOChangeHistory);
            this.Name = "ctlPOChangeHistory";
            this.Size = new System.Drawing.Size(1758, 1041);
            this.Load += new System.EventHandler(this.ctlPOChangeHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.viewPOHistoryChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPurchaseOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPOHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPOItemHistoryChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPurchaseOrderItemHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPOItemHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookItemPONumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPOChangeHistory)).EndInit();
            this.layoutControlPOChangeHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePurchaseOrderHistory.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePurchaseOrderHistory.SplitContainer.Panel2)).EndInit();
            this.gridTemplatePurchaseOrderHistory.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePurchaseOrderHistory.SplitContainer)).EndInit();
            this.gridTemplatePurchaseOrderHistory.SplitContainer.ResumeLayout(false);
            this.gridTemplatePurchaseOrderHistory.ResumeLayout(false);
            this.gridTemplatePurchaseOrderHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Panel2)).EndInit();
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePurchaseOrderItemHistory.SplitContainer)).EndInit();
            this.gridTemplatePurchaseOrderItemHistory.SplitContainer.ResumeLayout(false);
            this.gridTemplatePurchaseOrderItemHistory.ResumeLayout(false);
            this.gridTemplatePurchaseOrderItemHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPurchaseOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPurchaseOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterPOHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPurchaseOrderItemHistory)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
