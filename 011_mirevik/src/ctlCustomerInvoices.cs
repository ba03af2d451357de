using mirevik.CustomizableLayoutControl;
using mirevik.Grid_Template;
using mirevik.Grid_Template.HelperClasses;
using mirevik.Support;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using mirevik.Security;

namespace mirevik
{
    public partial class ctlCustomerInvoices : DevExpress.XtraEditors.XtraUserControl
    {
        #region "Private Variables"

        private readonly string conn = Globals.ConnectionString;
        private readonly int UserID = Globals.LoggedInUser.ID;
        private ProjectMainForm ProjMainForm = null;
        private EMProject ParentProject = null;
        private EMOrder CurrentOrder = null;
        private EMCustomerInvoice CurrentInvoice = null;
        private BindingList<EMOrder> ProjectOrders = new BindingList<EMOrder>();
        private bool isRunning = false;
        #endregion

        #region "Controls"

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlCustomerInvoices;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtProjectBacklog;
        private DevExpress.XtraEditors.TextEdit txtProjectOutstanding;
        private DevExpress.XtraEditors.TextEdit txtProjectPaid;
        private DevExpress.XtraEditors.TextEdit txtProjectDiscounts;
        private DevExpress.XtraEditors.TextEdit txtProjectCredits;
        private DevExpress.XtraEditors.TextEdit txtProjectInvoiced;
        private DevExpress.XtraEditors.TextEdit txtProjectDeposits;
        private DevExpress.XtraEditors.TextEdit txtProjectTotal;
        private DevExpress.XtraEditors.TextEdit txtProjectTax;
        private DevExpress.XtraEditors.TextEdit txtProjectAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectTax;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectDeposits;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectInvoiced;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectCredits;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectDiscounts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectPaid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectOutstanding;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectNotYetInvoiced;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupProjectDetails;
        private DevExpress.XtraEditors.TextEdit txtOrderAmount;
        private DevExpress.XtraEditors.TextEdit txtOrderTax;
        private DevExpress.XtraEditors.TextEdit txtOrderTotal;
        private DevExpress.XtraEditors.TextEdit txtOrderDeposits;
        private DevExpress.XtraEditors.TextEdit txtOrderInvoiced;
        private DevExpress.XtraEditors.TextEdit txtOrderCredits;
        private DevExpress.XtraEditors.TextEdit txtOrderDiscounts;
        private DevExpress.XtraEditors.TextEdit txtOrderPaid;
        private DevExpress.XtraEditors.TextEdit txtOrderOutstanding;
        private DevExpress.XtraEditors.TextEdit txtOrderBacklog;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOrderDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderTax;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderDeposits;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderInvoiced;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderCredits;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderDiscounts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderPaid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderOutstanding;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderBacklog;
        private DevExpress.XtraEditors.TextEdit txtOrderPaidPercent;
        private DevExpress.XtraEditors.TextEdit txtOrderInvoicedPercent;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoicedPercent;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderPaidPercent;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControlInvoices;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControlOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrdersGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceGrid;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOrders;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInvoices;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl gridProjectCustomerInvoices;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCustomerInvoices;
        private DevExpress.XtraGrid.GridControl gridCustomerInvoiceOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInvoiceOrders;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersBookDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersExpectedComplete;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersFinalInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersComplete;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersCompletedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersUseForPortfolio;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersNote;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersInstallationCompletedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersLocked;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersAllProductReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersAllProductReceivedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTermsOfSale;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersBillTo;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalSale;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalSaleTax;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalSaleWithTax;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalInvoiced;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalInvoicedTax;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalInvoicedWithTax;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalCredited;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalDiscounted;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersDepositTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersPercentInvoiced;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersPercentPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersOutstandingBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersBacklog;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridBillTo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboGridOrderStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboGridOrderTermsOfSale;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesTax;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesInvoiceType;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesSpecialText;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesSentToQuickBooks;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesQBInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesShowPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesQuickBooksInvoiceID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesQBOnlineInvoiceID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCustomerPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesHasLineItems;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesTotalPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesTotalCredits;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesAppliedDeposits;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCustomerInvoicePayments;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsPaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsReferenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCreditReason;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCreditTax;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsIsCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsReceivedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCreatedBy;
        private DevExpress.XtraEditors.LookUpEdit cboBillTo;
        private DevExpress.XtraEditors.TextEdit txtEndUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderBillTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectEndUser;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnGridPaymentsDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesDiscounts;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridInvoiceDiscount;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageInvoices;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupOrders;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraBars.BarButtonItem btnDeposit;
        private DevExpress.XtraBars.BarButtonItem btnNewInvoice;
        private DevExpress.XtraBars.BarButtonItem btnEditInvoice;
        private DevExpress.XtraBars.BarButtonItem btnPrintInvoice;
        private DevExpress.XtraBars.BarButtonItem btnDeleteInvoice;
        private DevExpress.XtraBars.BarButtonItem btnApplyPayment;
        private DevExpress.XtraBars.BarButtonItem btnApplyCredit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupInvoices;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupPayments;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup tbnGroupHelp;
        private DevExpress.XtraBars.BarButtonItem btnDeletePaymentCredit;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.BarButtonItem btnEditPaymentCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesBalance;
        private DevExpress.XtraBars.BarButtonItem btnConfigureCustomInvoiceItems;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersFirstInstallDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersLastInstallDate;
        #endregion

        /// <summary>
        /// The project is stored by reference, so the project the control holds is whichever object
        /// the caller passed in at construction.
        /// </summary>
        public ctlCustomerInvoices(ref EMProject proj, ProjectMainForm projForm)
        {
            InitializeComponent();
            this.ProjMainForm = projForm;
            this.ParentProject = proj;
            this.layoutControlCustomerInvoices.EnableMirevikCustomization();
        }

        private async void ctlCustomerInvoices_Load(object sender, EventArgs e)
        {
            // The three loads run concurrently, so the totals are only filled in after all of them
            // finish. PopulateProjectDetails reads ProjectOrders, which LoadOrdersGrid replaces,
            // and so must come after the await.
            await Task.WhenAll(LoadDropDowns(), LoadOrdersGrid(false), LoadCompanies());
            PopulateProjectDetails();
            ApplyRights();
        }
        /// <summary>
        /// Fills the order-status and terms-of-sale combos for the project's division from one
        /// combined lookup. ParentProject.CorporateDivision must be loaded, or this throws.
        /// </summary>
        async Task LoadDropDowns()
        {
            viewInvoiceOrders.LoadingPanelVisible = true;
            using (var context = new EMDataContext(conn, UserID))
            {
                // These names must match the list names passed to getGridDropDownList below, since
                // they are the dictionary keys.
                string[] listNames = new string[] { "Project Order Status", "Terms of Sale" };
                var dropRepo = new EMDropDownValues(context);
                var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, ParentProject.CorporateDivision.ID);
                getGridDropDownList(cboGridOrderStatus, "Project Order Status", ParentProject.CorporateDivision.ID, dropDownDataDict);
                getGridDropDownList(cboGridOrderTermsOfSale, "Terms of Sale", ParentProject.CorporateDivision.ID, dropDownDataDict);
            }
            viewInvoiceOrders.LoadingPanelVisible = false;
        }
        async Task LoadCompanies()
        {
            // Unlike the other loads, this context is created without the connection string and
            // user ID.
            using (var context = new EMDataContext())
            {
                var compRepo = new EMCompanyRepository(context);
                var comps = await compRepo.GetAllActiveCompaniesForDropDownAsync();
                var compCols = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("Name"),
                    new LookUpColumnInfo("Location"),
                    new LookUpColumnInfo("Address")
                };
                // The same company list feeds both the bill-to box and the grid's bill-to column,
                // so both show the same company name and location for a given ID.
                subs.LoadDevExpressDropDown(cboBillTo, comps, compCols, "ID", nameof(EMCompany.CompanyAndLocation), 0);
                subs.LoadDevExpressRepositoryLookUpEdit(cboGridBillTo, comps, compCols, "ID", nameof(EMCompany.CompanyAndLocation),0);
            }
        }

        void getGridDropDownList(RepositoryItemComboBox cbo, string listName, int CDivID, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            // A missing list leaves ddData null. The combo is then emptied and keeps its current
            // text style.
            dropDownDataDict.TryGetValue(listName, out var ddData);
            cbo.Items.Clear();
            if (ddData != null)
            {
                // IsFreeForm equal to 1 lets users type values not in the list; any other value
                // limits them to choosing from the list.
                if (ddData.IsFreeForm == 1)
                    cbo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                else
                    cbo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            }
            if (ddData?.Items?.Count > 0) cbo.Items.AddRange(ddData.Items);
        }
        /// <summary>
        /// Reloads the project's orders into the grid. When reselect is true, it tries to keep the
        /// same order focused.
        /// </summary>
        public async Task LoadOrdersGrid(bool reselect)
        {
            viewInvoiceOrders.LoadingPanelVisible = true;
            int orderId = 0;
            // The order ID is captured before the reload because CurrentOrder points into the list
            // that is about to be replaced. Re-selection is done by ID, not by object reference.
            if (reselect && CurrentOrder != null) orderId = CurrentOrder.ID;
            using (var context = new EMDataContext(conn, UserID))
            {
                var orderRepo = new EMOrderRepository(context);
                var orders = await orderRepo.GetOrdersForProjectFinanceGridAsync(ParentProject.ID);
                // ProjectOrders is replaced with a new list rather than refilled. Anything holding
                // the old list keeps stale rows, and PopulateProjectDetails must be called again
                // after a reload for the project totals to match the grid.
                ProjectOrders = new BindingList<EMOrder>(orders);
                this.gridCustomerInvoiceOrders.DataSource = ProjectOrders;
            }
            // An orderId of 0 means either no reselect was asked for or there was no current
            // order, so the grid is left with its default focus.
            if (reselect && orderId > 0)
            {
                int rowHandle = viewInvoiceOrders.LocateByValue(nameof(EMOrder.ID), orderId);
                // LocateByValue returns a negative handle when no row matches, for example when
                // the order was deleted. In that case nothing is selected and the previous focus
                // rules of the grid apply.
                if (rowHandle >= 0)
                {
                    viewInvoiceOrders.SelectRow(rowHandle);
                    viewInvoiceOrders.FocusedRowHandle = rowHandle;
                    // CurrentOrder is re-pointed at the freshly loaded row so later reads see the
                    // reloaded totals, not the old instance. If the order is no longer in the
                    // list, CurrentOrder keeps the old object.
                    CurrentOrder = viewInvoiceOrders.GetRow(rowHandle) as EMOrder;
                }
            }
            viewInvoiceOrders.LoadingPanelVisible = false;
        }
        async Task LoadInvoiceGrid(bool reselect)
        {
            // Without a chosen order there is nothing to load, and the invoice grid keeps whatever
            // it last showed.
            if (CurrentOrder == null) return;
            int invId = 0;
            // As with orders, the invoice ID is kept across the reload so the same invoice can be
            // focused again. Only selection is restored here; CurrentInvoice is not reassigned.
            if (reselect && CurrentInvoice != null) invId = CurrentInvoice.ID;
            viewCustomerInvoices.LoadingPanelVisible = true;
            using (var context = new EMDataContext(conn, UserID))
            {
                var invRepo = new EMCustomerInvoiceRepository(context);
                var invoices = await invRepo.GetForOrderGridAsync(CurrentOrder.ID);
                this.gridProjectCustomerInvoices.DataSource = new BindingList<EMCustomerInvoice>(invoices);
            }
            if (reselect && invId > 0)
            {
                int rowHandle = viewCustomerInvoices.LocateByValue(nameof(EMCustomerInvoice.ID), invId);
                // A negative handle means the invoice is gone from the reloaded list, so no row is
                // forced into focus.
                if (rowHandle >= 0)
                {
                    this.viewCustomerInvoices.SelectRow(rowHandle);
                    this.viewCustomerInvoices.FocusedRowHandle = rowHandle;
                }
            }
            viewCustomerInvoices.LoadingPanelVisible = false;
        }
        void PopulateProjectDetails()
        {
            // With no orders the project boxes keep their previous values, and the end-user
            // section below is skipped as well, because this early return also covers it.
            if (ProjectOrders == null || ProjectOrders.Count == 0) return;

            // TOTALS
            txtProjectAmount.EditValue = ProjectOrders.Sum(s => s.TotalSale);
            txtProjectTax.EditValue = ProjectOrders.Sum(s => s.TotalSaleTax);
            txtProjectTotal.EditValue = ProjectOrders.Sum(s => s.TotalSaleWithTax);
            
            // INVOICED/PAID
            txtProjectDeposits.EditValue = ProjectOrders.Sum(s => s.DepositTotalCalculated);
            // Invoiced uses the with-tax figure, so it compares against the project Total, not the
            // pre-tax Amount.
            txtProjectInvoiced.EditValue = ProjectOrders.Sum(s => s.TotalInvoicedWithTax);
            txtProjectCredits.EditValue = ProjectOrders.Sum(s => s.TotalCredited);
            txtProjectDiscounts.EditValue = ProjectOrders.Sum(s => s.TotalDiscounted);
            txtProjectPaid.EditValue = ProjectOrders.Sum(s => s.Payments);

            // BALANCES
            txtProjectOutstanding.EditValue = ProjectOrders.Sum(s => s.Balance);
            txtProjectBacklog.EditValue = ProjectOrders.Sum(s => s.Backlog);

            // Display End User / SITE
            var endUser = ParentProject.Company;
            // With no end-user company the end-user box and its tooltip are left as they were.
            if (endUser == null) return;
            this.txtEndUser.Text = endUser.CompanyAndLocation;
            // The second address line is added on its own line only when present. A null Address
            // with no second line becomes an empty string, so the tooltip never shows the word
            // null.
            string addr = string.IsNullOrEmpty(endUser.AddressLine2) ? endUser.Address ?? "" :
                endUser.Address + Environment.NewLine + endUser.AddressLine2;
            // Location gets its own line only when it has text, so an empty location adds no blank
            // line after the name.
            string loc = string.IsNullOrEmpty(endUser.Location) ? "" : Environment.NewLine + endUser.Location;
            string tempText = endUser.Name + loc + Environment.NewLine +
                              addr + Environment.NewLine +
                              endUser.ZipCodeInfo?.City + ", " + endUser.ZipCodeInfo?.State + " " + endUser.ZipCodeInfo?.ZipCode + Environment.NewLine +
                              endUser.MainPhoneNumber;
            this.txtEndUser.SuperTip = subs.CreateSuperToolTip(tempText, "End User Information");
        }
        /// <summary>
        /// Shows the chosen order's figures. The order must not be null, because no check is made
        /// here.
        /// </summary>
        void PopulateOrderDetails(EMOrder order)
        {
            // TOTALS
            this.txtOrderAmount.EditValue = order.TotalSale;
            this.txtOrderTax.EditValue = order.TotalSaleTax;
            this.txtOrderTotal.EditValue = order.TotalSaleWithTax;
            // INVOICED/PAID
            this.txtOrderDeposits.EditValue = order.DepositTotalCalculated;
            this.txtOrderInvoiced.EditValue = order.TotalInvoicedWithTax;
            // PercentInvoiced and PercentPaid are treated as fractions and scaled for display;
            // 0.25 shows as 25.
            this.txtOrderInvoicedPercent.EditValue = order.PercentInvoiced * 100;
            this.txtOrderCredits.EditValue = order.TotalCredited;
            this.txtOrderDiscounts.EditValue = order.TotalDiscounted;
            this.txtOrderPaid.EditValue = order.Payments;
            this.txtOrderPaidPercent.EditValue = order.PercentPaid * 100;
            // BALANCES
            this.txtOrderOutstanding.EditValue = order.Balance;
            this.txtOrderBacklog.EditValue = order.Backlog;
            // Raised around the BillTo assignment so the bill-to editor's change handling can tell
            // a programmatic load from a user edit; it must be reset right after, or every later
            // user edit would be ignored too.
            isRunning = true;
            this.cboBillTo.EditValue = order.BillTo;
            isRunning = false;
        }
    }
}
