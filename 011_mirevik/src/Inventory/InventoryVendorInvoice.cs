/*
 * Runs a DevExpress WinForms control for entering or reviewing a vendor invoice against a purchase
 * order, within one corporate division. The constructor stores the purchase order, division and
 * invoice IDs, and the Load handler then drives everything else in order. It marks the required
 * editors, awaits the header load, sets the acknowledgement toggle from UseAcks, and then either
 * loads the existing invoice or the items still to be invoiced. Each Load method opens its own
 * EMDataContext, fills a cached list field and binds that list to a lookup or drop-down editor.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using mirevik.CustomizableLayoutControl;
using mirevik.Grid_Template;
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

namespace mirevik.Inventory
{
    public partial class InventoryVendorInvoice : XtraUserControl
    {
        // General
        public int POID;
        /// <summary>
        /// A value of zero or less means a new invoice. The Load handler treats only values above
        /// zero as an existing invoice to open and load.
        /// </summary>
        public int InvoiceID;
        /// <summary>
        /// Scopes every lookup in this control. Accounts, classes, the default class, Canadian tax
        /// profiles and the company lookup are all filtered by this division ID.
        /// </summary>
        int CorpDivID;
        jalvoTec.BusinessObjects.EMVendorPurchaseOrder PurchaseOrder = null;
        jalvoTec.BusinessObjects.EMCompany RemitTo = null;
        jalvoTec.BusinessObjects.EMAccountingClasses DefaultClass = null;
        List<PoinvoiceItems> VendorInvoiceItems = new List<PoinvoiceItems>();

        int? TermOfSaleDays = null;
        /// <summary>
        /// Starts false and is read in the Load handler only after the header load has been
        /// awaited. It decides whether the final-invoice toggle is shown and what tglUseAcks
        /// displays.
        /// </summary>
        bool UseAcks = false;

        bool isRunning = false;

        /// <summary>
        /// Stays null until LoadAccounts runs, then holds the active inventory accounts that back
        /// the account lookup in the accounts grid.
        /// </summary>
        List<EMAccount> Accounts = null;
        /// <summary>
        /// Stays null until LoadClasses runs. DefaultClass is only ever picked from this list, so a
        /// class missing here can never become the default.
        /// </summary>
        List<EMAccountingClasses> Classes = null;
        List<EMAccount> InventoryAccounts = null;

        // Accounting
        BindingList<EMVendorInvoiceAccountPosting> GLAccounts = new BindingList<EMVendorInvoiceAccountPosting>();
        List<EMVendorInvoiceAccountPosting> ExistingGLAccounts = new List<EMVendorInvoiceAccountPosting>();
        bool headerChecked = false;
        bool IsDeposit = false;


        // Data for Ack Grid
        BindingList<EMVendorAcknowledgement> VendorAcknowledgements = new BindingList<EMVendorAcknowledgement>();
        private EMVendorInvoice ExistingInvoice = null;
        public ctlVendorAckAndCosting NewParentForm = null;

        // Data for PO Grid
        BindingList<EMVendorPurchaseOrderItem> POItems = new BindingList<EMVendorPurchaseOrderItem>();

        // Canadian Taxes
        List<EMCanadianTaxProfile> CADTaxProfiles = new List<EMCanadianTaxProfile>();

        /// <summary>
        /// Filled in the Load handler with the vendor, invoice number, amount, invoice date and due
        /// date editors, and each one is passed to ApplyRequiredFields.
        /// </summary>
        List<BaseEdit> RequiredFields = new List<BaseEdit>();

        /// <summary>
        /// Stays null unless LoadMyCompany finds a company ID above zero for CorpDivID among the
        /// logged-in user's corporate divisions.
        /// </summary>
        public EMCompany MyCompany = null;

        // Controls
        private IContainer components = null;
        private LayoutControl layoutControlInventoryVendorInvoice;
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
        private ComboBoxEdit cboFreightType;
        private SpinEdit txtFreightAmount;
        private LayoutControlItem layoutItemFreightType;
        private LayoutControlItem layoutItemFreightAmount;

        /// <summary>
        /// Only stores the three IDs; no data is loaded here. The load methods read POID, CorpDivID
        /// and InvoiceID later, when the control's Load handler fires, so these must be set before
        /// the control is shown.
        /// </summary>
        public InventoryVendorInvoice(int poId, int corpDivId, int invId)
        {
            InitializeComponent();
            POID = poId;
            CorpDivID = corpDivId;
            InvoiceID = invId;
            // Called after InitializeComponent because the layout control only exists once that
            // call has created it.
            layoutControlInventoryVendorInvoice.EnableEmanageCustomization();
        }

        /// <summary>
        /// Async void event handler. The loading panels stay visible across all awaited loads and
        /// are hidden only after the branch for a new or existing invoice has finished. The header
        /// load is awaited before UseAcks is read, so the acknowledgement setup reflects whatever
        /// state that load leaves behind.
        /// </summary>
        private async void VendorInvoice_Load(object sender, EventArgs e)
        {
            ShowHideLoadingPanels(true);

            // Add required fields and apply logic
            RequiredFields.AddRange(new List<BaseEdit>()
            {
                cboVendor, txtInvoiceNumber, txtAmount, dtInvoiceDate, dtDueDate
            });
            // Applies the required-field logic for EMVendorInvoice to each editor in turn. It
            // passes the layout control and true for every one of them.
            RequiredFields.ForEach(c => ApplyRequiredFields<EMVendorInvoice>(c, layoutControlInventoryVendorInvoice, true));
            // LOAD Base Information
            await LoadInvoiceDetailHeaderInformation();

            // Check Acks
            if (UseAcks)
            {
                // With acknowledgements in use, the final-invoice item is hidden and the toggle
                // shows true.
                layoutItemFinalInvoice.Visibility = LayoutVisibility.Never;
                tglUseAcks.EditValue = true;
                tglUseAcks.Enabled = false;
            }
            else
            {
                layoutItemFinalInvoice.Visibility = LayoutVisibility.Always;
                tglUseAcks.EditValue = false;
                // The toggle is disabled in both branches, so it only displays the mode and cannot
                // be switched by the user.
                tglUseAcks.Enabled = false;
            }

            // An invoice ID above zero opens the items-on-invoice tab and loads that invoice.
            // Otherwise the tab is hidden, the send-to-QuickBooks toggle takes its default from
            // Functions.UseQuickBooks, and the items still to invoice are loaded.
            if (InvoiceID > 0)
            {
                xtraTabControlItems.SelectedTabPage = xtraTabItemsOnInvoice;
                xtraTabItemsOnInvoice.PageVisible = true;
                await LoadExisting();
            }
            else
            {
                tglSendToQB.IsOn = Functions.UseQuickBooks;
                xtraTabItemsOnInvoice.PageVisible = false;
                await LoadItemsToInvoice();
            }
            ShowHideLoadingPanels(false);
        }

        #region Loads
        /// <summary>
        /// Loads the active inventory accounts for the division, passing the current user's
        /// AccountDisplay flag. It then binds them to the grid's account lookup, keyed by ID.
        /// </summary>
        public async Task LoadAccounts()
        {
            using (EMDataContext context = new EMDataContext())
            {
                // LOAD Accounts
                EMAccountRepository accountRepo = new EMAccountRepository(context);
                Accounts = await accountRepo.GetActiveInventoryAccounts(CorpDivID, em7User.CurrentUser.AccountDisplay);

                // The same flag picks the display member. For example, AccountDisplay true shows
                // the AccountDisplayByNumber property under the header "Account", while false
                // shows AccountDisplayByName.
                string accDisp = em7User.CurrentUser.AccountDisplay ? "AccountDisplayByNumber" : "AccountDisplayByName";
                LookUpColumnInfo[] accCols = new LookUpColumnInfo[]
                {
                new LookUpColumnInfo(accDisp, "Account"),
                };
                
                subs.LoadDevExpressRepositoryLookUpEdit(cboGridAccount, Accounts, accCols, "ID", accDisp, 0);
            }
        }

        /// <summary>
        /// Contains no await, so despite the async signature all of its work completes
        /// synchronously before the returned task finishes.
        /// </summary>
        public async Task LoadClasses()
        {
            using (EMDataContext context = new EMDataContext())
            {
                // LOAD Classes
                EMAccountingClassesRepository classRepo = new EMAccountingClassesRepository(context);
                Classes = classRepo.GetAllAccountingClassesForDropDown(CorpDivID);

                LookUpColumnInfo[] classDisplayColumns = new LookUpColumnInfo[]
                {
                new LookUpColumnInfo("ClassFullName", "Name"),
                };

                // Binds the classes to the grid's class lookup, keyed by ID and showing
                // ClassFullName under the header "Name".
                subs.LoadDevExpressRepositoryLookUpEdit(cboGridClass, Classes, classDisplayColumns, "ID", "ClassFullName", 0);

                // The division's default class is only looked up when at least one class was
                // loaded.
                if (Classes.Any())
                {
                    // If no division row matches, FirstOrDefault on an int? yields null. A null or
                    // non-positive DefaultClass value leaves the DefaultClass field as it was.
                    int? defaultClass = context.CorporateDivision.Where(c => c.CorporateDivisionId == CorpDivID).Select(c => c.DefaultClass).FirstOrDefault();
                    if (defaultClass.HasValue && defaultClass > 0)
                        DefaultClass = Classes.Where(c => c.ID == defaultClass).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Returns at once for users without UseGST, leaving the tax template item in whatever
        /// visibility it already had. Otherwise it shows that item, loads every tax profile for the
        /// division together with its rates and accounts, and binds them to the template drop-down.
        /// </summary>
        public async Task LoadCanadianTaxes()
        {
            // Exit if Not Canadian
            if (!em7User.CurrentUser.UseGST) return;
            using (EMDataContext context = new EMDataContext())
            {
                // Used to display and hide the tax fields easier
                layoutItemGSTPSTTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                
                // Get ALL Canadian Tax Profiles with Accounts & Rates                
                EMCanadianTaxProfileRepository gstRepo = new EMCanadianTaxProfileRepository(context);
                CADTaxProfiles = await gstRepo.GetAllWithRatesAndAccountsAsync(CorpDivID);
                // The drop-down shows the Name, GST and PST columns, and uses ID as the key and
                // Name as the display text.
                LookUpColumnInfo[] cadCols = new LookUpColumnInfo[]
                {
                new LookUpColumnInfo("Name"),
                new LookUpColumnInfo("GST"),
                new LookUpColumnInfo("PST"),
                };
                // Load Tax Profiles
                subs.LoadDevExpressDropDown(cboGSTPSTTemplate, CADTaxProfiles, cadCols, "ID", "Name", 0);
                // Check the vendor's default tax profile
                if (cboVendor.EditValue != null)
                {
                    EMCompany selectedVendor = cboVendor.EditValue as EMCompany;
                    // The template is preselected only when a vendor is chosen, that vendor has a
                    // PayableCanadianTaxID, and that ID matches one of the loaded profiles. In
                    // every other case the current template selection is left unchanged.
                    if (selectedVendor.PayableCanadianTaxID.HasValue)
                    {
                        // Check if value
                        EMCanadianTaxProfile defaultTemplate = CADTaxProfiles.Where(c => c.ID == selectedVendor.PayableCanadianTaxID).FirstOrDefault();
                        if (defaultTemplate != null)
                        {
                            // Assigns the profile object itself rather than its ID.
                            cboGSTPSTTemplate.EditValue = defaultTemplate;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Takes the company ID from the logged-in user's in-memory corporate division list rather
        /// than querying the context. It then fetches that company with its zip and tax data.
        /// </summary>
        public async Task LoadMyCompany()
        {
            using (EMDataContext context = new EMDataContext())
            {
                EMCompanyRepository compRepo = new EMCompanyRepository(context);
                int? curCompId = Globals.LoggedInUser.CorporateDivisions.Where(c => c.ID == CorpDivID).Select(c => c.MyCompany).FirstOrDefault();
                // A lifted comparison on int? is false for null, so both a missing division and a
                // zero company ID skip the fetch and leave MyCompany unchanged.
                if (curCompId > 0)
                {
                    MyCompany = await compRepo.GetCompanyWithZipAndTaxAsync((int)curCompId);
                }
            }
        }

        #endregion
    }
}
