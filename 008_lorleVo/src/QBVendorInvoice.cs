/*
 * A user control for entering a new vendor invoice against a purchase order, or for showing and
 * editing an existing one. The constructor only stores the ids, and the Load handler does the
 * work. It marks the required editors, awaits Subs_LoadAsync, fixes the acknowledgement toggle to
 * match UseAcks, and then follows one of two paths. When InvoiceID is positive, LoadExisting fills
 * the editors and the account postings and then loads the items still open to invoice; otherwise
 * only the items still open to invoice are loaded. Those items come either from acknowledgements
 * with a balance or from the PO's items, depending on UseAcks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using jalvoTec;
using jalvoTec.Repositories;
using DevExpress.XtraGrid.Views.Base;
using jalvoTec.BusinessObjects;
using mirevik.Grid_Template;

namespace lorleVo
{
    public partial class QBVendorInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// InvoiceID greater than zero means an existing invoice is being edited, and the Load
        /// handler branches on exactly that test; zero or a negative value means a new invoice.
        /// </summary>
        public int POID, InvoiceID;
        private int CorpDivID;
        private int ProjectID = 0;

        private EMVendorPurchaseOrder PurchaseOrder = null;
        private EMCompany RemitTo = null;

        private List<PoinvoiceItems> VendorInvoiceItems = new List<PoinvoiceItems>();
        private System.Nullable<int> TermOfSaleDays = null;
        private bool UseWIP = false;
        /// <summary>
        /// Picks the source of invoiceable items: acknowledgements when true, plain PO items when
        /// false. It is read only after Subs_LoadAsync has been awaited in the Load handler.
        /// </summary>
        private bool UseAcks = false;
        private bool isRunning = false;

        /// <summary>
        /// Account posting rows. In LoadExisting, postings that share an ID are merged into one
        /// row, so each ID appears once here.
        /// </summary>
        private BindingList<EMVendorInvoiceAccountPosting> GLAccounts = new BindingList<EMVendorInvoiceAccountPosting>();
        private List<EMAccount> Accounts;
        private List<EMAccountingClasses> Classes;
        /// <summary>
        /// Accounts fetched for the product types (acknowledgement mode) or parts categories (PO
        /// item mode) of the items being invoiced. It is replaced each time LoadItemsToInvoice
        /// runs.
        /// </summary>
        private List<EMAccount> WIPCOGAccounts;
        private EMAccountingClasses DefaultClass = null;
        private EMAccount AccruedLiabilitiesAccount;
        private decimal AccruedBalance = 0M;
        private decimal OriginalAccruedBalance = 0M;
        
        /// <summary>
        /// VendorAcknowledgements and POItems are the lists bound to gridVendorInvoiceItems in the
        /// two modes. LoadItemsToInvoice assigns the same new instance to the field and to the
        /// grid, so grid edits show up in these fields.
        /// </summary>
        private BindingList<EMVendorAcknowledgement> VendorAcknowledgements = new BindingList<EMVendorAcknowledgement>();
        private BindingList<EMVendorPurchaseOrderItem> POItems = new BindingList<EMVendorPurchaseOrderItem>();
        /// <summary>
        /// Holds the posting rows as they were when the existing invoice was loaded. They are the
        /// same objects as in GLAccounts, so changes to a row's fields show in both lists.
        /// </summary>
        private List<EMVendorInvoiceAccountPosting> ExistingGLAccounts = new List<EMVendorInvoiceAccountPosting>();

        private List<EMCanadianTaxProfile> CADTaxProfiles = new List<EMCanadianTaxProfile>();

        /// <summary>
        /// Editors that must hold a value before saving: vendor, invoice number, amount, invoice
        /// date and due date.
        /// </summary>
        private List<DevExpress.XtraEditors.BaseEdit> RequiredFields = new List<DevExpress.XtraEditors.BaseEdit>();

        bool headerChecked = false;

        private bool IsDeposit = false;

        /// <summary>
        /// Stays null for a new invoice, and also when the lookup by InvoiceID finds nothing.
        /// </summary>
        EMVendorInvoice ExistingInvoice = null;

        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControlVendorInvoice;
        private LayoutControlGroup Root;
        private DateEdit dtDueDate;
        private DateEdit dtInvoiceDate;
        private TextEdit txtInvoiceNumber;
        private GridTemplateControl gridTemplateItemsToInvoice;
        private GridTemplateControl gridTemplateAccounts;
        private LayoutControlItem layoutItemAccounts;
        private SpinEdit txtTax;
        private SpinEdit txtAmount;
        private LookUpEdit cboVendor;
        private MemoEdit txtVendorInfo;
        private LayoutControlGroup layoutGroupVendor;
        private LayoutControlItem layoutItemVendor;
        private LayoutControlItem layoutItemVendorInfo;
        private LayoutControlGroup layoutGroupInvoiceInfo;
        private LayoutControlItem layoutItemInvNumber;
        private LayoutControlItem layoutItemInvoiceDate;
        private LayoutControlItem layoutItemDueDate;
        private LayoutControlItem layoutItemAmount;
        private LayoutControlItem layoutItemTax;
        private LayoutControlItem layoutItemGSTPSTTemplate;
        private LayoutControlGroup layoutGroupAccounts;
        private ToggleSwitch tglSentToQB;
        private ToggleSwitch tglSendToQB;
        private DateEdit dtPaidOn;
        private LayoutControlItem layoutItemPaidOn;
        private LayoutControlItem layoutItemAppliedAmount;
        private LayoutControlItem layoutItemRemaining;
        private LayoutControlItem layoutItemSendToQB;
        private LayoutControlItem layoutItemSentToQB;
        private ToggleSwitch tglMapToQB;
        private ToggleSwitch tglUseAcks;
        private LayoutControlItem layoutItemUseAcks;
        private LayoutControlItem layoutItemQBMapping;
        private SimpleButton btnSave;
        private LayoutControlItem layoutItemSave;
        private GridControl gridVendorInvoiceAccounts;
        private GridView viewVendorInvoiceAccounts;
        private LayoutControlGroup layoutGroupItems;
        private EmptySpaceItem emptySpaceItem4;
        private GridControl gridVendorInvoiceItems;
        private GridColumn colAccountsAmount;
        private GridColumn colAccountsAccount;
        private RepositoryItemLookUpEdit cboGridAccount;
        private GridColumn colAccountsClass;
        private RepositoryItemLookUpEdit cboGridClass;
        private TextEdit txtAttention;
        private LayoutControlItem layoutItemAttn;
        private GridColumn colAccountsDelete;
        private RepositoryItemButtonEdit btnDeleteAccount;
        private LayoutControlGroup layoutGroupOtherInfo;
        private ToggleSwitch tglFinalInvoice;
        private LayoutControlItem layoutItemFinalInvoice;
        private SplitterItem splitterItem2;
        private ButtonEdit btnCreateDeposit;
        private LayoutControlItem layoutItemDeposit;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnApplyAccountPostings;
        private LayoutControlItem layoutItemApplyAccounts;
        private GridView viewVendorInvoiceAcks;
        private GridColumn colAckApply;
        private GridColumn colAckID;
        private GridColumn colAckNumber;
        private GridColumn colAckNote;
        private GridColumn colAckAckShipDate;
        private GridColumn colAckCreateDate;
        private GridColumn colAckCost;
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
        private GridColumn colAckItemsInvoiceThisAmount;
        private RepositoryItemSpinEdit txtInvoiceThisQty;
        private RepositoryItemSpinEdit txtInvoiceThisAmount;
        private RepositoryItemCheckEdit chkGridAcksApply;
        private LookUpEdit cboGSTPSTTemplate;
        private EmptySpaceItem emptySpaceItem2;
        private TextEdit txtAppliedAmount;
        private TextEdit txtRemaining;
        private RepositoryItemSpinEdit txtAccountGridAmount;
        private XtraTabControl xtraTabControlItems;
        private XtraTabPage xtraTabItemsToInvoice;
        private XtraTabPage xtraTabItemsOnInvoice;
        private LayoutControlItem layoutItemItemPages;
        private GridTemplateControl gridTemplateItemsOnInvoice;
        private GridControl gridVendorInvoiceItemsOnInvoice;
        private GridView viewVendorInvoiceItemsOnInvoice;
        private GridColumn colInvoicedItemsID;
        private GridColumn colInvoicedItemsCost;
        private GridColumn colInvoicedItemsQuantity;
        private GridColumn colInvoicedItemsAccountID;
        private GridColumn colInvoicedItemsPartNumber;
        private GridColumn colInvoicedItemsDescription;
        private GridColumn colInvoicedItemsExtendedPartNumber;
        private GridColumn colInvoicedItemsPartNumberDescription;
        private GridColumn colAckItemsBalanceQuantity;
        private GridColumn colAckItemsBalanceAmount;
        private GridColumn colAckItemsInvoicedAmount;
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
        private DXValidationProvider dxValidator;
        private MemoEdit txtMemo;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlGroup layoutGroupMemo;
        private LayoutControlItem layoutItemMemo;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem7;
        private SpinEdit txtGridBalanceToApply;
        private LayoutControlItem layoutItemBalanceToApply;
        private EmptySpaceItem emptySpaceItem8;
        private GridColumn colInvoiceItemsExtCost;
        private ToggleSwitch tglIsCredit;
        private ToggleSwitch tglIsDeposit;
        private LayoutControlItem layoutItemIsDeposit;
        private LayoutControlItem layoutItemIsCredit;

        /// <summary>
        /// Only stores the ids. No data is read until the control's Load handler runs, so these
        /// values must be set before the control is shown.
        /// </summary>
        public QBVendorInvoice(int poId, int corpDivId, int invId)
        {
            InitializeComponent();
            POID = poId;
            CorpDivID = corpDivId;
            InvoiceID = invId;
        }

        /// <summary>
        /// An async void event handler: the loading panel stays visible from the first line until
        /// the last await finishes.
        /// </summary>
        private async void VendorInvoice_Load(object sender, EventArgs e)
        {
            ShowHideLoadingPanels(true);
            RequiredFields.AddRange(new List<DevExpress.XtraEditors.BaseEdit>
            {
                cboVendor,
                txtInvoiceNumber,
                txtAmount,
                dtInvoiceDate,
                dtDueDate
            });
            // Each required editor is registered through ApplyRequiredFields against the layout
            // control, typed to EMVendorInvoice.
            RequiredFields.ForEach(c => ApplyRequiredFields<EMVendorInvoice>(c, layoutControlVendorInvoice, true));

            // Must finish before the checks below, because UseAcks and the lookup lists used by
            // the later loads are read afterwards.
            await Subs_LoadAsync();
            
            // The toggle is disabled in both branches, so it only displays the mode and cannot
            // change it. The final-invoice option is shown only when acknowledgements are not
            // used.
            if(UseAcks)
            {
                layoutItemFinalInvoice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                tglUseAcks.EditValue = true;
                tglUseAcks.Enabled = false;
            }
            else
            {
                layoutItemFinalInvoice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                tglUseAcks.EditValue = false;
                tglUseAcks.Enabled = false;
            }

            // Editing path. The "on invoice" tab is shown and selected so the already-invoiced
            // items are visible first; LoadExisting then also loads the items still open to
            // invoice.
            if(InvoiceID > 0)
            {
                xtraTabControlItems.SelectedTabPage = xtraTabItemsOnInvoice;
                xtraTabItemsOnInvoice.PageVisible = true;
                await LoadExisting();
            }
            else
            {
                // A new invoice defaults to being sent and has no invoiced items yet, so the "on
                // invoice" tab is hidden.
                tglSendToQB.IsOn = true;
                xtraTabItemsOnInvoice.PageVisible = false;
                await LoadItemsToInvoice();
            }
            ShowHideLoadingPanels(false);
        }

        /// <summary>
        /// Opens its own data context for this call only and disposes it at the end. The grid's
        /// data source and main view are switched together, so the columns match the bound type for
        /// whichever mode UseAcks selects.
        /// </summary>
        private async Task LoadItemsToInvoice()
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMVendorInvoiceRepository invRepo = new EMVendorInvoiceRepository(context);
                if (UseAcks)
                {
                    viewVendorInvoiceAckItems.LoadingPanelVisible = true;
                    // Only acknowledgements that still have a balance to invoice on this PO are
                    // returned.
                    var acks = await invRepo.GetAcknowledgementsWithBalanceToInvoiceAsync(POID);
                    gridVendorInvoiceItems.DataSource = VendorAcknowledgements = new BindingList<EMVendorAcknowledgement>(acks);
                    gridVendorInvoiceItems.MainView = viewVendorInvoiceAcks;
                    // Product types are gathered from every acknowledgement item through its PO
                    // item. An item with no PO item contributes null, and Distinct keeps a single
                    // null. For example, items with types A, A and no PO item give the list [A,
                    // null].
                    WIPCOGAccounts = await invRepo.GetAccountsForProductTypeAsync(acks.SelectMany(ack => ack.AcknowledgementItems.Select(ai => ai.PurchaseOrderItem?.ProductType)).Distinct().ToList(), CorpDivID);
                    viewVendorInvoiceAckItems.LoadingPanelVisible = false;
                }
                else
                {
                    viewVendorInvoicePOItems.LoadingPanelVisible = true;
                    var poItems = await invRepo.GetPoItems(POID);
                    gridVendorInvoiceItems.DataSource = POItems = new BindingList<EMVendorPurchaseOrderItem>(poItems);
                    gridVendorInvoiceItems.MainView = viewVendorInvoicePOItems;
                    // In PO item mode the account lookup is keyed on PartsCategory, not
                    // ProductType. For example, categories X, Y, X give [X, Y].
                    WIPCOGAccounts = await invRepo.GetAccountsForProductTypeAsync(poItems.Select(i => i.PartsCategory).Distinct().ToList(), CorpDivID);
                    viewVendorInvoicePOItems.LoadingPanelVisible = false;
                }
                gridVendorInvoiceItems.Refresh();
                // Runs after the data source and main view are set, so the grid template's
                // defaults apply to the view actually in use.
                await gridTemplateItemsToInvoice.ApplyDefaults();
            }
        }

        /// <summary>
        /// Expects Accounts, Classes and CADTaxProfiles to be filled already, since the matching
        /// below only reads them. Anything unmatched comes out as null rather than an error.
        /// </summary>
        private async Task LoadExisting()
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMVendorInvoiceRepository billRepo = new EMVendorInvoiceRepository(context);
                viewVendorInvoiceItemsOnInvoice.LoadingPanelVisible = true;
                ExistingInvoice = await billRepo.GetVendorInvoiceAsync(InvoiceID);
                viewVendorInvoiceItemsOnInvoice.LoadingPanelVisible = false;
                // When no invoice is found, the editors and posting grid are left as they are, but
                // the items to invoice are still loaded below.
                if(ExistingInvoice != null)
                {
                    txtInvoiceNumber.Text = ExistingInvoice.InvoiceNumber;
                    txtAmount.Value = ExistingInvoice.Amount;
                    dtDueDate.EditValue = ExistingInvoice.DueDate;
                    dtInvoiceDate.EditValue = ExistingInvoice.InvoiceDate;
                    tglSendToQB.IsOn = ExistingInvoice.SendToAccounting;
                    tglSentToQB.IsOn = ExistingInvoice.SentToAccounting;
                    dtPaidOn.EditValue = ExistingInvoice.PaidOn;
                    txtMemo.Text = ExistingInvoice.Memo;
                    // The vendor lookup's value is set to the invoice's RemitTo value.
                    cboVendor.EditValue = ExistingInvoice.RemitTo;
                    tglIsCredit.IsOn = ExistingInvoice.IsCredit;
                    tglIsDeposit.IsOn = ExistingInvoice.IsDeposit;
                    // In GST mode the single tax box shows GSTTax, falling back to PSTTax and then
                    // to zero. For example, GST null and PST 12.50 gives 12.50, and both null
                    // gives 0.00. The tax template is picked by matching its ID, or null if no
                    // profile matches.
                    if(em7User.CurrentUser.UseGST)
                    {
                        txtTax.Value = ExistingInvoice.GSTTax ?? (ExistingInvoice.PSTTax ?? 0.00M);
                        cboGSTPSTTemplate.EditValue = CADTaxProfiles.Where(c => c.ID == ExistingInvoice.CanadianTaxTemplateID).FirstOrDefault();
                    }
                    else
                    {
                        txtTax.Value = ExistingInvoice.Tax;
                    }
                    // The invoiced items are bound directly from the loaded invoice to the "on
                    // invoice" grid.
                    gridVendorInvoiceItemsOnInvoice.DataSource = ExistingInvoice.InvoiceItems;
                    gridVendorInvoiceItemsOnInvoice.Refresh();

                    // Postings are merged by posting ID. If two postings both have ID 7 with
                    // amounts 100 and 25, one row with amount 125 results. The account and class
                    // of that row come from the first posting with the ID.
                    foreach (var acc in ExistingInvoice.AccountPostings)
                    {
                        var existGl = GLAccounts.Where(g => g.ID == acc.ID).FirstOrDefault();
                        if (existGl != null)
                        {
                            existGl.Amount = existGl.Amount + acc.Amount;
                        }
                        else
                        {
                            EMVendorInvoiceAccountPosting glAccount = new EMVendorInvoiceAccountPosting()
                            {
                                ID = acc.ID,
                                Amount = acc.Amount,
                                Account = Accounts.Where(a => a.ID == acc.AccountId).FirstOrDefault(),
                                Class = acc.ClassId == null ? null : Classes.Where(c => c.ID == acc.ClassId).FirstOrDefault(),
                            };
                            GLAccounts.Add(glAccount);
                        }
                    }
                    // Captured after merging, so the snapshot holds one row per posting ID. It
                    // also includes any rows already in GLAccounts before this loop.
                    ExistingGLAccounts.AddRange(GLAccounts);
                    // GLAccounts is a BindingList, and RefreshDataSource redraws the grid bound to
                    // it once after all rows have been added.
                    gridVendorInvoiceAccounts.RefreshDataSource();
                }
            }
            // Runs even when the invoice was not found, so the items still open to invoice are
            // always loaded in edit mode. RecalcApplied comes last, after both the postings and
            // the items are in place.
            await LoadItemsToInvoice();
            RecalcApplied();
        }
    }
}
