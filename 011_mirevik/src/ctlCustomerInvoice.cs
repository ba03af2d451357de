/*
 * Hosts the editor for one customer invoice on a project order, built on DevExpress layout, grid
 * and editor controls. The constructor stores the invoice, project, order and division ids, and
 * the Load handler then fills the billing types. For a new invoice it may offer to replace the
 * order's tax rate before awaiting OnLoadInvoiceAsync. The Invoice business object holds the
 * amounts and GL postings: ShowInvoice, ShowAmounts and ShowGLBalance copy its values into the
 * editors, and Recalculate with BindPostings rebuilds the postings grid from it. The isLoading
 * flag is raised for the whole load and while ShowAmounts writes editor values. Query<T> runs a
 * database call on a pool thread with its own data context.
 */
#region Using Directives
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using mirevik.CustomizableLayoutControl;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
#endregion

namespace mirevik
{
    public partial class ctlCustomerInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        private const int InvoicePanelWidth = 800, LineItemPanelWidth = 700;
        public TempInvoiceWindow tmpInv;
        
        /// <summary>
        /// Set once in the constructor; an invoiceId of 0 marks a new invoice, which makes Load
        /// offer the tax-rate prompt.
        /// </summary>
        private readonly int invoiceId, orderId, corpDivId;
        private readonly ProjectMainForm projectWindow;
        private readonly EMCorporateDivision corpDiv;
        private int projectId;
        private int? termOfSaleDays = null;
        /// <summary>
        /// qbTax decides whether tax codes and sales tax items are loaded and whether the tax
        /// columns of the GL grid stay visible; isLoading is true during Load and while ShowAmounts
        /// pushes values.
        /// </summary>
        private bool qbTax = false, isLoading;

        private System.Windows.Forms.Panel pnlQBInfo;
        private DevExpress.XtraEditors.SpinEdit glAppliedAmount;
        private LayoutControlItem layoutItemAppliedAmount;
        private LayoutControlItem layoutItemAmountRemaining;
        private LayoutControlItem layoutItemDeposit;
        private DevExpress.XtraEditors.SplitContainerControl splitLineItems;
        private Grid_Template.GridTemplateControl gridTemplateInvoiceItems;
        private DevExpress.XtraGrid.GridControl gridInvoiceLineItems;
        private GridView viewInvoiceLineItems;
        private DevExpress.XtraEditors.SimpleButton btnClearInvoiceLineItems;
        private GridColumn itemViewPartNumber;
        private GridColumn itemViewDescription;
        private GridColumn itemViewQuantity;
        private GridColumn itemViewPriceEach;
        private GridColumn itemViewLineTotal;
        private GridColumn itemViewTax;
        private GridColumn itemViewVendorName;
        private GridColumn itemViewApply;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelect;
        private GridColumn itemViewProjectOrderLineItemId;
        private LayoutControl layoutControlInvoiceByLine;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutItemLineItemGrid;
        private LayoutControlItem layoutItemClearLines;
        private DevExpress.XtraEditors.CheckEdit chkUseInvoiceByLineItem;
        private DevExpress.XtraEditors.CheckEdit chkApplyWIP;
        private DevExpress.XtraEditors.CheckEdit chkUseAccruedLiabilities;
        private DevExpress.XtraEditors.CheckEdit chkApplyDeposit;
        private DevExpress.XtraEditors.CheckEdit chkShowPartNumOnInvoice;
        private DevExpress.XtraEditors.TextEdit txtBillToAttn;
        private DevExpress.XtraEditors.TextEdit txtInvoiceNumber;
        private DevExpress.XtraEditors.TextEdit txtInvoiceName;
        public DevExpress.XtraEditors.ComboBoxEdit cboBillingType;
        private LayoutControl layoutControlInvoiceMain;
        private LayoutControlGroup layoutGroupMain;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutItemBillAttn;
        private LayoutControlItem layoutItemInvoiceNumber;
        private LayoutControlItem layoutItemInvoiceName;
        private LayoutControlItem layoutItemBillType;
        private LayoutControlItem layoutItemBillTo;
        private LayoutControlItem layoutItemConvertWip;
        private LayoutControlItem layoutItemAccruedLiabilities;
        private LayoutControlItem layoutItemApplyDeposit;
        private LayoutControlItem layoutItemPartsOnInvoice;
        private LayoutControlItem layoutItemInvoiceByLine;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutItemCustomerPO;
        private EmptySpaceItem emptySpaceItem8;
        private EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.CheckEdit chkSentToQB;
        private DevExpress.XtraEditors.CheckEdit chkShowInQB;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndPrint;
        private DevExpress.XtraEditors.SimpleButton btnViewVendorPostings;
        public DevExpress.XtraEditors.SimpleButton btnSaveAndClose;
        private GridColumn itemViewNote;
        private DevExpress.XtraEditors.LookUpEdit cboGLAccount;
        private DevExpress.XtraEditors.LookUpEdit cboGLClass;
        private LayoutControl layoutControlQBPanel;
        private LayoutControlGroup layoutlGroupQBPanel;
        private LayoutControlItem layoutItemGLAccount;
        private LayoutControlItem layoutItemClass;
        private LayoutControlItem layoutItemViewVendorPostings;
        private LayoutControlItem layoutItemSaveAndClose;
        private LayoutControlItem layoutItemSaveAndPrint;
        private DevExpress.XtraEditors.SimpleButton btnApplyBreakout;
        private LayoutControlItem layoutItemLineItemGridApply;
        private DevExpress.XtraEditors.TextEdit txtTotalSelected;
        private LayoutControlItem layoutItemTotalSelected;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceByLineHelp;
        private LayoutControlItem layoutItemInvoiceLineHelp;
        private DevExpress.XtraEditors.CheckEdit chkShowStatement;
        private LayoutControlItem layoutItemShowStatement;
        private DevExpress.XtraEditors.LookUpEdit cboBillTo;
        private IContainer components;
        private DevExpress.XtraEditors.ComboBoxEdit cboSalesTaxItem;
        private LayoutControlItem layoutItemQBTaxItem;
        private DevExpress.XtraEditors.SpinEdit glTotalAmount;
        private DevExpress.XtraEditors.SpinEdit txtAmountToPost;
        private LayoutControlItem layoutItemAmountToPost;
        private LayoutControlItem layoutItemInvoiceDate;
        private DevExpress.XtraEditors.DateEdit dtDueDate;
        private LayoutControlItem layoutItemDueDate;
        private DevExpress.XtraEditors.SpinEdit txtDeposits;
        private DevExpress.XtraEditors.SpinEdit txtAmountDue;
        private LayoutControlItem layoutItemAmountDue;
        private DevExpress.XtraEditors.SpinEdit txtUnbilledCost;
        private LayoutControlItem layoutItemUnbilledCost;
        private DevExpress.XtraEditors.SpinEdit txtInvoiceTax;
        private LayoutControlItem layoutItemTax;
        private DevExpress.XtraEditors.SpinEdit txtInvoiceAmount;
        private LayoutControlItem layoutItemAmount;
        private DevExpress.XtraEditors.SpinEdit txtPercentOfOrder;
        private LayoutControlItem layoutItemPercentOfOrder;
        private DevExpress.XtraEditors.SpinEdit txtPercentOfBalance;
        private LayoutControlItem layoutItemPercentOfBal;
        private DevExpress.XtraEditors.MemoEdit txtSpecialInstructions;
        private LayoutControlItem layoutItemSpecialText;
        internal DevExpress.XtraEditors.DateEdit dtInvoiceDate;
        private GridColumn itemViewPhase;
        private GridColumn itemViewProductType;
        private GridColumn colItemOtherInvoiced;
        private GridColumn colItemRemaining;
        private GridColumn colItemInvoiceQty;
        private GridColumn colItemInvoiceAmount;
        private GridColumn colItemInvoiceTax;
        private Grid_Template.GridTemplateControl gridTemplateGLAccounts;
        private LayoutControlItem layoutItemGLAccounts;
        private SplitterItem splitterItem2;
        private DevExpress.XtraGrid.GridControl gridGLAccounts;
        private GridView viewGLAccounts;
        private SplitterItem splitterItem1;
        private GridColumn colGLAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridAccounts;
        private GridColumn colGLAmount;
        private GridColumn colGLClass;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridClass;
        private GridColumn colGLTaxable;
        private GridColumn colGLTaxCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboGridTaxCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkGridTaxable;
        private LayoutControlGroup layoutGroupInvoiceInfo;
        private LayoutControlGroup layoutGroupSpecialInstructions;
        private LayoutControlGroup layoutGroupGLInfo;
        private LayoutControlItem layoutItemSendToQB;
        private LayoutControlItem layoutItemSentToQB;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlItem layoutItemGLPanel;
        private LayoutControlGroup layoutGroupGLPostings;
        private DevExpress.XtraEditors.SimpleButton btnViewCustomItems;
        private LayoutControlItem layoutItemCustomItems;
        internal DevExpress.XtraEditors.TextEdit txtCustomerPO;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtItemGridDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtItemGridNote;

        /// <summary>
        /// Starts as an empty invoice object; every Show method and Recalculate read their values
        /// from it.
        /// </summary>
        private EMCustomerInvoice Invoice = new EMCustomerInvoice();
        /// <summary>
        /// The grid's data source; BindPostings replaces this field with a new list built from
        /// Invoice.AccountPostings and rebinds the grid to it, so both must be swapped together.
        /// </summary>
        private BindingList<EMProjectInvoiceItemAccount> AccountPostings = new BindingList<EMProjectInvoiceItemAccount>();
        private BindingList<EMOrderItem> LineItems = new BindingList<EMOrderItem>();
        /// <summary>
        /// Accounts and Classes each feed two editors at once, the header lookup and the grid's
        /// repository lookup, through LoadDropDowns.
        /// </summary>
        private List<EMAccount> Accounts = new List<EMAccount>();
        private List<EMAccountingClasses> Classes = new List<EMAccountingClasses>();
        private List<EMCompany> Companies = new List<EMCompany>();
        /// <summary>
        /// When this list has entries, StartNewInvoice takes the invoice amount from their sum
        /// instead of from line items or the balance.
        /// </summary>
        public List<EMCustomInvoiceItem> CustomInvoiceItems = new List<EMCustomInvoiceItem>();
        #region Constructor
        /// <summary>
        /// Only stores state and wires events; all data loading waits for the Load event.
        /// </summary>
        public ctlCustomerInvoice(int invoiceId, int projectId, int orderId, int corpDivId, ProjectMainForm projectWindow)
        {
            InitializeComponent();
            
            this.invoiceId = invoiceId;
            this.projectId = projectId;
            this.orderId = orderId;
            this.corpDivId = corpDivId;
            this.projectWindow = projectWindow;
            // FirstOrDefault leaves corpDiv null when the logged-in user has no division with this
            // id.
            corpDiv = Globals.LoggedInUser.CorporateDivisions.FirstOrDefault(c => c.ID == corpDivId);
            Load += ctlCustomerInvoice_Load;
            layoutControlInvoiceMain.EnableEmanageCustomization();
            layoutControlQBPanel.EnableEmanageCustomization();
        }
        #endregion

        /// <summary>
        /// As an async void handler its exceptions are not returned to a caller; the finally block
        /// still clears the loading flag and hides the loading panels.
        /// </summary>
        private async void ctlCustomerInvoice_Load(object sender, EventArgs e)
        {
            // Raised before any editor is filled so that the loading state covers the prompt and
            // the whole invoice load.
            isLoading = true;
            ShowLoading(true);

            try
            {
                // Adds the two choices every time Load runs, so the control is expected to load
                // once.
                cboBillingType.Properties.Items.AddRange(new[] { "Progress", "Final" });

                //On new invoices, prompt to replace tax rates if needed
                if (invoiceId == 0)
                    await PromptForTaxRateAsync();

                // Runs after the tax prompt, so a rate accepted there is already written to the
                // order items when the invoice is read.
                await OnLoadInvoiceAsync();
            }
            finally
            {
                isLoading = false;
                ShowLoading(false);
            }

            // Outside the try block, so the due date and resizing are skipped when loading throws.
            SetDueDateFromTerms();
            ResizeForLineItems();
        }

        /// <summary>
        /// Skips the prompt for GST users, when there is no project window, or when the project is
        /// tax exempt.
        /// </summary>
        private async Task PromptForTaxRateAsync()
        {
            if (em7User.CurrentUser.UseGST || projectWindow == null || projectWindow.TaxExempt)
                return;

            using (var context = new EMDataContext())
            {
                var repo = new EMCustomerInvoiceRepository(context);
                // A null rate means no order line rate was found, and nothing is asked.
                var orderRate = await repo.GetOrderLineItemTaxRateForProject(orderId);
                if (orderRate.HasValue)
                {
                    // Rates above 1 are treated as percents and smaller ones as fractions; for
                    // example an order rate of 0.0825 becomes 8.25 after scaling and rounding to
                    // three places.
                    var invoiceRate = Math.Round((orderRate.Value > 1 ? orderRate.Value : orderRate.Value * 100), 3, MidpointRounding.AwayFromZero);
                    // Uses the same scaling without rounding, so a project rate of 0.0825 and one
                    // of 8.25 both compare as 8.25, and equal rates produce no prompt.
                    var projectRate = (projectWindow.TaxRate > 1 ? projectWindow.TaxRate : projectWindow.TaxRate * 100);
                    if (invoiceRate != projectRate && DevExpress.XtraEditors.XtraMessageBox.Show($"Would you like to replace the new invoice's tax rate ({invoiceRate}%) with the current tax rate ({projectRate}%)?", "Update Invoice Tax Rate", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Always writes the fraction form: 8.25 is stored as 0.0825 whichever form
                        // the project rate used.
                        await repo.UpdateTaxRateOnProjectOrderItems(orderId, projectRate / 100);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses one way to set the starting amount: custom items first, then invoice-by-line,
        /// otherwise 100 percent of the balance. Afterwards it auto-applies deposits, refreshes the
        /// editors and recalculates postings.
        /// </summary>
        private void StartNewInvoice()
        {
            if (CustomInvoiceItems.Count > 0)
            {
                Invoice.HasCustomItems = true;
                // Rounds the summed custom amounts to cents away from zero; items of 10.005 and 5
                // give 15.01.
                Invoice.ApplyAmount(Math.Round(CustomInvoiceItems.Sum(i => i.InvoiceAmount), 2, MidpointRounding.AwayFromZero));
                // The amount comes from the custom items, so the amount, tax and percent editors
                // are locked.
                txtInvoiceAmount.ReadOnly = true;
                txtInvoiceTax.ReadOnly = true;
                txtPercentOfBalance.ReadOnly = true;
                txtPercentOfOrder.ReadOnly = true;
                layoutItemCustomItems.Visibility = LayoutVisibility.Always;
            }
            else if (Invoice.InvoiceByLineItem)
            {
                // In by-line mode a new invoice starts with every order line selected before the
                // selected lines are applied.
                foreach (var line in Invoice.OrderItems)
                    line.ApplyToInvoice = true;
                Invoice.ApplySelectedLineItems();
            }
            else
            {
                Invoice.ApplyPercentOfBalance(100);
            }

            Invoice.AutoApplyDeposit();
            ShowAmounts();
            Recalculate();
        }

        /// <summary>
        /// Binds the bill-to, account and class lookups and, when qbTax is set, the tax code lists;
        /// taxCodes and salesTaxItems are ignored otherwise.
        /// </summary>
        private void LoadDropDowns(List<string> taxCodes, List<string> salesTaxItems)
        {
            // The bill-to lookup shows ID, Name and Location columns and displays the name, keyed
            // on ID.
            subs.LoadDevExpressDropDown(cboBillTo, Companies, new LookUpColumnInfo[] { new LookUpColumnInfo("ID"), new LookUpColumnInfo("Name"), new LookUpColumnInfo("Location") }, "ID", "Name", 1);

            // Each saved posting's account goes through EnsureAccount before the lists are bound
            // to the editors.
            foreach (var account in Invoice.AccountPostings.Where(p => p.Account != null))
                EnsureAccount(account.Account);

            // The user's AccountDisplay setting picks whether accounts are shown by number or by
            // name, in both the header lookup and the grid.
            var accountDisplayMember = em7User.CurrentUser.AccountDisplay ? "AccountDisplayByNumber" : "AccountDisplayByName";
            var accountDisplayColumn = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(accountDisplayMember, "Account") };
            subs.LoadDevExpressDropDown(cboGLAccount, Accounts, accountDisplayColumn, "ID", accountDisplayMember, 0);
            subs.LoadDevExpressRepositoryLookUpEdit(cboGridAccounts, Accounts, accountDisplayColumn, "ID", accountDisplayMember, 0);

            var classDisplayColumn = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClassFullName", "Name") };
            subs.LoadDevExpressDropDown(cboGLClass, Classes, classDisplayColumn, "ID", "ClassFullName", 1);
            subs.LoadDevExpressRepositoryLookUpEdit(cboGridClass, Classes, classDisplayColumn, "ID", "ClassFullName", 1);
            // Defaults the class editor to the invoice's default class, or leaves it empty when
            // there is none.
            cboGLClass.EditValue = Invoice.DefaultClass?.ID;

            if (qbTax)
            {
                cboGridTaxCode.Items.AddRange(taxCodes.ToArray());
                cboSalesTaxItem.Properties.Items.AddRange(salesTaxItems.ToArray());
            }

            gridGLAccounts.DataSource = AccountPostings;
        }

        /// <summary>
        /// Copies invoice and order fields into the editors and decides which options are editable.
        /// orderBillTo is used only when the invoice has no bill-to of its own.
        /// </summary>
        private void ShowInvoice(jalvoTec.BusinessObjects.EMCompany orderBillTo, int invoiceTypeForOrder, bool orderHasWIPPostings)
        {
            pnlQBInfo.Enabled = Functions.UseQuickBooks;
            layoutItemQBTaxItem.Enabled = qbTax;
            cboSalesTaxItem.Enabled = qbTax;

            txtInvoiceName.Text = Invoice.Order.Name;
            txtUnbilledCost.Value = Math.Round(Invoice.Order.UnbilledCost, 2, MidpointRounding.AwayFromZero);
            txtDeposits.Value = Invoice.AppliedDeposits;
            // The editor receives a company id only when that company is in Companies; otherwise
            // it is set to null.
            cboBillTo.EditValue = Companies.FirstOrDefault(c => c.ID == (Invoice.BillTo == null ? orderBillTo.ID : Invoice.BillTo.ID))?.ID;
            txtBillToAttn.Text = Invoice.Attention;
            txtSpecialInstructions.Text = Invoice.SpecialText;

            chkShowInQB.Checked = Invoice.QBInvoice;
            chkSentToQB.Checked = Invoice.SentToQuickBooks;
            // Marking as sent is possible only with QuickBooks on and an invoice that already has
            // an id.
            chkSentToQB.Enabled = Functions.UseQuickBooks && Invoice.ID > 0;
            chkShowPartNumOnInvoice.Checked = Invoice.ShowPartNumber;
            chkShowStatement.Checked = Invoice.ShowStatement;
            // WIP can be applied when it already was, or when the order has WIP postings.
            chkApplyWIP.Enabled = Invoice.ApplyWIP || orderHasWIPPostings;
            chkApplyWIP.Checked = Invoice.ApplyWIP;
            chkUseAccruedLiabilities.Enabled = Invoice.AccruedLiabilitiesAccount != null;
            chkUseAccruedLiabilities.Checked = Invoice.UseAccruedLiabilities;
            // Invoice-by-line can be changed only when invoiceTypeForOrder is -1; any other value
            // locks the checkbox.
            chkUseInvoiceByLineItem.ReadOnly = invoiceTypeForOrder != -1;
            chkUseInvoiceByLineItem.Enabled = !chkUseInvoiceByLineItem.ReadOnly;
            chkUseInvoiceByLineItem.Checked = Invoice.InvoiceByLineItem;
            layoutItemCustomItems.Visibility = Invoice.HasCustomItems ? LayoutVisibility.Always : LayoutVisibility.Never;
            // A saved invoice shows its stored number, PO and dates; a new one clears the number
            // unless jobs are used as invoices, in which case the existing text stays.
            if (Invoice.ID > 0)
            {
                txtInvoiceNumber.Text = Invoice.InvoiceNumber;
                txtCustomerPO.Text = Invoice.CustomerPONumber;
                dtInvoiceDate.EditValue = Invoice.InvoiceDate;
                dtDueDate.EditValue = Invoice.DueDate;
            }
            else if (!Functions.JobAsInvoice)
            {
                txtInvoiceNumber.Text = "";
            }

            // Takes the first non-blank tax item, from the invoice and then from the order; with
            // none, a list of exactly one item is preselected.
            string qbTaxItem = new[] { Invoice.QBSalesTaxItem, Invoice.Order.QBTaxItem }.FirstOrDefault(s => !string.IsNullOrWhiteSpace(s));
            if (qbTaxItem != null)
                cboSalesTaxItem.EditValue = qbTaxItem;
            else if (cboSalesTaxItem.Properties.Items.Count == 1)
                cboSalesTaxItem.SelectedIndex = 0;

            ApplyRequiredFields(new List<LayoutControlItem>() { layoutItemBillTo, layoutItemInvoiceNumber, layoutItemInvoiceName, layoutItemBillType, layoutItemPercentOfBal, layoutItemPercentOfOrder, layoutItemAmount, layoutItemTax, layoutItemInvoiceDate, layoutItemDueDate });
            // The class is required only when classes exist; otherwise the field and grid column
            // are hidden, including from the customization form.
            if (Classes.Count > 0)
            {
                ApplyRequiredFields(new List<LayoutControlItem>() { layoutItemClass });
            }
            else
            {
                layoutItemClass.Visibility = LayoutVisibility.Never;
                colGLClass.Visible = false;
                colGLClass.OptionsColumn.ShowInCustomizationForm = false;
            }
            // Without QuickBooks tax, the taxable and tax code columns are hidden and kept out of
            // the customization form.
            if (!qbTax)
            {
                colGLTaxable.Visible = false;
                colGLTaxable.OptionsColumn.ShowInCustomizationForm = false;
                colGLTaxCode.Visible = false;
                colGLTaxCode.OptionsColumn.ShowInCustomizationForm = false;
            }

            ShowAmounts();
        }

        /// <summary>
        /// Runs the delegate on a thread-pool thread with a fresh data context that is disposed
        /// once the awaited query finishes; the delegate therefore runs off the UI thread and must
        /// not touch controls.
        /// </summary>
        private static Task<T> Query<T>(Func<EMDataContext, Task<T>> query) =>
            Task.Run(async () =>
            {
                using (var context = new EMDataContext())
                    return await query(context);
            });

        /// <summary>
        /// Saves and restores isLoading instead of clearing it, so a call made during Load leaves
        /// the flag raised.
        /// </summary>
        private void ShowAmounts()
        {
            var wasLoading = isLoading;
            isLoading = true;

            txtInvoiceAmount.Value = Invoice.Amount;
            txtInvoiceTax.Value = Invoice.Tax;
            // Percent of order is rounded to two places, so 33.3333 shows as 33.33; percent of
            // balance is shown as it is.
            txtPercentOfOrder.Value = Math.Round(Invoice.PercentOfOrder, 2, MidpointRounding.AwayFromZero);
            txtPercentOfBalance.Value = Invoice.PercentOfBalance;
            cboBillingType.EditValue = Invoice.PaymentType;
            chkApplyDeposit.Checked = Invoice.DepositApplied;
            txtAmountDue.Value = Invoice.AmountDue;

            isLoading = wasLoading;
        }

        /// <summary>
        /// Shows the unmapped amount in both the GL total and the amount-to-post editors, and
        /// refreshes the amount due; unlike ShowAmounts it does not raise isLoading.
        /// </summary>
        private void ShowGLBalance()
        {
            glAppliedAmount.Value = Invoice.AppliedAmount;
            glTotalAmount.Value = Invoice.UnmappedAmount;
            txtAmountToPost.Value = Invoice.UnmappedAmount;
            txtAmountDue.Value = Invoice.AmountDue;
        }

        private void ShowTotalSelected()
        {
            // Sums amount and tax over all order items and formats them as currency in the current
            // culture.
            txtTotalSelected.Text = $"Amount: {Invoice.OrderItems.Sum(i => i.InvoiceAmount):C} | Tax: {Invoice.OrderItems.Sum(i => i.InvoiceTax):C}";
        }

        private void ShowLoading(bool show)
        {
            // Toggles the loading panel on both grids together.
            viewGLAccounts.LoadingPanelVisible = show;
            viewInvoiceLineItems.LoadingPanelVisible = show;
        }

        private void Recalculate()
        {
            // Postings are recalculated only with QuickBooks on; the trimmed billing type text is
            // stored as the payment type first, so the recalculation sees it.
            if (Functions.UseQuickBooks)
            {
                Invoice.PaymentType = cboBillingType.Text?.Trim();
                Invoice.CalculateAccountPostings();
            }
            // The grid is rebound even when postings were not recalculated.
            BindPostings();
        }

        private void BindPostings()
        {
            // A posting without an account object gets a new one carrying only its AccountId,
            // which is passed to EnsureAccount; a null ClassId clears the class.
            foreach (var p in Invoice.AccountPostings)
            {
                var account = p.Account ?? new EMAccount { ID = p.AccountId };
                p.Account = EnsureAccount(account);
                p.Class = p.ClassId == null ? null : EnsureClass(p.ClassId.Value);
            }
            // A new binding list is made on every call and becomes the grid source, after which
            // the GL balance editors are refreshed.
            AccountPostings = new BindingList<EMProjectInvoiceItemAccount>(Invoice.AccountPostings);
            gridGLAccounts.DataSource = AccountPostings;

            ShowGLBalance();
        }

    }
}
