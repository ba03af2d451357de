/*
 * Drives a receiving screen: a grid of vendor acknowledgements for one project, a line-item grid
 * and a carton grid for the focused acknowledgement, plus ribbon commands to receive, unreceive,
 * set locations and print. Load fetches the receivable part categories and the acks; focusing an
 * ack loads its items and builds the carton list from them. Every receive, unreceive or location
 * change opens a fresh EMDataContext, calls EMVendorPurchaseOrderRepository, then calls
 * RefreshGridViews to redraw the three grids without losing scroll position or expanded detail
 * rows. The receivableTypes array filled at load is passed to every repository call, so those
 * calls expect Load to have finished.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Project.Modules.Receiving
{
    public partial class Receiving : XtraUserControl
    {
        private readonly int projectId;
        private readonly int corpDivId;
        /// <summary>
        /// Receivable part categories for the corporate division, fetched once in Receiving_Load
        /// and passed unchanged to every later repository call; it stays null until that first
        /// await completes.
        /// </summary>
        private string[] receivableTypes;
        private ProjectMainForm MainProjWindow;
        /// <summary>
        /// Only stores the ids and window reference; nothing is fetched until the Load event runs.
        /// </summary>
        public Receiving(int projectId, int corpDivId, ProjectMainForm mainProjWindow)
        {
            InitializeComponent();
            this.projectId = projectId;
            this.corpDivId = corpDivId;
            this.MainProjWindow = mainProjWindow;
        }
        /// <summary>
        /// Loads the grids and location lists when the control is first shown; all queries share
        /// one data context that is disposed when the block ends.
        /// </summary>
        private async void Receiving_Load(object sender, EventArgs e)
        {
            using (var ctx = new EMDataContext())
            {
                var poRepo = new EMVendorPurchaseOrderRepository(ctx);
                var dropdownRepo = new EMDropDownValues(ctx);

                // The categories must come first, because the acks query below is filtered by
                // them.
                this.receivableTypes = await poRepo.GetReceivablePartsCategories(this.corpDivId);
                var acks = await poRepo.Receiving_GetAcks(this.projectId, receivableTypes);
                // The acks grid is bound through a BindingList, while the print flyout list below
                // is bound to the same ack objects, so both show the same acknowledgements.
                this.gridReceivingAcks.DataSource = new BindingList<EMVendorAcknowledgement>(acks);
                this.gridReceivingAcks.RefreshDataSource();
                // The checked list shows each ack's Number and uses its ID as the value;
                // btnPrintMultipleReceivers_Click reads the checked items back as whole
                // EMVendorAcknowledgement objects.
                this.listAcksToPrint.DataSource = acks;
                this.listAcksToPrint.DisplayMember = "Number";
                this.listAcksToPrint.ValueMember = "ID";

                // Single() requires the combined lookup to return exactly one entry for the one
                // requested list name, otherwise it throws and the location editors stay empty.
                var locations = (await dropdownRepo.GetActiveDropDownValuesCombinedAsync(new[] { "Receiving Locations" }, this.corpDivId)).Single().Value;
                this.ribbonLocationRepositoryItemComboBox.Items.AddRange(locations.Items);
                // When the list is free-form (IsFreeForm == 1) users may type any location;
                // otherwise the text box is hidden so only listed values can be picked. The grid
                // combo below gets the same items and rule.
                this.ribbonLocationRepositoryItemComboBox.TextEditStyle = (locations.IsFreeForm == 1) ? TextEditStyles.Standard : TextEditStyles.HideTextEditor;

                this.gridLocationRepositoryItemComboBox.Items.AddRange(locations.Items);
                this.gridLocationRepositoryItemComboBox.TextEditStyle = (locations.IsFreeForm == 1) ? TextEditStyles.Standard : TextEditStyles.HideTextEditor;
            }
        }
        /// <summary>
        /// Runs whenever a different ack is focused and rebinds the item and carton grids to that
        /// ack's data, loading it from the database on first use.
        /// </summary>
        private async void AcksGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.viewReceiveItems.ShowLoadingPanel();
            this.viewReceiveCartons.ShowLoadingPanel();

            // A null focused row (for example an empty or filtered-out acks grid) clears the
            // loading panels and leaves the item and carton grids as they were.
            var ack = this.viewReceivingAcks.GetFocusedRow() as EMVendorAcknowledgement;
            if (ack == null)
            {
                this.viewReceiveItems.HideLoadingPanel();
                this.viewReceiveCartons.HideLoadingPanel();
                return;
            }

            // The carton ribbon group and dock panel are shown only for acks whose vendor name
            // contains a fixed substring, compared in lower case; for every other vendor both are
            // hidden.
            if (ack.PurchaseOrder.Vendor.Name.ToLower().Contains("zalvovex"))
            {
                this.cartonsReceiveRibbonPageGroup.Visible = true;
                this.cartonsDockPanel.Show();
            }
            else
            {
                this.cartonsReceiveRibbonPageGroup.Visible = false;
                this.cartonsDockPanel.Hide();
            }

            // Items count as already loaded only when the list is non-empty and no item still has
            // a default ID. For example, a list holding one item with ID 0 forces a reload, while
            // three items with IDs 11, 12 and 13 are reused as they are.
            var loadItemsRecursive = ack.AcknowledgementItems != null && ack.AcknowledgementItems.Count != 0 && !ack.AcknowledgementItems.Any(a => a.ID == default);
            if (!loadItemsRecursive)
            {
                // The list is created if missing and emptied before the reload, so items are not
                // added twice to what was there.
                ack.AcknowledgementItems ??= new List<EMVendorAcknowledgementItem>();
                ack.AcknowledgementItems.Clear();
                using (var ctx = new EMDataContext())
                {
                    var repo = new EMVendorPurchaseOrderRepository(ctx);
                    await repo.Receiving_LoadAck(ack, this.receivableTypes);
                }
            }

            this.gridReceiveItems.DataSource = ack.AcknowledgementItems;
            // Cartons are reached through items, then parts, then the part-carton links; Distinct
            // keeps a carton that holds parts of two different lines from being listed twice.
            this.gridReceiveCartons.DataSource = ack.AcknowledgementItems
                .SelectMany(ackItem => ackItem.Parts)
                .SelectMany(part => part.Cartons)
                .Select(cartonLink => cartonLink.Carton)
                .Distinct().ToArray();
            // Focus is handed back to the acks grid so keyboard navigation keeps moving between
            // acknowledgements after the detail grids are rebound.
            this.viewReceivingAcks.Focus();

            this.viewReceiveItems.HideLoadingPanel();
            this.viewReceiveCartons.HideLoadingPanel();
        }
        /// <summary>
        /// Highlights the border of the active dock panel with the skin's primary fill colour and
        /// clears the border of the panel that lost activation; either panel may be null.
        /// </summary>
        private void DockManager1_ActivePanelChanged(object sender, ActivePanelChangedEventArgs e)
        {
            if (e.OldPanel != null)
                e.OldPanel.Appearance.BorderColor = Color.Empty;
            if (e.Panel != null)
                e.Panel.Appearance.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
        }
        /// <summary>
        /// Redraws all three grids after a repository change while keeping each grid's scroll
        /// position and open detail rows.
        /// </summary>
        private void RefreshGridViews()
        {
            // The focus handler is detached during the refresh so that any focus change caused by
            // RefreshData does not start a second ack reload; it is reattached before the state is
            // restored.
            this.viewReceivingAcks.FocusedRowChanged -= AcksGridView_FocusedRowChanged;

            var recItemsTopRow = this.viewReceiveItems.TopRowIndex;
            // Records, for each data row, which detail relation is open;
            // GetVisibleDetailRelationIndex returns -1 for a collapsed row, so only expanded rows
            // are kept. For example, row 3 with its second relation open is saved as (3, 1).
            var receivedItemRows = Enumerable.Range(0, this.viewReceiveItems.DataRowCount)
                .Select(i => (rowHandle: i, expandedRelationIdx: this.viewReceiveItems.GetVisibleDetailRelationIndex(i)))
                .Where(tup => tup.expandedRelationIdx > -1)
                .ToArray();

            var recCartonsTopRow = this.viewReceiveCartons.TopRowIndex;
            var receivedCartonRows = Enumerable.Range(0, this.viewReceiveCartons.DataRowCount)
                .Select(i => (rowHandle: i, expandedRelationIdx: this.viewReceiveCartons.GetVisibleDetailRelationIndex(i)))
                .Where(tup => tup.expandedRelationIdx > -1).ToArray();

            // RefreshData collapses the detail rows, which is why the expanded relations were
            // saved before this point.
            this.viewReceivingAcks.RefreshData();
            this.viewReceiveItems.RefreshData();
            this.viewReceiveCartons.RefreshData();

            this.viewReceivingAcks.FocusedRowChanged += AcksGridView_FocusedRowChanged;

            // Restoration is by row handle, so if a refresh changed the row order the same
            // positions are expanded, not necessarily the same records.
            this.viewReceiveItems.TopRowIndex = recItemsTopRow;
            foreach ((var masterRow, var expandedRelationIdx) in receivedItemRows)
            {
                this.viewReceiveItems.ExpandMasterRow(masterRow, expandedRelationIdx);
            }
            this.viewReceiveCartons.TopRowIndex = recCartonsTopRow;
            foreach ((var masterRow, var expandedRelationIdx) in receivedCartonRows)
            {
                this.viewReceiveCartons.ExpandMasterRow(masterRow, expandedRelationIdx);
            }
        }
        /// <summary>
        /// Shared display-text handler for every grid view; it changes only cell text, never filter
        /// or group-row text.
        /// </summary>
        private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (!e.IsForFilter && !e.IsForGroupRow)
            {
                switch (e.Value)
                {
                    // On the acks grid, dates other than ReceivedDate keep the grid's own text,
                    // without conversion to local time.
                    case DateTime _ when (sender == this.viewReceivingAcks && e.Column != this.viewReceivingAcks.Columns["ReceivedDate"]):
                        e.DisplayText = e.DisplayText;
                        break;
                    // All other dates are converted from UTC to local time; this matches the
                    // handlers below, which save dates with ToUniversalTime.
                    case DateTime _:
                        var datetime = (DateTime)e.Value;
                        datetime = datetime.ToLocalTime();
                        e.DisplayText = datetime.ToString();
                        break;
                    // Doubles and decimals are shown with the general format at up to 30
                    // significant digits instead of the column's default format.
                    case double _:
                    case decimal _:
                        e.DisplayText = string.Format("{0:G30}", e.Value);
                        break;
                    // Strings are trimmed, so values padded with spaces show without the padding.
                    case string _:
                        e.DisplayText = (e.Value as string).Trim();
                        break;
                    default:
                        e.DisplayText = e.DisplayText;
                        break;
                }
            }
        }

        #region AckGrid Handlers
        /// <summary>
        /// Edits on the acks grid mark a whole ack as received or not, push that to its line items,
        /// then save the ack's received status.
        /// </summary>
        private async void viewReceivingAcks_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (this.viewReceivingAcks.GetRow(e.RowHandle) is EMVendorAcknowledgement ack)
            {
                switch (e.Column.FieldName)
                {
                    // Setting a received date on an ack that is not yet received first selects and
                    // receives every line item, then marks the ack received by the current user
                    // with the entered date stored as UTC; a cleared date stores null.
                    case "ReceivedDate":
                        if (!ack.Received)
                        {
                            this.viewReceiveItems.BeginSelection();
                            this.viewReceiveItems.SelectAll();
                            this.viewReceiveItems.EndSelection();
                            await this.ReceiveSelectedItems();
                        }
                        ack.ReceivedBy = Globals.LoggedInUser.FullName;
                        ack.Received = true;
                        ack.ReceivedDate = e.Value != null ? Convert.ToDateTime(e.Value).ToUniversalTime() : (DateTime?)null;
                        break;
                    // Checking Received stamps the current user and UTC now; unchecking clears
                    // both. In both cases every line item is selected, then received or unreceived
                    // together.
                    case "Received":
                        ack.ReceivedBy = ((bool)e.Value) ? Globals.LoggedInUser.FullName : null;
                        ack.ReceivedDate = ((bool)e.Value) ? DateTime.UtcNow : (DateTime?)null;
                        this.viewReceiveItems.BeginSelection();
                        this.viewReceiveItems.SelectAll();
                        this.viewReceiveItems.EndSelection();
                        if ((bool)e.Value)
                        {
                            await this.ReceiveSelectedItems();
                        }
                        else//unchecked, desired action is to "unreceive" all items
                        {
                            await this.UnReceiveSelectedItems();
                        }
                        break;
                    default:
                        break;
                }
                // The ack's received status is saved with its own context after the item changes,
                // whichever field was edited; edits to other fields still reach this save.
                using (var ctx = new EMDataContext())
                {
                    await new EMVendorAcknowledgementRepository(ctx).UpdateReceivedStatusAsync(ack);
                }
            }
        }
        #endregion
        #region ItemGrid Handlers
        /// <summary>
        /// Keeps each line's ReceiveThisQuantity in step with the checkbox selection, over every
        /// data row, not only the rows whose selection changed.
        /// </summary>
        private void ViewReceiveItems_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            for (int i = 0; i < this.viewReceiveItems.DataRowCount; i++)
            {
                var line = this.viewReceiveItems.GetRow(i) as EMVendorAcknowledgementItem;
                // A newly selected line, or one already fully received, is set to its outstanding
                // quantity. For example, Quantity 10 with ReceivedQty 4 becomes 6. A line is reset
                // to 0 when it is deselected while still holding exactly the outstanding amount,
                // or when its value is negative, so a hand-typed 3 survives deselection.
                if (this.viewReceiveItems.IsRowSelected(i) && (line.ReceiveThisQuantity <= 0 || line.Received)) //if we haven't already previously selected this line, or it's fully received, select all from start
                    line.ReceiveThisQuantity = line.Quantity - line.ReceivedQty;
                else if ((!this.viewReceiveItems.IsRowSelected(i) && line.ReceiveThisQuantity == (line.Quantity - line.ReceivedQty)) || line.ReceiveThisQuantity < 0) //if we unchecked the dude
                    line.ReceiveThisQuantity = 0;
                // Each cell is redrawn because the value was set on the object, not through the
                // grid.
                this.viewReceiveItems.RefreshRowCell(i, this.viewReceiveItems.Columns["ReceiveThisQuantity"]);
            }
        }
        /// <summary>
        /// Lets one left click on the Received cell toggle the checkbox without first entering edit
        /// mode.
        /// </summary>
        private void ViewReceiveItems_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "Received" && e.Button == MouseButtons.Left)
            {
                // When the clicked row is not part of the current selection, the selection is
                // cleared so the toggle is not paired with other selected rows.
                if (!this.viewReceiveItems.IsRowSelected(e.RowHandle))
                {
                    this.viewReceiveItems.ClearSelection();
                }
                // The editor is opened and toggled at once; clearing FocusedColumn afterwards
                // keeps the cell from staying in edit mode.
                this.viewReceiveItems.ShowEditor();
                ((object)this.viewReceiveItems.ActiveEditor as CheckEdit)?.Toggle();
                this.viewReceiveItems.FocusedColumn = null;
                e.Handled = true;
            }
        }
        /// <summary>
        /// Applies an edit on the line-item master view to the edited row and, when that row is
        /// selected, to every row selected in expanded received-item detail views, then refreshes
        /// and restores selection and focus.
        /// </summary>
        private async void ViewReceiveItems_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            this.viewReceivingAcks.ShowLoadingPanel();
            this.viewReceiveItems.ShowLoadingPanel();
            this.viewReceiveCartons.ShowLoadingPanel();

            // The focused view may be a detail view, so selection is checked in whichever view
            // holds the edited cell.
            var isFocusedRowSelected = ((GridView)this.gridReceiveItems.FocusedView).IsRowSelected(e.RowHandle);
            var detailViews = new List<(GridView detailView, int masterRow, int[] detailViewSelectedRows)>();

            // The loop runs only while the edited row is selected; otherwise only the focused row
            // is changed. Each master row with its ReceivedItems relation expanded contributes its
            // detail view and that view's selected row handles.
            for (int i = 0; i < this.viewReceiveItems.DataRowCount & isFocusedRowSelected; i++)
            {
                if (this.viewReceiveItems.IsMasterRow(i) && this.viewReceiveItems.GetMasterRowExpandedEx(i, this.viewReceiveItems.GetRelationIndex(i, "ReceivedItems")))
                {
                    var view = this.viewReceiveItems.GetVisibleDetailView(i) as GridView;
                    detailViews.Add((view, i, view.GetSelectedRows()));
                }
            }

            // The focused row is always added, and Distinct drops it when it was also among the
            // selected rows, so each received item is updated once.
            var recItems = detailViews.SelectMany(tup => tup.detailViewSelectedRows.Select(rowHandle => tup.detailView.GetRow(rowHandle)))
                .Concat(new[] { ((GridView)this.gridReceiveItems.FocusedView).GetFocusedRow() })
                .Cast<EMReceivedItem>().Distinct();

            using (var ctx = new EMDataContext())
            {
                var repo = new EMVendorPurchaseOrderRepository(ctx);
                switch (e.Column.FieldName)
                {
                    case "ReceivedQuantity":
                        // Text that does not parse as a decimal, or a null value, sets the
                        // received quantity to 0.
                        await repo.SetReceivedQuantity(decimal.TryParse(e.Value?.ToString(), out var recQty) ? recQty : 0, recItems, this.receivableTypes);
                        break;
                    case "BinLocation":
                        await repo.SetLocation(e.Value as string, recItems);
                        break;
                    case "ReceivedDate":
                        // A date is saved as UTC only when the new value is a DateTime; any other
                        // value makes no change.
                        if (e.Value is DateTime recDate) await repo.SetReceivedItemReceivedDate(recDate.ToUniversalTime(), recItems);
                        break;
                    default:
                        break;
                }
                // RefreshGridViews rebuilds the detail views, so the selection saved earlier is
                // reapplied to the new detail views found again by master row.
                this.RefreshGridViews();

                foreach ((var detailView, var masterRow, var detailViewSelectedRows) in detailViews)
                {
                    var view = this.viewReceiveItems.GetVisibleDetailView(masterRow) as GridView;
                    foreach (var row in detailViewSelectedRows) view.SelectRow(row); // reset row selection in detailviews
                }

                // Focus goes back to the detail view of the focused master row, at the edited row
                // handle and column.
                this.gridReceiveItems.FocusedView = this.viewReceiveItems.GetVisibleDetailView(this.viewReceiveItems.FocusedRowHandle);
                ((GridView)this.gridReceiveItems.FocusedView).FocusedRowHandle = e.RowHandle;
                ((GridView)this.gridReceiveItems.FocusedView).FocusedColumn = e.Column;
            }
            this.viewReceivingAcks.HideLoadingPanel();
            this.viewReceiveItems.HideLoadingPanel();
            this.viewReceiveCartons.HideLoadingPanel();
        }
        /// <summary>
        /// Same flow as the master-view handler above, but wired to the received-items detail view,
        /// where ReceivedQuantity, BinLocation and ReceivedDate are the editable columns.
        /// </summary>
        private async void ViewReceivedItems_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            this.viewReceivingAcks.ShowLoadingPanel();
            this.viewReceiveItems.ShowLoadingPanel();
            this.viewReceiveCartons.ShowLoadingPanel();

            var isFocusedRowSelected = ((GridView)this.gridReceiveItems.FocusedView).IsRowSelected(e.RowHandle);
            var detailViews = new List<(GridView detailView, int masterRow, int[] detailViewSelectedRows)>();

            for (int i = 0; i < this.viewReceiveItems.DataRowCount & isFocusedRowSelected; i++)
            {
                if (this.viewReceiveItems.IsMasterRow(i) && this.viewReceiveItems.GetMasterRowExpandedEx(i, this.viewReceiveItems.GetRelationIndex(i, "ReceivedItems")))
                {
                    var view = this.viewReceiveItems.GetVisibleDetailView(i) as GridView;
                    detailViews.Add((view, i, view.GetSelectedRows()));
                }
            }

            var recItems = detailViews.SelectMany(tup => tup.detailViewSelectedRows.Select(rowHandle => tup.detailView.GetRow(rowHandle)))
                .Concat(new[] { ((GridView)this.gridReceiveItems.FocusedView).GetFocusedRow() })
                .Cast<EMReceivedItem>().Distinct();

            using (var ctx = new EMDataContext())
            {
                var repo = new EMVendorPurchaseOrderRepository(ctx);
                switch (e.Column.FieldName)
                {
                    case "ReceivedQuantity":
                        await repo.SetReceivedQuantity(decimal.TryParse(e.Value?.ToString(), out var recQty) ? recQty : 0, recItems, this.receivableTypes);
                        break;
                    case "BinLocation":
                        await repo.SetLocation(e.Value as string, recItems);
                        break;
                    case "ReceivedDate":
                        if (e.Value is DateTime recDate) await repo.SetReceivedItemReceivedDate(recDate.ToUniversalTime(), recItems);
                        break;
                    default:
                        break;
                }
                this.RefreshGridViews();

                foreach ((var detailView, var masterRow, var detailViewSelectedRows) in detailViews)
                {
                    var view = this.viewReceiveItems.GetVisibleDetailView(masterRow) as GridView;
                    foreach (var row in detailViewSelectedRows) view.SelectRow(row); // reset row selection in detailviews
                }

                this.gridReceiveItems.FocusedView = this.viewReceiveItems.GetVisibleDetailView(this.viewReceiveItems.FocusedRowHandle);
                ((GridView)this.gridReceiveItems.FocusedView).FocusedRowHandle = e.RowHandle;
                ((GridView)this.gridReceiveItems.FocusedView).FocusedColumn = e.Column;
            }
            this.viewReceivingAcks.HideLoadingPanel();
            this.viewReceiveItems.HideLoadingPanel();
            this.viewReceiveCartons.HideLoadingPanel();
        }
        #endregion
        #region CartonGrid Handlers
        /// <summary>
        /// Same one-click Received toggle as on the line-item grid, applied to the carton grid.
        /// </summary>
        private void ViewReceiveCartons_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "Received" && e.Button == MouseButtons.Left)
            {
                if (!this.viewReceiveCartons.IsRowSelected(e.RowHandle))
                {
                    this.viewReceiveCartons.ClearSelection(); //clear selection if we haven't selected the checkbox for the focused line
                }
                this.viewReceiveCartons.ShowEditor();//brings us into edit checkbox mode
                ((object)this.viewReceiveCartons.ActiveEditor as CheckEdit)?.Toggle();//toggle the checkbox
                this.viewReceiveCartons.FocusedColumn = null; // stop row from going into editmode, no need for an edit box
                e.Handled = true;
            }
        }
        /// <summary>
        /// Receives or unreceives the single focused carton when its Received cell is edited, then
        /// refreshes all grids.
        /// </summary>
        private async void ViewReceiveCartons_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            this.viewReceivingAcks.ShowLoadingPanel();
            this.viewReceiveItems.ShowLoadingPanel();
            this.viewReceiveCartons.ShowLoadingPanel();

            // Only the focused carton is changed, even when several carton rows are checked.
            var recItemParts = ((GridView)this.gridReceiveCartons.FocusedView).GetFocusedRow() as EMZalvovexCarton;

            using (var ctx = new EMDataContext())
            {
                var repo = new EMVendorPurchaseOrderRepository(ctx);
                switch (e.Column.FieldName)
                {
                    case "Received":
                        // A true value receives the carton; false or any non-bool value unreceives
                        // it.
                        if (e.Value is bool val && val)
                        {
                            await repo.ReceiveCartons(true, new[] { recItemParts }, this.receivableTypes);
                        }
                        else
                        {
                            await repo.ReceiveCartons(false, new[] { recItemParts }, this.receivableTypes);
                        }
                        break;
                    default:
                        break;
                }
                this.RefreshGridViews();

                // Focus is restored in the cartons grid, using the row and column of the carton
                // edit.
                this.gridReceiveCartons.FocusedView = this.viewReceiveCartons;
                this.viewReceiveCartons.FocusedRowHandle = e.RowHandle;
                this.viewReceiveCartons.FocusedColumn = e.Column;
            }
            this.viewReceivingAcks.HideLoadingPanel();
            this.viewReceiveItems.HideLoadingPanel();
            this.viewReceiveCartons.HideLoadingPanel();
        }
        #endregion
        #region RibbonControl Handlers

        /// <summary>
        /// Opens the Receiver report for the focused ack, or warns when no ack is focused.
        /// </summary>
        private void PrintReceiversBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(this.viewReceivingAcks.GetFocusedRow() is EMVendorAcknowledgement ack))
            {
                XtraMessageBox.Show("Please select one Acknowledgement to print on the Receiver.", "No Acknowledgement Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The report takes the ack ID, trimmed PO number and PO ID joined by "@"; ack 42
                // on PO "1001 " with PO ID 7 gives "42@1001@7".
                var paramString = $"{ack.ID}@{ack.PurchaseOrder.Number?.Trim()}@{ack.PurchaseOrder.ID}";
                subs.OpenReport("Receiver", Globals.LoggedInUser.ID.ToString(), paramString, this.projectId.ToString(), "Receiver " + ack.VendorName?.Trim() + " PO " + ack.PurchaseOrder.Number?.Trim() + " Ack " + ack.Number, "Receiver for PO " + ack.PurchaseOrder.Number?.Trim());
            }
        }

        private void PrintPalletsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(this.viewReceivingAcks.GetFocusedRow() is EMVendorAcknowledgement ack))
            {
                XtraMessageBox.Show("Please select one Acknowledgement to print Pallet Labels for.", "No Acknowledgement Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The pallet label report takes the acknowledgement's ID, as the Today screen opens it.
                subs.OpenReport("Pallet", Globals.LoggedInUser.ID.ToString(), ack.ID.ToString(), this.projectId.ToString(), "Pallet Label Ack " + ack.Number?.Trim(), "Pallet Label For Ack # " + ack.Number);
            }
        }

        /// <summary>
        /// The check item acts as a toggle for the flyout panel: checked shows the ack picker,
        /// unchecked hides it.
        /// </summary>
        private void btnMultipleReceivers_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnMultipleReceivers.Checked)
            {
                if (!(e.Item is BarCheckItem item))
                    return;
                // The flyout is anchored manually just under the first visible link of the button,
                // so it opens beneath whichever ribbon place shows it.
                var link = item.Links.OfType<BarItemLink>().FirstOrDefault(l => l.Visible);
                var rect = link.ScreenBounds;

                // The link's screen bounds are converted to ribbon client coordinates, because the
                // panel's owner control is the ribbon.
                var location = this.mainRibbonControl.PointToClient(new Point(rect.Left, rect.Bottom));
                this.pnlSelectAcksToPrint.Options.AnchorType = PopupToolWindowAnchor.Manual;
                this.pnlSelectAcksToPrint.Options.Location = location;
                this.pnlSelectAcksToPrint.ShowPopup();
            }
            else
            {
                this.pnlSelectAcksToPrint.HidePopup();
            }
        }

        /// <summary>
        /// Sends the IDs of all checked acks to the multi-receiver report as one comma-separated
        /// string, for example "5,9,12".
        /// </summary>
        private void btnPrintMultipleReceivers_Click(object sender, EventArgs e)
        {
            //Print all selected receivers
            var ackIds = this.listAcksToPrint.CheckedItems.Cast<EMVendorAcknowledgement>().Select(x => x.ID).ToList();
            if (ackIds.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one Acknowledgement to print on the Receiver.", "No Acknowledgements Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                subs.OpenReport("ReceiverMulti", Globals.LoggedInUser.ID.ToString(), string.Join(",", ackIds), this.projectId.ToString(), $"Receivers for Project {this.projectId}", $"Receivers For Project {this.projectId}");
                // After printing, the checks are cleared and unchecking the ribbon button hides
                // the flyout through btnMultipleReceivers_CheckedChanged.
                this.listAcksToPrint.UnCheckAll();
                this.btnMultipleReceivers.Checked = false;// hide flyout panel again
            }
        }

        /// <summary>
        /// Reloads the acks and location lists, then reloads the focused ack's items.
        /// </summary>
        private async void AcksRefreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.viewReceivingAcks.ShowLoadingPanel();
            this.viewReceiveItems.ShowLoadingPanel();
            this.viewReceiveCartons.ShowLoadingPanel();

            // Detached so that rebinding the grid does not fire a reload before the new data and
            // locations are in place.
            this.viewReceivingAcks.FocusedRowChanged -= this.AcksGridView_FocusedRowChanged;

            var focusedRow = this.viewReceivingAcks.FocusedRowHandle;
            using (var ctx = new EMDataContext())
            {
                var poRepo = new EMVendorPurchaseOrderRepository(ctx);
                var dropdownRepo = new EMDropDownValues(ctx);

                // The acks grid is rebound to the new query result; the print flyout list keeps
                // the acks bound at load.
                this.gridReceivingAcks.DataSource = await poRepo.Receiving_GetAcks(this.projectId, this.receivableTypes);

                var locations = (await dropdownRepo.GetActiveDropDownValuesCombinedAsync(new[] { "Receiving Locations" }, this.corpDivId)).Single().Value;
                // Items are cleared before AddRange so repeated refreshes do not stack duplicate
                // locations.
                ribbonLocationRepositoryItemComboBox.Items.Clear();
                ribbonLocationRepositoryItemComboBox.Items.AddRange(locations.Items);
                this.ribbonLocationRepositoryItemComboBox.TextEditStyle = (locations.IsFreeForm == 1) ? TextEditStyles.Standard : TextEditStyles.HideTextEditor;

                gridLocationRepositoryItemComboBox.Items.Clear();
                gridLocationRepositoryItemComboBox.Items.AddRange(locations.Items);
                this.gridLocationRepositoryItemComboBox.TextEditStyle = (locations.IsFreeForm == 1) ? TextEditStyles.Standard : TextEditStyles.HideTextEditor;

                // Focus is restored by row handle, so if the ack list changed, the same position
                // may hold a different ack. The focused ack's items are then loaded directly, as
                // no focus change fires when the handle stays the same.
                this.viewReceivingAcks.FocusedRowHandle = focusedRow;
                this.viewReceivingAcks.FocusedRowChanged += this.AcksGridView_FocusedRowChanged;
                // The handler is called by hand with the old and new handles, so the items and
                // cartons load even when the focus stays on the same handle.
                this.AcksGridView_FocusedRowChanged(this.viewReceivingAcks, new FocusedRowChangedEventArgs(focusedRow, this.viewReceivingAcks.FocusedRowHandle));
            }

            this.viewReceivingAcks.HideLoadingPanel();
            this.viewReceiveItems.HideLoadingPanel();
            this.viewReceiveCartons.HideLoadingPanel();
        }
        /// <summary>
        /// Receives the line items checked in the item grid, using the location in the ribbon
        /// editor.
        /// </summary>
        private async void ItemsReceiveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ReceiveSelectedItems();
        }
        private async void ItemsUnreceiveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            await UnReceiveSelectedItems();
        }
        /// <summary>
        /// Applies the ribbon location to received-item records: every row selected in an expanded
        /// received-items detail view plus every received item of each selected master line.
        /// </summary>
        private async Task SetLocationForSelected()
        {
            this.viewReceivingAcks.ShowLoadingPanel();
            this.viewReceiveItems.ShowLoadingPanel();
            this.viewReceiveCartons.ShowLoadingPanel();

            var detailViews = new List<(GridView detailView, int masterRow, int[] detailViewSelectedRows)>();

            // Unlike the cell-edit handlers, detail views are collected whether or not any row is
            // selected.
            for (int i = 0; i < this.viewReceiveItems.DataRowCount; i++)
            {
                if (this.viewReceiveItems.IsMasterRow(i) && this.viewReceiveItems.GetMasterRowExpandedEx(i, this.viewReceiveItems.GetRelationIndex(i, "ReceivedItems")))
                {
                    var view = this.viewReceiveItems.GetVisibleDetailView(i) as GridView;
                    detailViews.Add((view, i, view.GetSelectedRows()));
                }
            }

            // Selected master lines contribute all their ReceivedItems, not only the ones selected
            // in a detail view; Distinct removes records reached both ways.
            var recItems = detailViews.SelectMany(tup => tup.detailViewSelectedRows.Select(rowHandle => tup.detailView.GetRow(rowHandle)))
                .Concat(this.viewReceiveItems.GetSelectedRows().Select(d => this.viewReceiveItems.GetRow(d) as EMVendorAcknowledgementItem).SelectMany(ackItem => ackItem.ReceivedItems))
                .Cast<EMReceivedItem>().Distinct();

            using (var ctx = new EMDataContext())
            {
                var repo = new EMVendorPurchaseOrderRepository(ctx);
                await repo.SetLocation(locationBarEditItem.EditValue as string, recItems);
                // Focus is read before the refresh, because RefreshGridViews rebuilds the detail
                // views and the handles must be reapplied afterwards.
                var focusedRow = ((GridView)this.gridReceiveItems.FocusedView).FocusedRowHandle;
                var focusedCol = ((GridView)this.gridReceiveItems.FocusedView).FocusedColumn;
                this.RefreshGridViews();

                foreach ((var detailView, var masterRow, var detailViewSelectedRows) in detailViews) //reset row selection in detailviews
                {
                    var view = this.viewReceiveItems.GetVisibleDetailView(masterRow) as GridView;
                    foreach (var row in detailViewSelectedRows) view.SelectRow(row);
                }
                // Focus returns to the focused master row's detail view, or to the master view
                // when that row has no open detail view.
                this.gridReceiveItems.FocusedView = this.viewReceiveItems.GetVisibleDetailView(this.viewReceiveItems.FocusedRowHandle) ?? (BaseView)this.viewReceiveItems;
                ((GridView)this.gridReceiveItems.FocusedView).FocusedRowHandle = focusedRow;
                ((GridView)this.gridReceiveItems.FocusedView).FocusedColumn = focusedCol;
            }
            this.viewReceivingAcks.HideLoadingPanel();
            this.viewReceiveItems.HideLoadingPanel();
            this.viewReceiveCartons.HideLoadingPanel();
        }
        /// <summary>
        /// On opening, the ribbon location editor selects its text and drops down its list so a
        /// value can be typed or picked at once.
        /// </summary>
        private void LocationBarEditItem_ShownEditor(object sender, ItemClickEventArgs e)
        {
            this.mainRibbonControl.Manager.ActiveEditor.SelectAll();
            (this.mainRibbonControl.Manager.ActiveEditor as ComboBoxEdit).ShowPopup();
        }
        /// <summary>
        /// On Enter, the location is applied once the editor's value is committed rather than on
        /// the key press itself.
        /// </summary>
        private void RibbonLocationRepositoryItemComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The local handler removes itself after running, so one Enter applies the
                // location once and later value changes do nothing until Enter is pressed again.
                this.locationBarEditItem.EditValueChanged += SetLocationOnEditValueChanged;
                async void SetLocationOnEditValueChanged(object sender2, EventArgs e2)
                {
                    await SetLocationForSelected();
                    this.locationBarEditItem.EditValueChanged -= SetLocationOnEditValueChanged;
                }
            }
        }
        /// <summary>
        /// Closing the editor commits the typed or picked value to EditValue before
        /// SetLocationForSelected reads it; Single() expects the item to have exactly one link.
        /// </summary>
        private async void ItemsLocationBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            (this.locationBarEditItem.Links.Single() as BarEditItemLink).CloseEditor();
            await SetLocationForSelected();
        }
        #endregion
        #region Item Ribbon Controls
        /// <summary>
        /// Receives only the focused carton through the repository, then refreshes; without a
        /// focused carton it only shows and hides the loading panels.
        /// </summary>
        private async void CartonsReceiveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.viewReceivingAcks.ShowLoadingPanel();
            this.viewReceiveItems.ShowLoadingPanel();
            this.viewReceiveCartons.ShowLoadingPanel();

            if (this.viewReceiveCartons.GetFocusedRow() is EMZalvovexCarton carton)
            {
                using (var ctx = new EMDataContext())
                {
                    var repo = new EMVendorPurchaseOrderRepository(ctx);
                    await repo.ReceiveCartons(true, new[] { carton }, this.receivableTypes);
                    this.RefreshGridViews();
                }
            }
            this.viewReceivingAcks.HideLoadingPanel();
            this.viewReceiveItems.HideLoadingPanel();
            this.viewReceiveCartons.HideLoadingPanel();
        }
        /// <summary>
        /// Mirror of the receive button: unreceives the focused carton only.
        /// </summary>
        private async void CartonsUnreceiveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.viewReceivingAcks.ShowLoadingPanel();
            this.viewReceiveItems.ShowLoadingPanel();
            this.viewReceiveCartons.ShowLoadingPanel();

            if (this.viewReceiveCartons.GetFocusedRow() is EMZalvovexCarton carton)
            {
                using (var ctx = new EMDataContext())
                {
                    var repo = new EMVendorPurchaseOrderRepository(ctx);
                    await repo.ReceiveCartons(false, new[] { carton }, this.receivableTypes);
                    this.RefreshGridViews();
                }
            }
            this.viewReceivingAcks.HideLoadingPanel();
            this.viewReceiveItems.HideLoadingPanel();
            this.viewReceiveCartons.HideLoadingPanel();
        }
        #endregion
        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://help.example/wiki/x/2YKcDQ");
        }
        #region Private Methods
        /// <summary>
        /// Receives every selected line item with the ribbon location; a location that is empty or
        /// not a string is passed as null.
        /// </summary>
        private async Task ReceiveSelectedItems()
        {
            using (var ctx = new EMDataContext())
            {
                var repo = new EMVendorPurchaseOrderRepository(ctx);
                // SelectedAckItems is read when the call is made, so a caller that selects all
                // rows first, as the ack handlers do, receives every line.
                await repo.ReceiveItems(true, locationBarEditItem.EditValue as string, SelectedAckItems(), this.receivableTypes);

                this.RefreshGridViews();
            }
        }
        /// <summary>
        /// Maps selected row handles to line items and drops handles whose row is not an
        /// EMVendorAcknowledgementItem, so the repository never gets null entries.
        /// </summary>
        private List<EMVendorAcknowledgementItem> SelectedAckItems() =>
            this.viewReceiveItems.GetSelectedRows().Select(h => this.viewReceiveItems.GetRow(h) as EMVendorAcknowledgementItem).Where(i => i != null).ToList();
        /// <summary>
        /// Mirror of ReceiveSelectedItems that unreceives the selected lines; the location value is
        /// passed as well.
        /// </summary>
        private async Task UnReceiveSelectedItems()
        {
            using (var ctx = new EMDataContext())
            {
                var repo = new EMVendorPurchaseOrderRepository(ctx);
                await repo.ReceiveItems(false, locationBarEditItem.EditValue as string, SelectedAckItems(), this.receivableTypes);

                this.RefreshGridViews();
            }
        }
        #endregion
    }
}
