/*
 * Shows vendor purchase orders with their acknowledgements and invoices, in one of two modes: the
 * project constructor sets ParentProject, and the warehouse constructor sets InventoryWarehouse,
 * leaving the other null. Most actions test ParentProject against null to tell the modes apart. On
 * load the control fills the PO grid through LoadPOs and reads the actual-cost setting. It then
 * shows the focused PO's values, applies the user's rights and shares grid appearances. Ribbon
 * buttons act on the focused PO, acknowledgement or invoice row. Deletes go through a repository,
 * then update the in-memory lists, then recompute totals with UpdateActualTotals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using mirevik.CustomizableLayoutControl;
using mirevik.Project.Modules.Acks___Costing;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik {
    public partial class ctlVendorAckAndCosting : DevExpress.XtraEditors.XtraUserControl, IWarehouseModuleTab {
        System.IO.MemoryStream _layoutBackup;
        /// <summary>
        /// Set only by the project constructor and never reassigned here; a null value marks
        /// warehouse mode in the add, print and title logic below.
        /// </summary>
        EMProject ParentProject;
        /// <summary>
        /// Filled once during Load from the repository's actual-cost setting; until then it holds
        /// the default false.
        /// </summary>
        bool UseActualCosts;
        /// <summary>
        /// Set by the warehouse constructor and by SetWarehouseAsync; stays null in project mode.
        /// </summary>
        EMInventoryWarehouse InventoryWarehouse;
        /// <summary>
        /// Taken from whichever owner is set, either the project's corporate division or the
        /// warehouse's division ID. It is passed to the invoice windows.
        /// </summary>
        int CorpDivID;
        /// <summary>
        /// Only the delete path changes AllInvoices in this code: it removes the deleted invoice
        /// here as well as from the PO's own Invoices collection, so both stay in step.
        /// </summary>
        BindingList<EMVendorAcknowledgement> AllAcks = new BindingList<EMVendorAcknowledgement>();
        BindingList<EMVendorInvoice> AllInvoices = new BindingList<EMVendorInvoice>();
        DevExpress.XtraLayout.LayoutControl layoutControlAckAndCosting;
        DevExpress.XtraLayout.LayoutControlGroup Root;
        Grid_Template.GridTemplateControl gridTemplatePOs;
        DevExpress.XtraLayout.LayoutControlItem layoutItemPOGrid;
        Grid_Template.GridTemplateControl gridTemplateInvoices;
        Grid_Template.GridTemplateControl gridTemplateAcks;
        DevExpress.XtraLayout.LayoutControlItem layoutItemAckGrid;
        DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceGrid;
        DevExpress.XtraGrid.GridControl gridAckCostingInvoices;
        DevExpress.XtraGrid.Views.Grid.GridView viewInvoices;
        DevExpress.XtraGrid.GridControl gridAckCostingAcks;
        DevExpress.XtraGrid.Views.Grid.GridView viewAcks;
        DevExpress.XtraLayout.LayoutControlGroup layoutGroupAcks;
        DevExpress.XtraLayout.LayoutControlGroup layoutGroupInvoices;
        DevExpress.XtraLayout.SplitterItem splitterItem1;
        DevExpress.XtraLayout.LayoutControlGroup layoutGroupPOs;
        DevExpress.XtraLayout.SplitterItem splitterItem2;
        DevExpress.XtraEditors.SpinEdit txtEstimatedCost;
        DevExpress.XtraLayout.LayoutControlItem layoutItemEstCost;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        DevExpress.XtraEditors.SimpleButton btnUpdateTotals;
        DevExpress.XtraEditors.CheckEdit chkApplyToCommissions;
        DevExpress.XtraEditors.SpinEdit txtCommCost;
        DevExpress.XtraEditors.SpinEdit txtActualTax;
        DevExpress.XtraEditors.SpinEdit txtActualCost;
        DevExpress.XtraEditors.SpinEdit txtEstimatedTax;
        DevExpress.XtraLayout.LayoutControlItem layoutItemEstTax;
        DevExpress.XtraLayout.LayoutControlItem layoutItemActualCost;
        DevExpress.XtraLayout.LayoutControlItem layoutItemActualTax;
        DevExpress.XtraLayout.LayoutControlItem layoutItemCommCost;
        DevExpress.XtraLayout.LayoutControlItem layoutItemApplyComms;
        DevExpress.XtraLayout.LayoutControlItem layoutItemUpdateTotals;
        DevExpress.XtraLayout.SplitterItem splitterPOs;
        DevExpress.XtraLayout.LayoutControlGroup layoutGroupPOInfo;
        DevExpress.XtraEditors.TextEdit txtPONumber;
        DevExpress.XtraLayout.LayoutControlItem layoutItemPONumber;
        DevExpress.XtraEditors.TextEdit txtVendorName;
        DevExpress.XtraEditors.TextEdit txtOrderName;
        DevExpress.XtraLayout.LayoutControlItem layoutItemOrderName;
        DevExpress.XtraLayout.LayoutControlItem layoutItemVendor;
        GridColumn colPOID;
        GridColumn colPONumber;
        GridColumn colPOCreateDate;
        GridColumn colPOCommissionable;
        GridColumn colPOQBMapping;
        GridColumn colPOEstimatedCost;
        GridColumn colPOBilledCost;
        GridColumn colPOLastShipDate;
        GridColumn colPORequestedShipDate;
        GridColumn colPOEstimatedTax;
        GridColumn colPOBilledTax;
        GridColumn colPOCommissionableCost;
        GridColumn colPOVendor;
        GridColumn colPOOrder;
        GridColumn colPOCreatedBy;
        GridColumn colPOTotalAckQty;
        GridColumn colPOInvoicedQty;
        GridColumn colPOReceivedQty;
        GridColumn colPOTotalAck;
        GridColumn colPOTotalInvoiced;
        GridColumn colPOTotalInvoicedTax;
        GridColumn colPOPercentAck;
        GridColumn colPOPercentInvoiced;
        GridColumn colPOPercentReceived;
        GridColumn colPOLastAckShipDate;
        GridColumn colPOOrderedVsAckQuantity;
        GridColumn colPOOrderedVsInvoicedQuantity;
        GridColumn colPOAckVsInvoicedQuantity;
        GridColumn colPOAckVsReceivedQuantity;
        GridColumn colPOInvoicedVsReceivedQuantity;
        GridColumn colPOOrderdVsAckAmount;
        GridColumn colPOOrderedVsInvoicedAmount;
        GridColumn colPOAckVsInvoicedAmount;
        GridColumn colAckID;
        GridColumn colAckNumber;
        GridColumn colAckCreateDate;
        GridColumn colAckNote;
        GridColumn colAckReceivedDate;
        GridColumn colAckAcknowledgedShipDate;
        GridColumn colAckAcknowledgedCost;
        GridColumn colAckInvoiceID;
        GridColumn colAckPOID;
        GridColumn colAckAcknowledgedQuantity;
        GridColumn colAckReceivedQuantity;
        GridColumn colInvoicesID;
        GridColumn colInvoicesInvoiceNumber;
        GridColumn colInvoicesInvoiceDate;
        GridColumn colInvoicesAmount;
        GridColumn colInvoicesPaidOn;
        GridColumn colInvoicesDueDate;
        GridColumn colInvoicesSentToAccounting;
        GridColumn colInvoicesQBInvoice;
        GridColumn colInvoicesCreateDate;
        GridColumn colInvoicesTax;
        GridColumn colInvoicesMemo;
        GridColumn colInvoicesPOID;
        GridColumn colInvoicesTransactionID;
        GridColumn colInvoicesInvoicedQuantity;
        GridColumn colPOAckCount;
        GridColumn colPOOrderedQty;
        GridColumn colPOLastVendorInvoiceDate;
        GridColumn colAckTrackingNumber;
        GridColumn colPOVendorSendsAcks;
        GridColumn colInvoicesCreatedBy;
        GridColumn colAckCreatedBy;
        GridColumn colAckShipDate;
        GridColumn colAckInvoiceNumber;
        internal DevExpress.XtraGrid.GridControl gridAckCostingPOs;
        internal DevExpress.XtraGrid.Views.Grid.GridView viewPOs;
        GridColumn colAckDeliveryGroup;
        GridColumn colAckShippedBy;
        GridColumn colAckShipmentType;
        GridColumn colAckEstimatedDeliveryDate;
        GridColumn colPOLastEstimatedDeliveryDate;
        GridColumn colInvoicesIsCredit;
        GridColumn colInvoicesIsDeposit;
        GridColumn colPOOrderID;
        GridColumn colAckOrderID;
        GridColumn colInvoicesOrderID;
        DevExpress.XtraBars.Ribbon.RibbonControl rbnAcksAndCosting;
        DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupPOs;
        DevExpress.XtraEditors.PanelControl pnlMain;
        DevExpress.XtraBars.BarButtonItem barHelp;
        DevExpress.XtraBars.BarButtonItem barRefresh;
        DevExpress.XtraBars.BarButtonItem barTogglePODetails;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupAcks;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupInvoices;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupInventoryActions;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupHelp;
        DevExpress.XtraBars.BarButtonItem barAddAck;
        DevExpress.XtraBars.BarButtonItem barTrackAck;
        DevExpress.XtraBars.BarButtonItem barDeleteAck;
        DevExpress.XtraBars.BarButtonItem barAddInvoice;
        DevExpress.XtraBars.BarButtonItem barDeleteInvoice;
        DevExpress.XtraBars.BarButtonItem barPrintPO;
        DevExpress.XtraBars.BarButtonItem barReceivePOs;
        DevExpress.XtraBars.BarEditItem barInventoryPODateRange;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboInventoryDateRange;

        /// <summary>
        /// Project mode: reads proj.CorporateDivision.ID at once, so both the project and its
        /// division must be non-null. The inventory ribbon group is not made visible here.
        /// </summary>
        public ctlVendorAckAndCosting(EMProject proj) {
            InitializeComponent();
            ParentProject = proj;
            CorpDivID = ParentProject.CorporateDivision.ID;
            // Layout customization is enabled in both constructors, after InitializeComponent has
            // created the layout control.
            this.layoutControlAckAndCosting.EnableEmanageCustomization();
        }

        /// <summary>
        /// Warehouse mode: the warehouse must be non-null because its CorporateDivisionID is read
        /// immediately; ParentProject stays null.
        /// </summary>
        public ctlVendorAckAndCosting(EMInventoryWarehouse warehouse) {
            InitializeComponent();
            InventoryWarehouse = warehouse;
            this.CorpDivID = InventoryWarehouse.CorporateDivisionID;
            this.layoutControlAckAndCosting.EnableEmanageCustomization();

            // Receiving and the PO date-range filter only make sense for a warehouse, so this
            // group is shown only in this mode.
            rbnGroupInventoryActions.Visible = true;

            cboInventoryDateRange.Items.AddRange(new string[] {
                "Last 30 Days",
                "Last 90 Days",
                "Last Year",
                "All Time"
            });

            // The default must match one of the four strings just added to the combo box.
            barInventoryPODateRange.EditValue = "Last 90 Days";
        }

        /// <summary>
        /// Switches the control to another warehouse without rebuilding it; ParentProject is left
        /// untouched. The order matters: LoadPOs refills the PO grid first, and
        /// LoadInventoryBatchesAsync then reads whichever row is focused after the reload.
        /// </summary>
        public async Task SetWarehouseAsync(EMInventoryWarehouse warehouse) {
            InventoryWarehouse = warehouse;
            this.CorpDivID = InventoryWarehouse.CorporateDivisionID;
            await LoadPOs(false);
            await LoadInventoryBatchesAsync();
        }

        /// <summary>
        /// async void event handler: each await hands control back to the form, so the steps below
        /// finish after the control is already on screen.
        /// </summary>
        private async void ctlVendorAckAndCosting_Load(object sender, EventArgs e) {
            // With the ribbon UI the designer layout control is hidden and the panel is shown in
            // its place.
            if (jalvoTec.BusinessObjects.Globals.UILayout == Enums.UILayout.Ribbon) {
                layoutControlAckAndCosting.Visible = false;
                pnlMain.Visible = true;
            }

            // The PO grid is filled before the settings read and before the RowCount check below,
            // which depends on the loaded rows.
            await LoadPOs(false);

            using (var context = new EMDataContext())
            {
                // The context exists only for this one query and is disposed as soon as the
                // setting has been read.
                this.UseActualCosts = await new jalvoTec.Repositories.EMVendorPurchaseOrderRepository(context).UseActualCostSettingForPOs();
            }
            // Guard for an empty grid; with rows present, the focused row is cast to a PO and
            // handed to ReloadPOValues.
            if (this.viewPOs.RowCount > 0)
            {
                EMVendorPurchaseOrder po = (this.viewPOs.GetFocusedRow() as EMVendorPurchaseOrder);
                this.ReloadPOValues(po);
            }

            // Rights are applied after loading, so the grids already hold data when their Editable
            // flags are set.
            CheckRights();
            // The first view registered under a name sets that look. viewPOs is alone under
            // "PurchaseOrders" and keeps its own appearance. viewAcks is registered first under
            // both ack names, so viewInvoices, registered next under the same names, copies
            // viewAcks' look twice.
            RegisterAppearenceForGridView(viewPOs, "PurchaseOrders");
            RegisterAppearenceForGridView(viewAcks, "VendorPOAckView");
            RegisterAppearenceForGridView(viewAcks, "InventoryVendorPOAckView");
            RegisterAppearenceForGridView(viewInvoices, "VendorPOAckView");
            RegisterAppearenceForGridView(viewInvoices, "InventoryVendorPOAckView");

            // Errors from ApplyDefaults are swallowed so a failure there does not abort the rest
            // of the load.
            try
            {
                await gridTemplateAcks.ApplyDefaults();
            }
            catch { }
        }

        // Views that share a look, by the look's name; the first view registered under a name sets it.
        readonly Dictionary<string, DevExpress.XtraGrid.Views.Grid.GridView> _appearanceViews = new Dictionary<string, DevExpress.XtraGrid.Views.Grid.GridView>();

        /// <summary>
        /// Registers the view under a named look: a view registered after the first takes that
        /// view's row, header, even-row and odd-row appearance.
        /// </summary>
        private void RegisterAppearenceForGridView(DevExpress.XtraGrid.Views.Grid.GridView view, string appearanceName) {
            // The first view under a name is only stored; nothing is copied onto it.
            if (!_appearanceViews.TryGetValue(appearanceName, out var first)) {
                _appearanceViews[appearanceName] = view;
                return;
            }
            // Assign copies the source appearance's settings at the time of the call; later
            // changes to the first view are not carried over.
            view.Appearance.Row.Assign(first.Appearance.Row);
            view.Appearance.HeaderPanel.Assign(first.Appearance.HeaderPanel);
            view.Appearance.EvenRow.Assign(first.Appearance.EvenRow);
            view.Appearance.OddRow.Assign(first.Appearance.OddRow);
        }

        /// <summary>
        /// Shows the acknowledgements and invoices of the warehouse's focused purchase order, or
        /// clears them when the warehouse has none.
        /// </summary>
        private Task LoadInventoryBatchesAsync() {
            // Runs synchronously and hands back an already completed task, so SetWarehouseAsync
            // can await it like the PO load.
            ReloadPOValues(viewPOs.GetFocusedRow() as EMVendorPurchaseOrder);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Two rights drive the screen. The acknowledgement right gates the PO and ack grids and
        /// the estimated and commission fields. The invoice right gates the invoice grid and the
        /// actual cost and tax fields.
        /// </summary>
        private void CheckRights() {
            bool canEditVendor = Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates");
            bool canEditInvoice = Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments");

            // Each custom header button on the acks group follows the acknowledgement right, and
            // each gets the insufficient-rights tooltip.
            foreach (DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton b in layoutGroupAcks.CustomHeaderButtons) {
                b.Enabled = canEditVendor;
                b.SuperTip = subs.CreateSuperToolTip("You do not have rights to edit Acknowledgements.\n\nYou may view existing records but you can not add, edit or delete any records.\n\nPlease ask your Administrator for the right:\nEnter Acknowledgement Numbers and Ship Dates", "Insufficent Rights");
            }

            foreach (DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton b in layoutGroupInvoices.CustomHeaderButtons) {
                b.Enabled = canEditInvoice;
                b.SuperTip = subs.CreateSuperToolTip("You do not have rights to edit Invoices.\n\nYou may view existing records but you can not add, edit or delete any records.\n\nPlease ask your Administrator for the right:\nCan Schedule Invoices and Payments", "Insufficent Rights");
            }

            viewPOs.OptionsBehavior.Editable = canEditVendor;
            viewAcks.OptionsBehavior.Editable = canEditVendor;
            viewInvoices.OptionsBehavior.Editable = canEditInvoice;

            btnUpdateTotals.Enabled = canEditVendor;
            chkApplyToCommissions.Enabled = canEditVendor;

            txtEstimatedCost.Properties.ReadOnly = !canEditVendor;
            txtEstimatedTax.Properties.ReadOnly = !canEditVendor;
            txtActualCost.Properties.ReadOnly = !canEditInvoice;
            txtActualTax.Properties.ReadOnly = !canEditInvoice;
            txtCommCost.Properties.ReadOnly = !canEditVendor;

            // Removing the row-click and key-down handlers keeps users without the right from
            // reaching the edit actions those handlers start. Removing a handler that is not
            // attached does nothing, so calling this method again has no further effect.
            if (!canEditVendor) {
                viewAcks.RowClick -= viewAcks_RowClick;
                viewAcks.KeyDown -= viewAcks_KeyDown;

                // The chained assignment gives the same tooltip to five layout items in one
                // statement.
                layoutItemUpdateTotals.OptionsToolTip.ToolTip = layoutItemApplyComms.OptionsToolTip.ToolTip = layoutItemEstCost.OptionsToolTip.ToolTip = layoutItemEstTax.OptionsToolTip.ToolTip = layoutItemCommCost.OptionsToolTip.ToolTip = "You do not have rights to edit Acknowledgements or PO totals.\n\nPlease ask your Administrator for the right:\nEnter Acknowledgement Numbers and Ship Dates";
            }
            if (!canEditInvoice) {
                viewInvoices.RowClick -= viewInvoices_RowClick;
                viewInvoices.KeyDown -= viewInvoices_KeyDown;
                layoutItemActualCost.OptionsToolTip.ToolTip = layoutItemActualTax.OptionsToolTip.ToolTip = "You do not have rights to edit Actual Cost.\n\nPlease ask your Administrator for the right:\nCan Schedule Invoices and Payments";
            }
        }

        #region Layout / Toolbar

        /// <summary>
        /// The PO details group and its splitter are hidden and shown together. Any visibility
        /// other than Always counts as hidden, so the next click shows both.
        /// </summary>
        private void barTogglePODetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (layoutGroupPOInfo.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) {
                layoutGroupPOInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                splitterPOs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            } else {
                layoutGroupPOInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                splitterPOs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// The only call shown here that passes true to LoadPOs; Load, the date-range change and
        /// SetWarehouseAsync pass false.
        /// </summary>
        private async void barRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            await LoadPOs(true);
        }

        /// <summary>
        /// Does nothing when no PO is focused. The report is found by its trimmed name "OnePO".
        /// Parameter names and values pair by position: ParentProject gets the project ID, or "0"
        /// in warehouse mode, and ParentPO gets the focused PO's ID.
        /// </summary>
        private async void barPrintPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            EMVendorPurchaseOrder curPO = viewPOs.GetFocusedRow() as EMVendorPurchaseOrder;
            if (curPO == null) return;
            using (EMDataContext context = new EMDataContext()) {
                EMCustomReportRepository emr = new EMCustomReportRepository(context);
                EMCustomReport rep = (await emr.GetAllAsync()).FirstOrDefault(r => r.ReportName?.Trim() == "OnePO");
                List<string> names = new List<string>() { "ParentProject", "ParentPO" },
                             vals = new List<string>() { ParentProject != null ? ParentProject.ID.ToString() : "0", curPO.ID.ToString() };
                subs.ViewReportHelper(rep, names, vals);
            }
        }

        /// <summary>
        /// In project mode a PO without a customer order is refused; in warehouse mode a null Order
        /// is allowed through. The acknowledgement window opens modelessly, with this control set
        /// as its NewParentForm.
        /// </summary>
        private void barAddAck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            EMVendorPurchaseOrder curPO = viewPOs.GetFocusedRow() as EMVendorPurchaseOrder;
            if (curPO == null) {
                XtraMessageBox.Show("No purchase order selected to add an acknowledgement.");
                return;
            }
            if (curPO.Order == null && ParentProject != null) {
                XtraMessageBox.Show("This purchase order does not have a valid customer order attached.\nYou may not add vendor acknowledgments to purchase orders without a valid order.\nPlease correct this before attempting to add vendor acknowledgments", "Invalid Order on PO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            mirevik.Project.Modules.Acks___Costing.VendorAcknowledgement ack = new mirevik.Project.Modules.Acks___Costing.VendorAcknowledgement(curPO.ID, false) {
                Text = "Add Vendor Acknowledgement"
            };
            ack.NewParentForm = this;
            ack.Show();
        }

        /// <summary>
        /// Needs a focused acknowledgement with a non-empty tracking number; the carrier page is
        /// then picked from the number's first characters.
        /// </summary>
        private void barTrackAck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var curAck = viewAcks.GetFocusedRow() as EMVendorAcknowledgement;
            if (curAck == null || string.IsNullOrEmpty(curAck.TrackingNumber)) {
                XtraMessageBox.Show("Please select a valid Acknowledgment with a Tracking Number entered to track.");
                return;
            }

            // Takes at most the first two characters, uppercased. For example "1z999..." gives
            // "1Z" and opens the UPS page, and "7712..." gives "77", all digits, which opens the
            // FedEx page. A one-character number is judged on that single character.
            string trackingNumberPrefix = curAck.TrackingNumber.Substring(0, Math.Min(2, curAck.TrackingNumber.Length)).ToUpper();

            if (trackingNumberPrefix == "1Z") {
                // UPS Tracking: Tracking numbers start with "1Z"
                System.Diagnostics.Process.Start("https://www.ups.com/track?loc=en_US&tracknum=" + curAck.TrackingNumber + "&requester=ST/");
            } else if (trackingNumberPrefix.All(char.IsDigit)) {
                // FedEx Tracking: Tracking numbers are all digits
                System.Diagnostics.Process.Start("https://www.fedex.com/apps/fedextrack/?action=track&trackingnumber=" + curAck.TrackingNumber);
            } else {
                // Default to USPS
                System.Diagnostics.Process.Start("https://tools.usps.com/go/TrackConfirmAction?tLabels=" + curAck.TrackingNumber);
            }
        }
        /// <summary>
        /// async void handler that only awaits DeleteAcknowledgement, so the deletion logic stays
        /// outside the ribbon event.
        /// </summary>
        private async void barDeleteAck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            await DeleteAcknowledgement();
        }

        /// <summary>
        /// Unlike adding an acknowledgement, a missing PO returns silently. The same customer-order
        /// rule applies in project mode.
        /// </summary>
        private void barAddInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            EMVendorPurchaseOrder curPO = viewPOs.GetFocusedRow() as EMVendorPurchaseOrder;
            if (curPO == null) return;
            if (curPO.Order == null && ParentProject != null) {
                XtraMessageBox.Show("This purchase order does not have a valid customer order attached.\nYou may not add vendor acknowledgments to purchase orders without a valid order.\nPlease correct this before attempting to add vendor acknowledgments", "Invalid Order on PO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A vendor flagged to send acknowledgements blocks the invoice while the PO's
            // AcknowledgementCount is 0. For example, a count of 1 passes and 0 stops here.
            if (curPO.Vendor.SendsAcknowledgements && curPO.AcknowledgementCount == 0) {
                // warn the User that they need add an ACK before adding the Invoice
                XtraMessageBox.Show("The Vendor for this Purchase Order is configured to send acknowledgments.\n\nAn acknowledgement must exist before an invoice can be created.");
                return;
            }
            using (EMDataContext context = new EMDataContext()) {
                // The title names the project ID in project mode and the warehouse name otherwise.
                string title = ParentProject != null ? "Add Vendor Invoice for Project: " + ParentProject.ID : "Add Vendor Invoice for Warehouse: " + InventoryWarehouse.Name;
                // Project mode opens the project invoice window, warehouse mode opens the
                // inventory invoice window, each with the PO ID, the division and 0 as the third
                // argument. If both owners are null, no window opens.
                if (ParentProject != null) {
                    VendorInvoice vinv = new VendorInvoice(curPO.ID, CorpDivID, 0);
                    vinv.NewParentForm = this;
                    subs.AddDXToolWindow(vinv, title);
                } else if (InventoryWarehouse != null) {
                    mirevik.Inventory.InventoryVendorInvoice vinv = new mirevik.Inventory.InventoryVendorInvoice(curPO.ID, CorpDivID, 0);
                    vinv.NewParentForm = this;
                    subs.AddDXToolWindow(vinv, title);
                }
            }
        }

        private async void barDeleteInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            await DeleteInvoice();
        }

        /// <summary>
        /// Lets a host take over receiving. When it is set, the button calls this action instead of
        /// opening its own receiving window.
        /// </summary>
        public Action OnReceiveRequested { get; set; }

        /// <summary>
        /// Warehouse mode only; in project mode the button does nothing.
        /// </summary>
        private void barReceivePOs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (InventoryWarehouse == null) return;

            if (OnReceiveRequested != null) {
                OnReceiveRequested();
                return;
            }

            InventoryReceiving ir = new InventoryReceiving(InventoryWarehouse.ID, InventoryReceivingMode.PurchaseOrders);
            ir.AccessibleDescription = "Receive Inventory Items";
            subs.AddNewMDIWindow(ir);
        }

        /// <summary>
        /// Each change of the date range reloads the PO grid.
        /// </summary>
        private async void barInventoryPODateRange_EditValueChanged(object sender, EventArgs e) {
            await LoadPOs(false);
        }

        private void barHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            System.Diagnostics.Process.Start("https://help.example/wiki/x/CAO4DQ");
        }

        #endregion

        #region Handling Full Screen

        /// <summary>
        /// Only the button tagged "btnInvoiceFullscreen" is handled; other tags, or a null tag,
        /// fall through the switch and do nothing.
        /// </summary>
        private async void layoutGroupInvoices_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) {
            string tag = e.Button.Properties.Tag?.ToString();
            switch (tag) {
                case "btnInvoiceFullscreen":
                    ToggleFullScreen(this.layoutGroupInvoices);
                    break;
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Needs both a focused invoice and a focused PO, because the invoice is also removed from
        /// that PO's Invoices collection.
        /// </summary>
        private async Task DeleteInvoice() {

            var curInv = viewInvoices.GetFocusedRow() as EMVendorInvoice;
            var curPo = viewPOs.GetFocusedRow() as EMVendorPurchaseOrder;
            if (curInv == null || curPo == null) {
                XtraMessageBox.Show("Please select a valid Invoice on a valid PO to delete.");
                return;
            }
            // A non-empty TransactionID means the invoice was sent to QuickBooks. With the
            // bookkeeping right, the user only sees a warning and continues to the confirmation
            // below; without it, the method stops. When TransactionID is empty, both branches are
            // skipped.
            if (!String.IsNullOrEmpty(curInv.TransactionID))
                if (Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003")) {
                    XtraMessageBox.Show("This Vendor Invoice has already been sent to QuickBooks. Deleting it can cause serious damage to this project.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else {
                    XtraMessageBox.Show("This Vendor Invoice has already been sent to QuickBooks. Deleting it can cause serious damage to this project.\nYou can not delete this without the right:\nCan Perform Bookkeeping Functions With Quick Books 2003\n\n" +
                        "Please Request Your Administrator Grant you this right.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            // Only an explicit Yes deletes; No leaves the database and all lists unchanged.
            if (XtraMessageBox.Show("Are you sure you want to delete this Vendor Invoice?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                using (var context = new EMDataContext()) {
                    EMVendorInvoiceRepository invRepo = new EMVendorInvoiceRepository(context);
                    EMVendorPurchaseOrderRepository poRepo = new EMVendorPurchaseOrderRepository(context);
                    // The database row is deleted first; the PO's collection and AllInvoices are
                    // only updated after that call returns.
                    await invRepo.DeleteAsync(curInv.ID);
                    curPo.Invoices.Remove(curInv);
                    AllInvoices.Remove(curInv);
                }
                // Totals are recomputed after the context is disposed, from the PO and the invoice
                // just removed.
                await UpdateActualTotals(curPo, curInv);
            }
        }
        #endregion
    }
}
