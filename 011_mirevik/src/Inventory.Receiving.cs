/*
 * Runs the receiving tab for one warehouse in two workflows, acknowledgements and purchase orders,
 * which share one header grid and one items grid. A mode change or a warehouse change rebuilds the
 * header grid through ReloadHeadersAsync. Selecting headers fills the items grid. The ribbon
 * actions and cell edits then write receipts, bins and received dates through the repositories,
 * each call inside a new EMDataContext. _mode decides how every handler reads the grids:
 * purchase-order rows are read as cell values by field name, while acknowledgement rows are bound
 * EMVendorAcknowledgement objects. _suppressGridEvents is held while grids are rebound, so the
 * grid handlers stay idle, and InventoryChanged fires after receipts are recorded or removed.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using mirevik.Grid_Template;

namespace mirevik
{
    /// <summary>
    /// Inventory Receiving is an Inventory module tab. The ribbon carries the
    /// mode switch (Acknowledgements / Purchase Orders) plus the receive actions, bin
    /// location and print commands; the body is a master/detail pair for the current
    /// mode's receiving entities.
    ///
    /// Shipments are received as they arrive - against acknowledgements or against
    /// purchase orders directly.
    /// </summary>
    public partial class InventoryReceiving : XtraUserControl, IWarehouseModuleTab
    {
        /// <summary>
        /// Warehouse whose headers are loaded; it is 0 after SetWarehouseAsync receives null.
        /// ReloadHeadersAsync compares its own captured copy against this field after each fetch,
        /// so changing the field makes any load still in flight drop its result.
        /// </summary>
        private int _warehouseID;
        /// <summary>
        /// Current workflow. Every handler branches on it to decide whether rows are read by field
        /// name (purchase orders) or as bound acknowledgement objects (acknowledgements).
        /// </summary>
        private InventoryReceivingMode _mode;
        /// <summary>
        /// Set while the load code writes the two check items' Checked state, so
        /// ModeBarCheckItem_CheckedChanged ignores those writes instead of treating them as a user
        /// mode switch.
        /// </summary>
        private bool _suppressModeEvents;
        /// <summary>
        /// Held while grids are rebound or cleared. All four grid handlers return early while it is
        /// set, so rebinding does not start item loads or receipt writes. It stays set across the
        /// awaited fetch in ReloadHeadersAsync.
        /// </summary>
        private bool _suppressGridEvents;

        /// <summary>
        /// Raised after item receipts, receive-all, and acknowledgement receive or unreceive. It is
        /// not raised after bin edits or received-date-only edits.
        /// </summary>
        public event EventHandler InventoryChanged;

        // ------------------------------------------------------------------
        // Construction / lifecycle
        // ------------------------------------------------------------------

        public InventoryReceiving(int warehouseID, InventoryReceivingMode initialMode)
        {
            // Must run first, because the lines below configure the grid views it creates.
            InitializeComponent();

            _warehouseID = warehouseID;
            _mode = initialMode;

            // Multi-select lets GetSelectedRows return several rows, which the receive, bin and
            // print actions iterate. In purchase-order mode, several selected POs therefore load
            // their items into the grid together.
            viewInventoryReceivePOAcks.OptionsSelection.MultiSelect = true;
            viewInventoryReceiveItems.OptionsSelection.MultiSelect = true;

            // The first fetch is deferred to Load; the constructor only records the warehouse and
            // the mode.
            Load += InventoryReceiving_Load;
        }

        /// <summary>
        /// Exceptions are caught here because an async void handler has no caller to await it.
        /// </summary>
        private async void InventoryReceiving_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting Checked on these grouped items raises CheckedChanged, and the flag makes
                // those raises return before any mode comparison or reload.
                _suppressModeEvents = true;
                modeAcksBarCheckItem.Checked = _mode == InventoryReceivingMode.Acknowledgements;
                modePOsBarCheckItem.Checked = _mode == InventoryReceivingMode.PurchaseOrders;
                _suppressModeEvents = false;

                // Button states and the title are set for the initial mode before the first header
                // load.
                ApplyModeUi();
                await ReloadHeadersAsync();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ------------------------------------------------------------------
        // Mode switching
        // ------------------------------------------------------------------

        private async void ModeBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (_suppressModeEvents)
                return;

            // The mode is read from the acknowledgements item only: unchecked means purchase
            // orders. A user switch raises this handler twice, once for the item that unchecks and
            // once for the item that checks.
            var newMode = modeAcksBarCheckItem.Checked
                ? InventoryReceivingMode.Acknowledgements
                : InventoryReceivingMode.PurchaseOrders;

            // Of the two raises per switch, one either still sees the old mode or arrives after
            // _mode was updated, and it returns here, so one switch reloads only once.
            if (newMode == _mode)
                return;

            // _mode is updated before the await, so handlers that run during the reload already
            // branch on the new mode.
            _mode = newMode;
            ApplyModeUi();

            try
            {
                await ReloadHeadersAsync();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only mode-specific buttons are toggled here. Receive Selected, both print buttons and
        /// Refresh stay enabled in both modes and branch on _mode themselves.
        /// </summary>
        private void ApplyModeUi()
        {
            var isAck = _mode == InventoryReceivingMode.Acknowledgements;

            unreceiveBarButtonItem.Enabled = isAck;    // per-row checkboxes - acks only
            receiveAllBarButtonItem.Enabled = !isAck;  // whole PO - POs only
            binApplyBarButtonItem.Enabled = !isAck;    // ack receive UI has no per-item bin column yet

            Text = isAck ? "Inventory Receiving - Acknowledgements" : "Inventory Receiving - Purchase Orders";
        }

        // ------------------------------------------------------------------
        // IWarehouseModuleTab
        // ------------------------------------------------------------------

        public async Task SetWarehouseAsync(EMInventoryWarehouse warehouse)
        {
            // A null warehouse maps to ID 0. Any reload that is already awaiting compares against
            // this value and drops its result.
            _warehouseID = warehouse?.ID ?? 0;

            if (warehouse == null)
            {
                // Emptying both grids raises selection changes, and suppression stops those from
                // loading items. No reload follows for a null warehouse.
                _suppressGridEvents = true;
                gridInventoryReceiveItems.DataSource = null;
                gridInventoryPOAcks.DataSource = null;
                _suppressGridEvents = false;
                return;
            }

            await ReloadHeadersAsync();
        }

        /// <summary>
        /// The null-conditional invoke makes raising with no subscribers a no-op.
        /// </summary>
        private void RaiseInventoryChanged()
        {
            InventoryChanged?.Invoke(this, EventArgs.Empty);
        }

        // ------------------------------------------------------------------
        // Headers (acknowledgements or POs, depending on mode)
        // ------------------------------------------------------------------

        private async Task ReloadHeadersAsync(bool preserveFocus = false)
        {
            // Focus is captured before the rebind so that Refresh and the post-receive reload can
            // restore it. It is a row handle, so focus returns to the same position, not
            // necessarily the same record.
            var priorFocus = viewInventoryReceivePOAcks.FocusedRowHandle;
            // Local copy of the warehouse ID. If SetWarehouseAsync changes the field during the
            // await, the comparison below discards the stale rows.
            var warehouseID = _warehouseID;

            viewInventoryReceivePOAcks.ShowLoadingPanel();

            try
            {
                _suppressGridEvents = true;
                // The items grid is emptied because its rows belong to the old headers.
                // Suppression blocks the header selection handler from refilling it, so callers
                // that need items afterwards load them themselves.
                gridInventoryReceiveItems.DataSource = null;

                if (_mode == InventoryReceivingMode.PurchaseOrders)
                {
                    using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                    {
                        var repo = new EMInventoryRepository(context);
                        var poAcks = await repo.GetPOReceivingHeadersAsync(warehouseID);

                        // This return still runs the finally block, which lifts suppression and
                        // hides the panel, but it skips the focus restore. The header grid keeps
                        // its previous data.
                        if (warehouseID != _warehouseID)
                            return;

                        // Columns are cleared so the grid regenerates them from the new rows.
                        // ConfigureGridEditable then leaves only BinLocation and ReceivedDate
                        // editable; the persistence of those two edits is handled by
                        // viewInventoryReceivePOAcks_CellValueChanged.
                        viewInventoryReceivePOAcks.Columns.Clear();
                        gridInventoryPOAcks.DataSource = poAcks;
                        ConfigureGridEditable(viewInventoryReceivePOAcks, "BinLocation", "ReceivedDate");
                    }
                }
                else
                {
                    using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                    {
                        var repo = new EMVendorPurchaseOrderRepository(context);
                        var acks = await repo.Receiving_GetInventoryAcks(warehouseID);

                        if (warehouseID != _warehouseID)
                            return;

                        // Acknowledgement mode uses a fixed column set, and the header grid stays
                        // read-only.
                        BuildAckHeaderColumns();
                        gridInventoryPOAcks.DataSource = acks;
                    }
                }
            }
            finally
            {
                // Runs on every path, including the stale-result return and exceptions, so the
                // flag cannot stay set.
                _suppressGridEvents = false;
                viewInventoryReceivePOAcks.HideLoadingPanel();
            }

            // Focus is restored only when requested and when the old handle is still within the
            // new row count. For example, a focused handle of 7 with 5 rows reloaded leaves the
            // default focus.
            if (preserveFocus && priorFocus >= 0 && priorFocus < viewInventoryReceivePOAcks.DataRowCount)
                viewInventoryReceivePOAcks.FocusedRowHandle = priorFocus;
        }

        /// <summary>
        /// Purchase-order mode loads the items of every selected header, while acknowledgement mode
        /// loads only the focused header's items. When no PO is selected, the load is skipped and
        /// the items grid keeps what it shows.
        /// </summary>
        private async void viewHeaders_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_suppressGridEvents)
                return;

            try
            {
                if (_mode == InventoryReceivingMode.PurchaseOrders)
                {
                    if (viewInventoryReceivePOAcks.SelectedRowsCount > 0)
                        await LoadPOItemsAsync();
                }
                else
                {
                    await LoadAckItemsAsync();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Load the selected PO's line items for receiving (POs mode).</summary>
        private async Task LoadPOItemsAsync()
        {
            // Each selected header row contributes its POID cell. Negative handles are group rows
            // and are skipped.
            var poIds = new List<int>();
            foreach (var rowHandle in viewInventoryReceivePOAcks.GetSelectedRows())
            {
                if (rowHandle < 0) continue;
                poIds.Add(Convert.ToInt32(viewInventoryReceivePOAcks.GetRowCellValue(rowHandle, "POID")));
            }

            // With no selected data rows there is nothing to show, so the items grid is cleared.
            if (poIds.Count == 0)
            {
                gridInventoryReceiveItems.DataSource = null;
                return;
            }

            viewInventoryReceiveItems.ShowLoadingPanel();
            try
            {
                List<EMPOReceivingItem> items;
                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var repo = new EMInventoryRepository(context);
                    // Items for all selected POs come back in one list and share one items grid.
                    items = await repo.GetPOReceivingItemsAsync(poIds);
                }

                // Columns are regenerated as in the header grid, and only ReceivedToday and
                // BinLocation are editable. The three hidden columns stay in the view, so
                // ReceivePOItemRow can still read them by field name.
                viewInventoryReceiveItems.Columns.Clear();
                gridInventoryReceiveItems.DataSource = items;
                ConfigureGridEditable(viewInventoryReceiveItems, "ReceivedToday", "BinLocation");
                HideColumns(viewInventoryReceiveItems, "ProjectPOItemID", "IsSerialized", "PurchaseConversion");
            }
            finally
            {
                viewInventoryReceiveItems.HideLoadingPanel();
            }
        }

        /// <summary>Load the line items for the focused acknowledgement (Acks mode).</summary>
        private async Task LoadAckItemsAsync()
        {
            // A focused group row or an empty grid yields null, and the items grid is then
            // cleared.
            var ack = viewInventoryReceivePOAcks.GetFocusedRow() as EMVendorAcknowledgement;
            if (ack == null)
            {
                gridInventoryReceiveItems.DataSource = null;
                return;
            }

            viewInventoryReceiveItems.ShowLoadingPanel();
            try
            {
                // Items are fetched only when the ack has none cached or holds any item with ID 0.
                // Otherwise the list already attached to the ack object is rebound without a
                // database call.
                if (ack.AcknowledgementItems == null || ack.AcknowledgementItems.Count == 0
                    || ack.AcknowledgementItems.Any(a => a.ID == 0))
                {
                    // A null list is replaced by an empty one, since there is nothing cached to
                    // discard and the load below adds the items to this list.
                    if (ack.AcknowledgementItems == null)
                        ack.AcknowledgementItems = new List<EMVendorAcknowledgementItem>();
                    else
                        ack.AcknowledgementItems.Clear();
                    using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                    {
                        var repo = new EMVendorPurchaseOrderRepository(context);
                        await repo.Receiving_LoadInventoryAck(ack);
                    }
                }

                // The grid binds directly to the ack's list, so edits to ReceiveThisQuantity
                // change the same objects that the later receive call reads.
                BuildAckItemColumns();
                gridInventoryReceiveItems.DataSource = ack.AcknowledgementItems;
            }
            finally
            {
                viewInventoryReceiveItems.HideLoadingPanel();
            }
        }

        /// <summary>
        /// In acknowledgement mode, selection drives each row's ReceiveThisQuantity. Every data row
        /// is rechecked on each change, so bulk selects and deselects are handled in one pass.
        /// </summary>
        private void viewInventoryReceiveItems_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_suppressGridEvents || _mode != InventoryReceivingMode.Acknowledgements)
                return;

            for (var rowHandle = 0; rowHandle < viewInventoryReceiveItems.DataRowCount; rowHandle++)
            {
                if (!(viewInventoryReceiveItems.GetRow(rowHandle) is EMVendorAcknowledgementItem item))
                    continue;

                // Remaining is floored at zero: Quantity 10 with ReceivedQty 12 gives 0, not -2.
                var remaining = Math.Max(item.Quantity - item.ReceivedQty, 0);
                var selected = viewInventoryReceiveItems.IsRowSelected(rowHandle);

                // Selecting fills in the remaining quantity when the row has no positive quantity
                // or is already flagged Received. For example, Quantity 10 and ReceivedQty 4 turn
                // a 0 into 6. Deselecting zeroes only an untouched prefill (6) or a negative
                // value, so a typed 3 survives deselection.
                if (selected && (item.ReceiveThisQuantity <= 0 || item.Received))
                    item.ReceiveThisQuantity = remaining;
                else if (!selected && (item.ReceiveThisQuantity == remaining || item.ReceiveThisQuantity < 0))
                    item.ReceiveThisQuantity = 0;

                // The bound object changed outside the grid, so the cell is repainted explicitly.
                viewInventoryReceiveItems.RefreshRowCell(rowHandle,
                    viewInventoryReceiveItems.Columns["ReceiveThisQuantity"]);
            }
        }

        /// <summary>
        /// In purchase-order mode, editing ReceivedToday records the receipt at once. In
        /// acknowledgement mode, editing ReceiveThisQuantity only checks it against the remaining
        /// quantity and selects the row.
        /// </summary>
        private async void viewInventoryReceiveItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (_suppressGridEvents)
                return;

            try
            {
                if (_mode == InventoryReceivingMode.PurchaseOrders)
                {
                    // POs mode edits the ReceivedToday cell directly and receives the row immediately.
                    if (e.Column.FieldName != "ReceivedToday")
                        return;

                    // A cleared cell (null) counts as 0, which the guard below rejects.
                    var receivedToday = Convert.ToDouble(e.Value ?? 0);
                    var balance = Convert.ToDouble(viewInventoryReceiveItems.GetRowCellValue(e.RowHandle, "Balance"));

                    // Rows with nothing entered or no balance are ignored. This guard also ends
                    // the re-entry caused by resetting ReceivedToday to 0 below, because
                    // SetRowCellValue raises this event again with value 0.
                    if (receivedToday <= 0 || balance <= 0)
                        return;

                    // Inside ReceivePOItemRow, the row's own BinLocation takes precedence over the
                    // ribbon bin.
                    await ReceivePOItemRow(e.RowHandle, receivedToday, GetRibbonBin());
                    // The row is updated locally instead of reloaded: receiving 5 against a
                    // balance of 12 shows 7, and ReceivedToday returns to 0 for the next entry.
                    viewInventoryReceiveItems.SetRowCellValue(e.RowHandle, "Balance", balance - receivedToday);
                    viewInventoryReceiveItems.SetRowCellValue(e.RowHandle, "ReceivedToday", 0d);

                    RaiseInventoryChanged();
                }
                else
                {
                    if (e.Column.FieldName != "ReceiveThisQuantity")
                        return;

                    var item = viewInventoryReceiveItems.GetRow(e.RowHandle) as EMVendorAcknowledgementItem;
                    if (item == null)
                        return;

                    var remaining = Math.Max(item.Quantity - item.ReceivedQty, 0);

                    // Receiving more than the acknowledged quantity needs confirmation. With
                    // Quantity 10 and ReceivedQty 4, entering 8 gives 12 > 10 and prompts;
                    // answering No resets the cell to the remaining 6. Answering Yes, or entering
                    // any amount within range, selects the row instead.
                    if (item.ReceiveThisQuantity + item.ReceivedQty > item.Quantity
                        && XtraMessageBox.Show(
                            "You are trying to receive more than the remaining quantity of this Item.\n" +
                            "Are you sure you would like to proceed?",
                            "Receive More Than Acknowledged", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        item.ReceiveThisQuantity = remaining;
                        viewInventoryReceiveItems.RefreshRowCell(e.RowHandle, e.Column);
                    }
                    else
                    {
                        // Selecting raises the items SelectionChanged handler, which keeps a
                        // positive typed quantity on a row that is not flagged Received.
                        viewInventoryReceiveItems.SelectRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// POs mode: the bin location and received date columns of the PO grid are editable,
        /// so validate/persist those edits here.
        /// </summary>
        private async void viewInventoryReceivePOAcks_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only purchase-order headers are editable, because acknowledgement headers are built
            // read-only. Only BinLocation and ReceivedDate edits reach the switch below.
            if (_suppressGridEvents || _mode != InventoryReceivingMode.PurchaseOrders)
                return;

            try
            {
                // POID is read before branching, because every persisted change below targets that
                // PO.
                var poID = Convert.ToInt32(viewInventoryReceivePOAcks.GetRowCellValue(e.RowHandle, "POID"));

                switch (e.Column.FieldName)
                {
                    case "BinLocation":
                        var bin = Convert.ToString(e.Value);
                        // An empty bin, once confirmed, clears the bin on the whole PO. A
                        // non-empty bin goes to the selected item rows if there are any, otherwise
                        // to every item on the PO. Declining a prompt leaves the edited cell
                        // changed but stores nothing.
                        if (string.IsNullOrEmpty(bin))
                        {
                            if (XtraMessageBox.Show("Are you sure you would like to CLEAR the bin location on all Items?", "Update Items?",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                                {
                                    var repo = new EMInventoryRepository(context);
                                    await repo.ClearBinLocationForPOAsync(poID);
                                }
                            }
                        }
                        else if (viewInventoryReceiveItems.SelectedRowsCount > 0)
                        {
                            if (XtraMessageBox.Show("Would you like to update all selected items for this PO to this bin location?",
                                "Update Items?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                                {
                                    var repo = new EMInventoryRepository(context);
                                    var selectedItemIDs = viewInventoryReceiveItems.GetSelectedRows();
                                    foreach (var itemIndex in selectedItemIDs)
                                    {
                                        if (itemIndex < 0) continue;
                                        // The selected item rows are updated one call at a time by
                                        // their ProjectPOItemID.
                                        var itemID = Convert.ToInt32(viewInventoryReceiveItems.GetRowCellValue(itemIndex, "ProjectPOItemID"));
                                        await repo.SetBinLocationForItemAsync(itemID, bin);
                                    }
                                }
                            }
                        }
                        else if (XtraMessageBox.Show("Would you like to update all items for this PO to this bin location?",
                            "Update Items?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                            {
                                var repo = new EMInventoryRepository(context);
                                await repo.SetBinLocationForPOAsync(poID, bin);
                            }
                        }
                        break;

                    case "ReceivedDate":
                        // DBNull or empty text means the date was cleared. Removing the date asks
                        // first, while a new date is stored without asking.
                        if (e.Value == DBNull.Value || string.IsNullOrEmpty(Convert.ToString(e.Value)))
                        {
                            // Clearing the received date removes it from the PO.
                            if (XtraMessageBox.Show("Are you sure you want to remove the received date from this PO?",
                                "Confirm Received Date Removal", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                                {
                                    var repo = new EMInventoryRepository(context);
                                    await repo.SetPOReceivedDateAsync(poID, null);
                                }
                            }
                        }
                        else
                        {
                            var receivedDate = Convert.ToDateTime(e.Value);
                            using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                            {
                                var repo = new EMInventoryRepository(context);
                                // The date is saved before the receive-all prompt, so answering No
                                // keeps the date but receives nothing.
                                await repo.SetPOReceivedDateAsync(poID, receivedDate);
                            }

                            if (XtraMessageBox.Show("Would you like to receive all items not yet received?\n" +
                                "Note: You should answer NO if any of the items on this PO are serialized",
                                "Receive All Outstanding Items?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                                {
                                    var repo = new EMInventoryRepository(context);
                                    // Outstanding items are received with the same date; this is
                                    // the only path in this handler that raises InventoryChanged.
                                    await repo.ReceiveAllOutstandingForPOAsync(poID, receivedDate);
                                    RaiseInventoryChanged();
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ------------------------------------------------------------------
        // Ribbon actions
        // ------------------------------------------------------------------

        private async void ReceiveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Purchase-order mode receives the selected rows by their ReceivedToday cells.
                // Acknowledgement mode sends the selected items' ReceiveThisQuantity values.
                if (_mode == InventoryReceivingMode.PurchaseOrders)
                    await ReceiveSelectedPOItemsAsync();
                else
                    await ReceiveSelectedAckItemsAsync(true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void UnreceiveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The button is disabled outside acknowledgement mode, and this check also keeps
                // the handler a no-op there.
                if (_mode == InventoryReceivingMode.Acknowledgements)
                    await ReceiveSelectedAckItemsAsync(false);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void ReceiveAllBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Requires purchase-order mode and at least one selected header.
                if (_mode != InventoryReceivingMode.PurchaseOrders || viewInventoryReceivePOAcks.SelectedRowsCount == 0)
                    return;

                if (XtraMessageBox.Show(
                    "Receive all outstanding items on the selected PO(s)?\nNote: You should answer NO if any of the items are serialized",
                    "Receive All Outstanding Items?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // One timestamp is shared by every selected PO, for both the receipts and the PO
                // received date.
                var receivedDate = DateTime.Now;

                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var repo = new EMInventoryRepository(context);
                    // For each selected PO, items are received first and then the PO is dated,
                    // using one shared context.
                    foreach (var rowHandle in viewInventoryReceivePOAcks.GetSelectedRows())
                    {
                        if (rowHandle < 0) continue;
                        var poID = Convert.ToInt32(viewInventoryReceivePOAcks.GetRowCellValue(rowHandle, "POID"));
                        await repo.ReceiveAllOutstandingForPOAsync(poID, receivedDate);
                        await repo.SetPOReceivedDateAsync(poID, receivedDate);
                    }
                }

                RaiseInventoryChanged();
                // The reload runs without preserveFocus and also empties the items grid.
                await ReloadHeadersAsync();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async Task ReceiveSelectedPOItemsAsync()
        {
            // Nothing can be received when the items grid is empty.
            if (viewInventoryReceiveItems.DataRowCount == 0)
                return;

            // With no selection, the user can choose to receive every row. SelectAll raises the
            // items SelectionChanged handler, which returns in purchase-order mode.
            if (viewInventoryReceiveItems.SelectedRowsCount == 0)
            {
                if (XtraMessageBox.Show("No items were selected for receiving. Would you like to receive all items?",
                    "Receive All Items?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    viewInventoryReceiveItems.SelectAll();
                }
                else
                {
                    return;
                }
            }

            // The ribbon bin is read once and used for every row whose own BinLocation is blank.
            var ribbonBin = GetRibbonBin();

            foreach (var rowHandle in viewInventoryReceiveItems.GetSelectedRows())
            {
                if (rowHandle < 0) continue;

                var receivedToday = Convert.ToDouble(viewInventoryReceiveItems.GetRowCellValue(rowHandle, "ReceivedToday"));
                var balance = Convert.ToDouble(viewInventoryReceiveItems.GetRowCellValue(rowHandle, "Balance"));

                // A row with no ReceivedToday entry receives its whole balance: ReceivedToday 0
                // with Balance 8 receives 8, while ReceivedToday 3 receives 3. Rows with no
                // balance are skipped.
                if (receivedToday <= 0)
                    receivedToday = balance;
                if (receivedToday <= 0 || balance <= 0)
                    continue;

                await ReceivePOItemRow(rowHandle, receivedToday, ribbonBin);
            }

            RaiseInventoryChanged();
            // The items of the still-selected POs are reloaded so that Balance reflects the new
            // receipts.
            await LoadPOItemsAsync();
        }

        /// <summary>
        /// Persist one PO item row's receipt: increment the received quantity, mark stock items
        /// received (non-serialized items only), and open the serial-capture dialog for
        /// serialized items. The caller decides per-row vs per-batch refresh.
        /// </summary>
        private async Task ReceivePOItemRow(int rowHandle, double receivedToday, string mainBinLocation)
        {
            // Guard for callers that pass a non-positive quantity.
            if (receivedToday <= 0)
                return;

            // All inputs are read from the grid row by field name, including the hidden ID,
            // serialized-flag and conversion columns.
            var projectPOItemID = Convert.ToInt32(viewInventoryReceiveItems.GetRowCellValue(rowHandle, "ProjectPOItemID"));
            var rowBin = Convert.ToString(viewInventoryReceiveItems.GetRowCellValue(rowHandle, "BinLocation"));
            // The row bin overrides the ribbon bin, and a whitespace-only row bin counts as blank.
            var binLocation = !string.IsNullOrWhiteSpace(rowBin) ? rowBin : mainBinLocation;
            var serializedValue = viewInventoryReceiveItems.GetRowCellValue(rowHandle, "IsSerialized");
            // A missing or DBNull IsSerialized value counts as non-serialized.
            var isSerialized = serializedValue == null || serializedValue == DBNull.Value
                ? 0
                : Convert.ToInt32(serializedValue);
            var purchaseConversion = Convert.ToDouble(viewInventoryReceiveItems.GetRowCellValue(rowHandle, "PurchaseConversion"));

            using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                var repo = new EMInventoryRepository(context);
                // The PO item's received count increases by receivedToday as entered, for
                // serialized and non-serialized items alike.
                await repo.IncrementReceivedAsync(projectPOItemID, receivedToday);

                if (isSerialized == 0)
                {
                    // Stock is marked in converted units, rounded to whole items. For example, 2.5
                    // received with PurchaseConversion 12 marks 30 items. Math.Round uses banker's
                    // rounding, so 0.5 becomes 0 and 1.5 becomes 2.
                    var qtyToReceive = (int)Math.Round(receivedToday * purchaseConversion);
                    await repo.MarkStockItemsReceivedAsync(projectPOItemID, qtyToReceive, binLocation);
                }
            }

            // Serialized items are received via the serial-capture dialog.
            if (isSerialized != 0)
            {
                // The serial dialog gets the quantity truncated to an int (2.5 becomes 2), without
                // the purchase conversion. It opens after the context is disposed.
                var serialReceiveDialog = new ctlReceiveSerializedInventory(projectPOItemID, (int)receivedToday);
                subs.AddV7ToolWindowDialog(serialReceiveDialog, "Receive Serialized Inventory Items");
            }
        }

        /// <summary>The acknowledgement lines selected in the items grid (acknowledgements mode).</summary>
        private List<EMVendorAcknowledgementItem> GetSelectedAckItems() =>
            viewInventoryReceiveItems.GetSelectedRows().Where(h => h >= 0).Select(h => viewInventoryReceiveItems.GetRow(h)).OfType<EMVendorAcknowledgementItem>().ToList();

        /// <summary>The acknowledgements selected in the header grid (acknowledgements mode).</summary>
        private List<EMVendorAcknowledgement> GetSelectedAcks() =>
            viewInventoryReceivePOAcks.GetSelectedRows().Where(h => h >= 0).Select(h => viewInventoryReceivePOAcks.GetRow(h)).OfType<EMVendorAcknowledgement>().ToList();

        private async Task ReceiveSelectedAckItemsAsync(bool receive)
        {
            // Only selected data rows that are acknowledgement items are kept.
            var items = GetSelectedAckItems();

            // Receiving keeps items with a positive ReceiveThisQuantity. Unreceiving keeps items
            // with any received quantity or the Received flag set.
            if (receive)
                items = items.Where(i => i.ReceiveThisQuantity > 0).ToList();
            else
                items = items.Where(i => i.ReceivedQty > 0 || i.Received).ToList();

            if (items.Count == 0)
            {
                XtraMessageBox.Show(
                    receive
                        ? "Select the item(s) to receive first (selecting a row pre-fills its remaining quantity)."
                        : "Select the received item(s) to unreceive first.",
                    "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!receive)
            {
                if (XtraMessageBox.Show(
                    "Unreceive the selected item(s)?\nThis removes their receipt records and returns the stock to un-received.",
                    "Unreceive Selected Items?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }

            // Both grids show a loading panel while a single repository call processes every item
            // with the ribbon bin.
            viewInventoryReceivePOAcks.ShowLoadingPanel();
            viewInventoryReceiveItems.ShowLoadingPanel();
            try
            {
                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var repo = new EMVendorPurchaseOrderRepository(context);
                    await repo.ReceiveInventoryAckItems(receive, GetRibbonBin(), items);
                }
            }
            finally
            {
                viewInventoryReceivePOAcks.HideLoadingPanel();
                viewInventoryReceiveItems.HideLoadingPanel();
            }

            RaiseInventoryChanged();
            // The reload keeps the focused ack's position but empties the items grid with events
            // suppressed. That is why the focused ack's items are loaded explicitly on the next
            // line.
            await ReloadHeadersAsync(true);
            await LoadAckItemsAsync();
        }

        /// <summary>Apply the ribbon bin location to the selected PO items' Bin Location column.</summary>
        private void BinApplyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only grid cells are written here. The value is stored when the row is received,
            // since ReceivePOItemRow reads each row's BinLocation. The CellValueChanged events
            // these writes raise return, because the field is not ReceivedToday.
            if (_mode != InventoryReceivingMode.PurchaseOrders)
                return;

            foreach (var rowHandle in viewInventoryReceiveItems.GetSelectedRows())
            {
                if (rowHandle < 0) continue;
                viewInventoryReceiveItems.SetRowCellValue(rowHandle, "BinLocation", GetRibbonBin());
            }
        }

        private string GetRibbonBin()
        {
            // Returns an empty string when no bin is entered, never null.
            return Convert.ToString(binBarEditItem.EditValue) ?? "";
        }

        /// <summary>
        /// Ribbon Print group. Acks mode prints per-ack receivers; POs mode prints per-PO receivers.
        /// </summary>
        private void PrintReceiversBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Report arguments pack the record ID and the PO number as "id@number". Purchase-order
            // mode reads them from cells, while acknowledgement mode reads them from the bound ack
            // objects.
            if (_mode == InventoryReceivingMode.PurchaseOrders)
            {
                foreach (var rowHandle in viewInventoryReceivePOAcks.GetSelectedRows())
                {
                    if (rowHandle < 0) continue;
                    var poID = Convert.ToString(viewInventoryReceivePOAcks.GetRowCellValue(rowHandle, "POID"));
                    var poNumber = Convert.ToString(viewInventoryReceivePOAcks.GetRowCellValue(rowHandle, "AssignedPO"));
                    subs.OpenReport("InventoryReceiver",
                        em7User.CurrentUser.UserID.ToString(),
                        $"{poID}@{poNumber}",
                        "",
                        $"Receiver PO {poNumber}",
                        $"Receiver for PO # {poNumber}");
                }
            }
            else
            {
                foreach (var ack in GetSelectedAcks())
                {
                    // The PO number comes through navigation properties and may be null, which
                    // string interpolation renders as empty.
                    var poNumber = ack.PurchaseOrder?.Number?.Trim();
                    subs.OpenReport("Receiver",
                        em7User.CurrentUser.UserID.ToString(),
                        $"{ack.ID}@{poNumber}",
                        "",
                        $"Receiver {ack.VendorName?.Trim()} PO {poNumber} Ack {ack.Number}",
                        $"Receiver for PO # {poNumber}");
                }
            }
        }

        private void PrintLabelsBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acknowledgement labels pass the ack ID as the third argument. PO labels pass null
            // there and put the POID in the fourth argument.
            if (_mode == InventoryReceivingMode.Acknowledgements)
            {
                foreach (var ack in GetSelectedAcks())
                {
                    subs.OpenReport("Pallet",
                        Functions.UserID.ToString(),
                        ack.ID.ToString(),
                        "0",
                        $"Pallet Label Ack {ack.Number?.Trim()}",
                        $"Pallet Label for Ack # {ack.Number?.Trim()}");
                }
            }
            else
            {
                foreach (var rowHandle in viewInventoryReceivePOAcks.GetSelectedRows())
                {
                    if (rowHandle < 0) continue;
                    var poID = Convert.ToString(viewInventoryReceivePOAcks.GetRowCellValue(rowHandle, "POID"));
                    var poNumber = Convert.ToString(viewInventoryReceivePOAcks.GetRowCellValue(rowHandle, "AssignedPO"));
                    subs.OpenReport("PalletPO",
                        Functions.UserID.ToString(),
                        null,
                        poID,
                        $"Pallet Label PO {poNumber}",
                        $"Pallet Label for PO # {poNumber}");
                }
            }
        }

        private async void RefreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Restores focus to the same row position when it is still in range.
                await ReloadHeadersAsync(true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ------------------------------------------------------------------
        // Grid column helpers
        // ------------------------------------------------------------------

        private void BuildAckHeaderColumns()
        {
            // Dotted field names bind through nested objects, such as the ack's PurchaseOrder, and
            // the whole view is then made read-only.
            viewInventoryReceivePOAcks.Columns.Clear();
            AddColumn(viewInventoryReceivePOAcks, "Number", "Ack #");
            AddColumn(viewInventoryReceivePOAcks, "PurchaseOrder.Number", "PO #");
            AddColumn(viewInventoryReceivePOAcks, "PurchaseOrder.Vendor.Name", "Vendor");
            AddColumn(viewInventoryReceivePOAcks, "CreateDate", "Created");
            AddColumn(viewInventoryReceivePOAcks, "ShipDate", "Ship Date");
            AddColumn(viewInventoryReceivePOAcks, "EstimatedDeliveryDate", "Est. Delivery");
            AddColumn(viewInventoryReceivePOAcks, "TrackingNumber", "Tracking #");
            AddColumn(viewInventoryReceivePOAcks, "AcknowledgedQuantity", "Acknowledged Qty");
            AddColumn(viewInventoryReceivePOAcks, "ReceivedQuantity", "Received Qty");
            AddColumn(viewInventoryReceivePOAcks, "BinLocation", "Bin Location");
            viewInventoryReceivePOAcks.OptionsBehavior.Editable = false;
        }

        private void BuildAckItemColumns()
        {
            viewInventoryReceiveItems.Columns.Clear();
            AddColumn(viewInventoryReceiveItems, "PurchaseOrderItem.LineNumber", "Line #");
            AddColumn(viewInventoryReceiveItems, "PurchaseOrderItem.PartNumber", "Part Number");
            AddColumn(viewInventoryReceiveItems, "PurchaseOrderItem.Description", "Description");
            AddColumn(viewInventoryReceiveItems, "MFGLineNumber", "MFG Line #");
            AddColumn(viewInventoryReceiveItems, "Quantity", "Acknowledged Qty");
            AddColumn(viewInventoryReceiveItems, "ReceivedQty", "Received Qty");

            // ReceiveThisQuantity is the only editable column. The view is also made Editable
            // below, since column-level AllowEdit alone would not allow edits.
            var receiveThisQty = AddColumn(viewInventoryReceiveItems, "ReceiveThisQuantity", "Receive This Qty");
            receiveThisQty.OptionsColumn.AllowEdit = true;

            AddColumn(viewInventoryReceiveItems, "Received", "Received");

            viewInventoryReceiveItems.OptionsBehavior.Editable = true;
        }

        private static GridColumn AddColumn(GridView view, string fieldName, string caption)
        {
            // Every added column starts read-only, and callers opt individual columns in.
            var column = view.Columns.AddVisible(fieldName);
            column.Caption = caption;
            column.OptionsColumn.AllowEdit = false;
            return column;
        }

        /// <summary>
        /// Switch a grid read-only by default, but allow editing specific columns (by field name).
        /// </summary>
        private void ConfigureGridEditable(GridView view, params string[] editableFields)
        {
            // Editing is turned on for the view, then each column's AllowEdit is set from the
            // list, so unnamed columns are read-only. Field names are matched case-sensitively.
            view.OptionsBehavior.Editable = true;
            foreach (GridColumn col in view.Columns)
                col.OptionsColumn.AllowEdit = editableFields.Contains(col.FieldName);
        }

        private void HideColumns(GridView view, params string[] fieldNames)
        {
            foreach (var fieldName in fieldNames)
            {
                // A field name the view lacks yields null and is skipped.
                var column = view.Columns[fieldName];
                if (column != null)
                    column.Visible = false;
            }
        }
    }
}
