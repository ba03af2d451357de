/*
 * Lets the user pick a purchase order with unbilled cost and enter a vendor invoice against it,
 * invoicing either its acknowledgement items or its PO line items. On load, the PO and vendor
 * dropdowns are filled at the same time. Choosing a PO stores its IDs, marks the required editors
 * and awaits LoadLookUpTables. After that, UseAcks decides whether LoadItemsToInvoice binds
 * acknowledgements or PO items to the one shared grid, swapping its main view to match. The grid
 * edit handlers keep each item's invoice quantity, amount and Apply flag in step, and share the
 * isRunning flag so one handler's writes don't set off another.
 */
using mirevik.CustomizableLayoutControl;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Finance {
    public partial class ctlBatchProjectVendorInvoice : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Set from the chosen PO's ID in cboAllPOs_EditValueChanged and then used as the key for
        /// loading acknowledgements or PO items.
        /// </summary>
        public int POID;
        public int InvoiceID;
        /// <summary>
        /// The chosen PO's corporate division, sent along with the product types when the WIP/COG
        /// accounts are looked up.
        /// </summary>
        private int CorpDivID;
        private int ProjectID = 0;
        /// <summary>
        /// Items that were loaded for invoicing. Each load of a PO replaces both of these lists
        /// with new lists.
        /// </summary>
        private List<PoinvoiceItems> VendorInvoiceItems = new List<PoinvoiceItems>();
        private BindingList<EMVendorInvoiceAccountPosting> GLAccounts = new BindingList<EMVendorInvoiceAccountPosting>();
        private EMAccountingClasses DefaultClass = null;
        private BindingList<EMVendorAcknowledgement> VendorAcknowledgements = new BindingList<EMVendorAcknowledgement>();
        private BindingList<EMVendorPurchaseOrderItem> POItems = new BindingList<EMVendorPurchaseOrderItem>();

        private EMVendorPurchaseOrder PurchaseOrder;
        private EMCompany RemitTo;
        private int? TermOfSaleDays;
        private bool UseWIP;
        private List<EMVendorInvoiceAccountPosting> ExistingGLAccounts = new List<EMVendorInvoiceAccountPosting>();

        private bool UseAcks;
        private List<EMCanadianTaxProfile> CADTaxProfiles = new List<EMCanadianTaxProfile>();
        /// <summary>
        /// Guards against re-entry. It is set while a handler writes into grid rows, and the item
        /// handlers return at once while it is set, so changes made by code are not treated as user
        /// edits.
        /// </summary>
        private bool isRunning;
        /// <summary>
        /// Gets the vendor, invoice number, amount, invoice date and due date editors added each
        /// time a PO is chosen.
        /// </summary>
        private List<BaseEdit> RequiredFields = new List<BaseEdit>();
        private bool headerChecked = false;

        private List<EMAccount> Accounts;
        private List<EMAccountingClasses> Classes;

        // WIP COG
        private List<EMAccount> WIPCOGAccounts;
        /// <summary>
        /// POs that still have unbilled cost, shown in cboAllPOs.
        /// </summary>
        private List<EMVendorPurchaseOrder> AllPOs = new List<EMVendorPurchaseOrder>();


        private EMAccount AccruedLiabilitiesAccount;
        private decimal AccruedBalance;
        private decimal OriginalAccruedBalance;
        private EMVendorInvoice ExistingInvoice = null;
        private bool IsDeposit;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlBatchProjVendorInvoice;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DateEdit dtDueDate;
        private DateEdit dtInvoiceDate;
        private TextEdit txtInvoiceNumber;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateAccounts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAccounts;
        private SpinEdit txtTax;
        private SpinEdit txtAmount;
        private LookUpEdit cboVendor;
        private MemoEdit txtVendorInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupVendor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVendor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVendorInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInvoiceInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDueDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTax;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGSTPSTTemplate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAccounts;
        private ToggleSwitch tglSentToQB;
        private ToggleSwitch tglSendToQB;
        private DateEdit dtPaidOn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaidOn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAppliedAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRemaining;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSendToQB;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSentToQB;
        private ToggleSwitch tglMapToQB;
        private ToggleSwitch tglUseAcks;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUseAcks;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQBMapping;
        private SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private GridControl gridVendorInvoiceAccounts;
        private GridView viewVendorInvoiceAccounts;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupItems;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private GridColumn colAccountsAmount;
        private GridColumn colAccountsAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridAccount;
        private GridColumn colAccountsClass;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridClass;
        private TextEdit txtAttention;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAttn;
        private GridColumn colAccountsDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDeleteAccount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOtherInfo;
        private ToggleSwitch tglFinalInvoice;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFinalInvoice;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private ButtonEdit btnCreateDeposit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDeposit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnApplyAccountPostings;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemApplyAccounts;
        private LookUpEdit cboGSTPSTTemplate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private TextEdit txtAppliedAmount;
        private TextEdit txtRemaining;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtAccountGridAmount;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidator;
        private MemoEdit txtMemo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMemo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMemo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private SpinEdit txtGridBalanceToApply;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBalanceToApply;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private ToggleSwitch tglIsCredit;
        private ToggleSwitch tglIsDeposit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIsDeposit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIsCredit;
        private LookUpEdit cboAllPOs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPOs;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPOs;
        private DevExpress.XtraTab.XtraTabPage xtraTabItemsToInvoice;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateItemsToInvoice;
        private GridControl gridBatchProjectVendorInvoiceItems;
        private GridView viewVendorInvoiceAckItems;
        private GridColumn colAckItemsID;
        private GridColumn colAckItemsAckQty;
        private GridColumn colAckItemsAckCost;
        private GridColumn colAckItemsTotalCost;
        private GridColumn colAckItemsInvoicedQty;
        private GridColumn colAckItemsPOItemID;
        private GridColumn colAckItemsPOID;
        private GridColumn colAckItemsPartNumber;
        private GridColumn colAckItemsDescription;
        private GridColumn colAckItemsUnit;
        private GridColumn colAckItemsProductType;
        private GridColumn colAckItemsPartsCategory;
        private GridColumn colAckItemsLineNumber;
        private GridColumn colAckItemsPhase;
        private GridColumn colAckItemsFullPartNumber;
        private GridColumn colAckItemsFullDescription;
        private GridColumn colAckItemsApply;
        private GridColumn colAckItemsInvoiceThisQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtInvoiceThisQty;
        private GridColumn colAckItemsInvoiceThisAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtInvoiceThisAmount;
        private GridColumn colAckItemsBalanceQuantity;
        private GridColumn colAckItemsBalanceAmount;
        private GridColumn colAckItemsInvoicedAmount;
        private GridView viewVendorInvoiceAcks;
        private GridColumn colAckApply;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkGridAcksApply;
        private GridColumn colAckID;
        private GridColumn colAckNumber;
        private GridColumn colAckNote;
        private GridColumn colAckAckShipDate;
        private GridColumn colAckCreateDate;
        private GridColumn colAckCost;
        private GridView viewVendorInvoicePOItems;
        private GridColumn colPOItemApply;
        private GridColumn colPOItemID;
        private GridColumn colPOItemPartNumber;
        private GridColumn colPOItemDescription;
        private GridColumn colPOItemExtendedPartNumber;
        private GridColumn colPOItemExtendedDescription;
        private GridColumn colPOItemUnit;
        private GridColumn colPOItemProductType;
        private GridColumn colPOItemPartsCategory;
        private GridColumn colPOItemLineNumber;
        private GridColumn colPOItemPhase;
        private GridColumn colPOItemInvoiceThisAmount;
        private GridColumn colPOItemInvoiceThisQuantity;
        private GridColumn colPOItemInvoicedQty;
        private GridColumn colPOItemQuantity;
        private GridColumn colPOItemBalanceQty;
        private GridColumn colPOItemTotalCost;
        private GridColumn colPOItemBalance;
        private GridColumn colPOItemInvoiced;
        private GridColumn colPOItemPriceEach;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemItemsToInvoiceGrid;
        private SimpleButton btnSaveAndNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// InitializeComponent must run first, because it creates the layout control that the next
        /// line calls into.
        /// </summary>
        public ctlBatchProjectVendorInvoice() {
            InitializeComponent();
            layoutControlBatchProjVendorInvoice.EnableEmanageCustomization();
        }

        #region UI Events
        /// <summary>
        /// Both loads start before either one is awaited, so the PO query and the vendor query run
        /// together. The finally block hides the loading panels even if one of them throws.
        /// </summary>
        private async void VendorInvoice_Load(object sender, EventArgs e) {
            ShowHideLoadingPanels(true);

            try {
                var tasks = new List<Task>();

                tasks.Add(LoadAllPurchaseOrders());
                tasks.Add(LoadAllVendors());

                await Task.WhenAll(tasks);
            }
            finally {
                ShowHideLoadingPanels(false);
            }
        }

        /// <summary>
        /// Runs whenever the PO selection changes. A cleared selection resets the form, and any
        /// other selection loads that PO's items.
        /// </summary>
        private async void cboAllPOs_EditValueChanged(object sender, EventArgs e) {
            EMVendorPurchaseOrder po = cboAllPOs.EditValue as EMVendorPurchaseOrder;

            if (po == null) {
                ClearForm();
                return;
            }

            // Taken from the chosen PO before any awaits, so the loads that follow query by this
            // PO, its division and its project.
            POID = po.ID;
            CorpDivID = po.CorporateDivisionID;
            ProjectID = po.Project.ID;

            ShowHideLoadingPanels(true);

            RequiredFields.AddRange(new List<BaseEdit> {
                cboVendor, txtInvoiceNumber, txtAmount, dtInvoiceDate, dtDueDate
            });
            // Each editor is marked as required against EMVendorInvoice, within this control's
            // layout.
            RequiredFields.ForEach(c => ApplyRequiredFields<EMVendorInvoice>(c, layoutControlBatchProjVendorInvoice, true));

            await LoadLookUpTables();

            // UseAcks is read only after LoadLookUpTables has finished. The Use Acks toggle just
            // shows the mode: it is disabled in both branches, and the Final Invoice item is
            // hidden only in ack mode.
            if (UseAcks) {
                layoutItemFinalInvoice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                tglUseAcks.EditValue = true;
                tglUseAcks.Enabled = false;
            }
            else {
                layoutItemFinalInvoice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                tglUseAcks.EditValue = false;
                tglUseAcks.Enabled = false;
            }

            // The Send to QuickBooks toggle starts out matching the global QuickBooks setting.
            tglSendToQB.IsOn = Functions.UseQuickBooks;

            // Must come after LoadLookUpTables, because the UseAcks branch inside it depends on
            // the value read above.
            await LoadItemsToInvoice();

            ShowHideLoadingPanels(false);
        }

        /// <summary>
        /// Opens a context tied to the logged-in user. It loads either the PO's acknowledgements
        /// that still have a balance, or its PO items, and it binds the result to
        /// gridBatchProjectVendorInvoiceItems. It then switches the grid's main view to the layout
        /// for that data and loads the WIP/COG accounts for the product types found.
        /// </summary>
        private async Task LoadItemsToInvoice() {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID)) {
                var invRepo = new EMVendorInvoiceRepository(context);

                if (UseAcks) {
                    viewVendorInvoiceAckItems.LoadingPanelVisible = true;

                    var acks = await invRepo.GetAcknowledgementsWithBalanceToInvoiceAsync(POID);
                    // One chained assignment stores the new list in the field and binds it to the
                    // grid. Edits in the grid therefore change the same objects that
                    // VendorAcknowledgements holds.
                    gridBatchProjectVendorInvoiceItems.DataSource = VendorAcknowledgements = new BindingList<EMVendorAcknowledgement>(acks);
                    gridBatchProjectVendorInvoiceItems.MainView = viewVendorInvoiceAcks;

                    // Flattens the items of every acknowledgement into one distinct list of
                    // product types. For example, ack A with types X and Y plus ack B with type X
                    // queries [X, Y] for CorpDivID.
                    WIPCOGAccounts = await invRepo.GetAccountsForProductTypeAsync(acks.SelectMany(ack => ack.AcknowledgementItems.Select(o => o.ProductType)).Distinct().ToList(), CorpDivID);

                    viewVendorInvoiceAckItems.LoadingPanelVisible = false;
                }
                else {
                    viewVendorInvoicePOItems.LoadingPanelVisible = true;

                    var poItems = await invRepo.GetPoItems(POID);
                    // Same chained bind as in the ack branch, this time keeping POItems as the
                    // grid's source.
                    gridBatchProjectVendorInvoiceItems.DataSource = POItems = new BindingList<EMVendorPurchaseOrderItem>(poItems);
                    gridBatchProjectVendorInvoiceItems.MainView = viewVendorInvoicePOItems;

                    // The PO items are already flat, so the distinct product types come straight
                    // from them.
                    WIPCOGAccounts = await invRepo.GetAccountsForProductTypeAsync(poItems.Select(o => o.ProductType).Distinct().ToList(), CorpDivID);

                    viewVendorInvoicePOItems.LoadingPanelVisible = false;
                }


                // Runs after either branch so the grid repaints with the view and data source it
                // has just been given.
                gridBatchProjectVendorInvoiceItems.Refresh();

                await gridTemplateItemsToInvoice.ApplyDefaults();
            }
        }
        #endregion

        #region Load Information
        /// <summary>
        /// Fetches the POs that have unbilled cost, keeps them in AllPOs and loads them into
        /// cboAllPOs with the columns listed below.
        /// </summary>
        private async Task LoadAllPurchaseOrders() {
            // This context uses the parameterless constructor, unlike the user-bound context in
            // LoadItemsToInvoice.
            using (EMDataContext context = new EMDataContext()) {
                var poRepo = new EMVendorPurchaseOrderRepository(context);

                AllPOs = await poRepo.GetAllPOsWithUnbilledCostForDropDownAsync();

                var displayCols = new LookUpColumnInfo[] {
                    new LookUpColumnInfo("Number"),
                    new LookUpColumnInfo("ProjectIDAndName", "Project"),
                    new LookUpColumnInfo("VendorName", "Vendor"),
                    new LookUpColumnInfo("UnbilledCost", "Unbilled Cost", 0,DevExpress.Utils.FormatType.Numeric, "c2",true,DevExpress.Utils.HorzAlignment.Far)
                };

                subs.LoadDevExpressDropDown(cboAllPOs, AllPOs, displayCols, "ID", "Number");
            }
        }

        /// <summary>
        /// Fetches the companies for the vendor bill dropdown and loads them into cboVendor,
        /// showing ID, Name, Location and Address.
        /// </summary>
        private async Task LoadAllVendors() {
            using (EMDataContext context = new EMDataContext()) {
                var compRepo = new EMCompanyRepository(context);

                var vendors = await compRepo.GetAllCompaniesForVendorBillDropDownAsync();

                var vendorDisplayColumns = new LookUpColumnInfo[] {
                    new LookUpColumnInfo("ID"),
                    new LookUpColumnInfo("Name"),
                    new LookUpColumnInfo("Location"),
                    new LookUpColumnInfo("Address")
                };

                subs.LoadDevExpressDropDown(cboVendor, vendors, vendorDisplayColumns, "ID", "Name");
            }
        }
        #endregion
        #region GridView Items           

        /// <summary>
        /// Handles a change to an acknowledgement (master) row. Checking or unchecking its Apply
        /// box is passed down to every item of that acknowledgement.
        /// </summary>
        private void viewVendorInvoiceAcks_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            // Set before any item is touched, so the item-level handlers ignore the writes this
            // handler is about to make.
            isRunning = true;

            EMVendorAcknowledgement ack = viewVendorInvoiceAcks.GetRow(e.RowHandle) as EMVendorAcknowledgement;

            if (ack != null) {
                switch (e.Column.FieldName) {
                    case "ApplyToInvoice":
                        foreach (var item in ack.AcknowledgementItems) {
                            // e.Value is the new checkbox value, not yet committed, so the items
                            // follow what the user just clicked.
                            bool apply = (bool)e.Value;
                            item.ApplyToInvoice = apply;

                            if (apply) {
                                // Applying an item fills in its remaining balance. For example,
                                // Quantity 10 with InvoicedQty 4 gives 6, and LineTotal 500 with
                                // InvoicedPrice 200 gives 300. Unapplying sets both back to 0.
                                item.InvoiceThisQuantity = item.Quantity - item.InvoicedQty;
                                item.InvoiceThisAmount = item.LineTotal - item.InvoicedPrice;
                            }
                            else {
                                item.InvoiceThisQuantity = 0;
                                item.InvoiceThisAmount = 0;
                            }
                        }

                        viewVendorInvoiceAckItems.SetRowCellValue(e.RowHandle, "ApplyToInvoice", e.Value);

                        // A detail view that is collapsed comes back as null. Only a detail view
                        // that is open has to be refreshed to show the item values changed above.
                        DevExpress.XtraGrid.Views.Base.BaseView detailView = (sender as GridView).GetVisibleDetailView(e.RowHandle);
                        if (detailView != null) detailView.RefreshData();
                        break;
                }

                viewVendorInvoiceAcks.RefreshData();
            }

            // Cleared at the end whether or not the row was an acknowledgement, so the item
            // handlers work again.
            isRunning = false;
        }

        /// <summary>
        /// Handles the Apply checkbox on a single acknowledgement item, using the same balance rule
        /// as the master handler. It skips the change when isRunning shows that the master handler
        /// is the one writing.
        /// </summary>
        private void viewVendorInvoiceAckItems_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            if (isRunning) return;

            switch (e.Column.FieldName) {
                case "ApplyToInvoice":
                    isRunning = true;

                    GridView view = sender as GridView;
                    EMVendorAcknowledgementItem item = view.GetRow(e.RowHandle) as EMVendorAcknowledgementItem;

                    if (item != null) {
                        bool apply = (bool)e.Value;
                        item.ApplyToInvoice = apply;

                        if (apply) {
                            // Remaining balance: what was ordered less what has already been
                            // invoiced, for quantity and for amount.
                            item.InvoiceThisQuantity = item.Quantity - item.InvoicedQty;
                            item.InvoiceThisAmount = item.LineTotal - item.InvoicedPrice;
                        }
                        else {
                            item.InvoiceThisQuantity = 0;
                            item.InvoiceThisAmount = 0;
                        }
                    }

                    view.RefreshData();
                    break;
            }

            isRunning = false;
        }

        /// <summary>
        /// Runs after an item cell has been committed. It checks the quantity against the balance,
        /// fills in a default amount and keeps the Apply flag in step. It then recalculates the
        /// grid balance for any edited column.
        /// </summary>
        private void viewVendorInvoiceAckItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            if (isRunning) return;

            GridView view = sender as GridView;
            EMVendorAcknowledgementItem item = view.GetRow(e.RowHandle) as EMVendorAcknowledgementItem;

            if (item != null) {
                switch (e.Column.FieldName) {
                    case "InvoiceThisQuantity":
                        isRunning = true;

                        decimal qty = Convert.ToDecimal(e.Value);

                        // Warns when the quantity goes over the remaining balance. For example,
                        // Quantity 10, InvoicedQty 4 and an entry of 8 exceeds the balance of 6.
                        // Answering No puts the previous value back and returns early, which skips
                        // the balance recalculation and the refresh below.
                        if (qty > item.Quantity - item.InvoicedQty) {
                            var result = DevExpress.XtraEditors.XtraMessageBox.Show($"You are trying to invoice for a Quantity of {e.Value} which is higher than the balance of {item.Quantity - item.InvoicedQty}. Are you sure you'd like to continue?", "Invoice Quantity Greater than Balance", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result == DialogResult.No) {
                                item.InvoiceThisQuantity = (decimal)e.OldValue;
                                // Must be cleared before the early return, or every later item
                                // edit would be ignored.
                                isRunning = false;
                                return;
                            }
                        }

                        item.InvoiceThisQuantity = qty;
                        if(qty > 0) {
                            // The amount is filled in only when it is still 0. For example, 3 ×
                            // DealerPrice 25 gives 75. An amount the user already entered is kept.
                            if (item.InvoiceThisAmount == 0) item.InvoiceThisAmount = qty * item.DealerPrice;
                            if (!item.ApplyToInvoice) item.ApplyToInvoice = true;
                        }
                        else {
                            item.InvoiceThisAmount = 0;
                            item.ApplyToInvoice = false;
                        }

                        isRunning = false;
                        break;
                    case "InvoiceThisAmount":
                        isRunning = true;

                        decimal amt = Convert.ToDecimal(e.Value);
                        item.InvoiceThisAmount = amt;
                        // A positive amount makes sure the item is applied. A zero or negative
                        // amount leaves the Apply flag and the quantity as they were.
                        if (amt > 0) {
                            if (!item.ApplyToInvoice) item.ApplyToInvoice = true;
                        }

                        isRunning = false;
                        break;
                }

                // Runs for every column edited on an item row, and not only for the two handled
                // above.
                RecalcGridBalance();
                view.RefreshData();
            }
        }
        #endregion
    }
}
