/*
 * A user control for entering or editing a vendor invoice against one purchase order. On load it
 * marks the required editors, awaits LoadDropDowns, and then branches on InvoiceID. For an
 * existing invoice it fills the header, the items-on-invoice grid and the GL postings from the
 * stored record, then loads the items still open to invoice. A new invoice loads only the open
 * items. Open items come from acknowledgements with a balance when UseAcks is set, otherwise from
 * PO items, and each path also fetches the WIP/COG accounts for the items' product types.
 */
using mirevik.CustomizableLayoutControl;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;

namespace mirevik.Project.Modules.Acks___Costing
{
    public partial class VendorInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        public int POID;
        /// <summary>
        /// A value above zero means an existing invoice is being edited; zero or below starts a new
        /// one.
        /// </summary>
        public int InvoiceID;
        private int CorpDivID;
        private EMVendorPurchaseOrder PurchaseOrder;
        private EMCompany RemitTo;
        private int? TermOfSaleDays;
        private bool UseWIP;
        private bool UseAcks;
        private bool isRunning;
        private List<EMAccount> Accounts;
        private List<EMAccountingClasses> Classes;
        private List<EMAccount> WIPCOGAccounts;
        private EMAccount AccruedLiabilitiesAccount;
        private decimal AccruedBalance;
        private decimal OriginalAccruedBalance;
        private bool IsDeposit;
        private SpinEdit txtGridBalanceToApply;
        private int ProjectID = 0;
        private List<PoinvoiceItems> VendorInvoiceItems = new List<PoinvoiceItems>();
        /// <summary>
        /// Posting rows for the invoice, with one row per posting ID. When rows share an ID,
        /// LoadExisting sums their amounts into a single row.
        /// </summary>
        private BindingList<EMVendorInvoiceAccountPosting> GLAccounts = new BindingList<EMVendorInvoiceAccountPosting>();
        private EMAccountingClasses DefaultClass = null;

        private BindingList<EMVendorAcknowledgement> VendorAcknowledgements = new BindingList<EMVendorAcknowledgement>();
        private BindingList<EMVendorPurchaseOrderItem> POItems = new BindingList<EMVendorPurchaseOrderItem>();

        /// <summary>
        /// Holds the posting rows as they stood right after the stored invoice was read, so they
        /// can be compared with later edits.
        /// </summary>
        private List<EMVendorInvoiceAccountPosting> ExistingGLAccounts = new List<EMVendorInvoiceAccountPosting>();

        private List<EMCanadianTaxProfile> CADTaxProfiles = new List<EMCanadianTaxProfile>();

        private List<BaseEdit> RequiredFields = new List<BaseEdit>();

        private bool headerChecked = false;
        public STPOShip ServiceTicketParentForm = null;

        private EMVendorInvoice ExistingInvoice = null;

        public ctlVendorAckAndCosting NewParentForm = null;

        /// <summary>
        /// Pass an invId of zero for a new invoice; the load handler checks InvoiceID &gt; 0 to
        /// tell the two modes apart.
        /// </summary>
        public VendorInvoice(int poId, int corpDivId, int invId)
        {
            InitializeComponent();
            this.POID = poId;
            this.CorpDivID = corpDivId;
            this.InvoiceID = invId;
            layoutControlVendorInvoice.EnableEmanageCustomization();
        }

        private async void VendorInvoice_Load(object sender, EventArgs e)
        {
            // The loading panels stay visible through every awaited step and are hidden only at
            // the end of the handler.
            ShowHideLoadingPanels(true);
            RequiredFields.AddRange(new List<BaseEdit>()
            {
                cboVendor,
                txtInvoiceNumber,
                txtAmount,
                dtInvoiceDate,
                dtDueDate,
            });

            RequiredFields.ForEach(c => ApplyRequiredFields<EMVendorInvoice>(c, layoutControlVendorInvoice, true));

            // This must finish first, because UseAcks is read right after it. LoadExisting also
            // looks up Accounts, Classes and CADTaxProfiles.
            await LoadDropDowns();

            // The toggle only shows the mode. It is disabled in both branches, so the user cannot
            // switch between acknowledgement and PO item invoicing.
            if (UseAcks)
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

            if (InvoiceID > 0)
            {
                xtraTabControlItems.SelectedTabPage = xtraTabItemsOnInvoice;
                xtraTabItemsOnInvoice.PageVisible = true;
                await LoadExisting();
            }
            else
            {
                // A new invoice takes its send-to-accounting default from Functions.UseQuickBooks.
                // The items-on-invoice tab is hidden because nothing has been billed yet.
                tglSendToQB.IsOn = Functions.UseQuickBooks;
                xtraTabItemsOnInvoice.PageVisible = false;
                await LoadItemsToInvoice();
            }
            ShowHideLoadingPanels(false);
        }

        /// <summary>
        /// Replaces the grid's data source and the matching binding-list field with one of two
        /// sources. It swaps the grid's main view to suit that source and refreshes WIPCOGAccounts
        /// from the distinct product types of the loaded items.
        /// </summary>
        private async Task LoadItemsToInvoice()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMVendorInvoiceRepository invRepo = new EMVendorInvoiceRepository(context);

                if (UseAcks)
                {
                    viewVendorInvoiceAckItems.LoadingPanelVisible = true;
                    List<EMVendorAcknowledgement> acks = await invRepo.GetAcknowledgementsWithBalanceToInvoiceAsync(POID);
                    // The chained assignment keeps the field and the grid bound to the same list
                    // instance.
                    gridVendorInvoiceItems.DataSource = VendorAcknowledgements = new BindingList<EMVendorAcknowledgement>(acks);
                    // If setting the main view throws, the code waits two seconds and tries once
                    // more. A second failure is not caught here.
                    try
                    {
                        gridVendorInvoiceItems.MainView = viewVendorInvoiceAcks;
                    }
                    catch
                    {
                        await Task.Delay(2000);
                        gridVendorInvoiceItems.MainView = viewVendorInvoiceAcks;
                    }
                    // Product types are flattened across every item of every acknowledgement and
                    // de-duplicated. For example, items of types A, B and A yield the list A, B.
                    WIPCOGAccounts = await invRepo.GetAccountsForProductTypeAsync(acks.SelectMany(ack => ack.AcknowledgementItems.Select(ai => ai.PurchaseOrderItem.ProductType)).Distinct().ToList(), CorpDivID);
                    viewVendorInvoiceAckItems.LoadingPanelVisible = false;
                }
                else
                {
                    viewVendorInvoicePOItems.LoadingPanelVisible = true;
                    List<EMVendorPurchaseOrderItem> poItems = await invRepo.GetPoItems(POID);
                    gridVendorInvoiceItems.DataSource = POItems = new BindingList<EMVendorPurchaseOrderItem>(poItems);
                    gridVendorInvoiceItems.MainView = viewVendorInvoicePOItems;
                    WIPCOGAccounts = await invRepo.GetAccountsForProductTypeAsync(poItems.Select(x => x.ProductType).Distinct().ToList(), CorpDivID);
                    viewVendorInvoicePOItems.LoadingPanelVisible = false;
                }
                gridVendorInvoiceItems.Refresh();

                await gridTemplateItemsToInvoice.ApplyDefaults();
            }
        }

        private async Task LoadExisting()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMVendorInvoiceRepository billRepo = new EMVendorInvoiceRepository(context);

                viewVendorInvoiceItemsOnInvoice.LoadingPanelVisible = true;
                // If no invoice is found, the header and postings are skipped, but open items are
                // still loaded and RecalcApplied still runs.
                ExistingInvoice = await billRepo.GetVendorInvoiceAsync(InvoiceID);
                viewVendorInvoiceItemsOnInvoice.LoadingPanelVisible = false;

                if (ExistingInvoice != null)
                {
                    txtInvoiceNumber.Text = ExistingInvoice.InvoiceNumber;
                    txtAmount.Value = ExistingInvoice.Amount;
                    dtDueDate.EditValue = ExistingInvoice.DueDate;
                    dtInvoiceDate.EditValue = ExistingInvoice.InvoiceDate;
                    tglSendToQB.IsOn = ExistingInvoice.SendToAccounting;
                    tglSentToQB.IsOn = ExistingInvoice.SentToAccounting;
                    dtPaidOn.EditValue = ExistingInvoice.PaidOn;
                    txtMemo.Text = ExistingInvoice.Memo;
                    cboVendor.EditValue = ExistingInvoice.RemitTo;
                    tglIsCredit.IsOn = ExistingInvoice.IsCredit;
                    tglIsDeposit.IsOn = ExistingInvoice.IsDeposit;

                    if (em7User.CurrentUser.UseGST)
                    {
                        // The GST value is shown when present, otherwise the PST value, otherwise
                        // 0. For example, a null GST with a PST of 5 shows 5.
                        txtTax.Value = ExistingInvoice.GSTTax ?? ExistingInvoice.PSTTax ?? 0;
                        // The template is matched by ID within CADTaxProfiles and stays null when
                        // no profile has that ID.
                        cboGSTPSTTemplate.EditValue = CADTaxProfiles.Where(c => c.ID == ExistingInvoice.CanadianTaxTemplateID).FirstOrDefault();
                    }
                    else
                    {
                        txtTax.Value = ExistingInvoice.Tax;
                    }

                    gridVendorInvoiceItemsOnInvoice.DataSource = ExistingInvoice.InvoiceItems;
                    gridVendorInvoiceItemsOnInvoice.Refresh();

                    foreach (EMVendorInvoiceAccountPosting acc in ExistingInvoice.AccountPostings)
                    {
                        // Postings are merged by posting ID. For example, two postings with ID 7
                        // and amounts 100 and 50 become one row of 150.
                        EMVendorInvoiceAccountPosting existGl = GLAccounts.Where(g => g.ID == acc.ID).FirstOrDefault();

                        if (existGl != null)
                        {
                            existGl.Amount += acc.Amount;
                        }
                        else
                        {
                            EMVendorInvoiceAccountPosting glAccount = new EMVendorInvoiceAccountPosting()
                            {
                                ID = acc.ID,
                                Amount = acc.Amount,
                                Account = Accounts.Where(a => a.ID == acc.AccountId).FirstOrDefault(),
                                Class = acc.ClassId != null ? Classes.Where(c => c.ID == acc.ClassId).FirstOrDefault() : null
                            };
                            GLAccounts.Add(glAccount);
                        }
                    }

                    // Records the postings as they stood when loaded, after duplicate IDs have
                    // been merged.
                    ExistingGLAccounts.AddRange(GLAccounts);

                    gridVendorInvoiceAccounts.RefreshDataSource();
                }
            }

            // An existing invoice also gets the list of items still open to invoice. RecalcApplied
            // runs last, once both item grids and the postings are filled.
            await LoadItemsToInvoice();

            RecalcApplied();
        }
    }
}
