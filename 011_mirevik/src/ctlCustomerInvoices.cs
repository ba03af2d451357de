/*
 * Shows a project's orders in one grid, the customer invoices of a chosen order in a second grid,
 * and summed money figures for the whole project and for a single order. On load, the drop-down
 * lists, the order grid and the company lookups are fetched at the same time. Only after all three
 * finish are the project totals computed from the loaded orders. Each load opens its own data
 * context and disposes it before it returns. CurrentOrder and CurrentInvoice hold the current
 * selection; the grid reloads use them to find and refocus the same row once fresh data arrives.
 */
using mirevik.CustomizableLayoutControl;
using mirevik.Grid_Template;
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

namespace mirevik
{
    public partial class ctlCustomerInvoices : DevExpress.XtraEditors.XtraUserControl
    {
        #region "Private Variables"

        /// <summary>
        /// The connection string and user ID are read once, when the control is created, and every
        /// later data context here is opened with these values.
        /// </summary>
        private readonly string conn = Globals.ConnectionString;
        private readonly int UserID = Globals.LoggedInUser.ID;
        private ProjectMainForm ProjMainForm = null;
        private EMProject ParentProject = null;
        /// <summary>
        /// LoadInvoiceGrid reads this order, and LoadOrdersGrid uses its ID to select the same
        /// order again after a reload.
        /// </summary>
        private EMOrder CurrentOrder = null;
        private EMCustomerInvoice CurrentInvoice = null;
        /// <summary>
        /// This list backs the order grid and is the source of every project total. LoadOrdersGrid
        /// swaps in a new list instead of refilling this one.
        /// </summary>
        private BindingList<EMOrder> ProjectOrders = new BindingList<EMOrder>();
        /// <summary>
        /// True only while PopulateOrderDetails assigns cboBillTo, which marks that change as
        /// coming from code rather than from the user.
        /// </summary>
        private bool isRunning = false;

        #endregion
        #region "Controls"
        #endregion

        /// <summary>
        /// Only the project reference is stored, even though it is passed by ref. Assigning a
        /// different project to the caller's variable later does not reach this control.
        /// </summary>
        public ctlCustomerInvoices(ref EMProject proj, ProjectMainForm projForm)
        {
            InitializeComponent();
            this.ProjMainForm = projForm;
            this.ParentProject = proj;
            this.layoutControlCustomerInvoices.EnableEmanageCustomization();
        }

        /// <summary>
        /// PopulateProjectDetails has to wait for the order load because it sums ProjectOrders.
        /// Before that load the list is empty, and the totals would be skipped.
        /// </summary>
        private async void ctlCustomerInvoices_Load(object sender, EventArgs e)
        {
            await Task.WhenAll(LoadDropDowns(), LoadOrdersGrid(false), LoadCompanies());
            PopulateProjectDetails();
            ApplyRights();
        }
        /// <summary>
        /// Both lists come back from one combined call, keyed by list name and the project's
        /// corporate division. The names passed to getGridDropDownList must match those dictionary
        /// keys.
        /// </summary>
        async Task LoadDropDowns()
        {
            viewInvoiceOrders.LoadingPanelVisible = true;
            using (var context = new EMDataContext(conn, UserID))
            {
                string[] listNames = new string[] { "Project Order Status", "Terms of Sale" };
                var dropRepo = new EMDropDownValues(context);
                var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, ParentProject.CorporateDivision.ID);
                getGridDropDownList(cboGridOrderStatus, "Project Order Status", ParentProject.CorporateDivision.ID, dropDownDataDict);
                getGridDropDownList(cboGridOrderTermsOfSale, "Terms of Sale", ParentProject.CorporateDivision.ID, dropDownDataDict);
            }
            viewInvoiceOrders.LoadingPanelVisible = false;
        }
        /// <summary>
        /// The same active-company list feeds both the Bill To editor on the form and the Bill To
        /// editor in the grid. Each shows Name, Location and Address and stores the company ID.
        /// </summary>
        async Task LoadCompanies()
        {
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
                subs.LoadDevExpressDropDown(cboBillTo, comps, compCols, "ID", nameof(EMCompany.CompanyAndLocation), 0);
                subs.LoadDevExpressRepositoryLookUpEdit(cboGridBillTo, comps, compCols, "ID", nameof(EMCompany.CompanyAndLocation),0);
            }
        }

        /// <summary>
        /// If the list name is missing, the combo box is left empty and its edit style is not
        /// changed. IsFreeForm equal to 1 allows typed text; any other value hides the text editor,
        /// so only listed items can be picked.
        /// </summary>
        void getGridDropDownList(RepositoryItemComboBox cbo, string listName, int CDivID, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            dropDownDataDict.TryGetValue(listName, out var ddData);
            cbo.Items.Clear();
            if (ddData != null)
            {
                if (ddData.IsFreeForm == 1)
                    cbo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                else
                    cbo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            }
            if (ddData?.Items?.Count > 0) cbo.Items.AddRange(ddData.Items);
        }
        /// <summary>
        /// The ID is captured before the reload because the grid then holds new objects. After
        /// binding, the row with that ID is found, selected and focused. CurrentOrder then points
        /// at the new object, so later reads see fresh totals. If the order is gone, CurrentOrder
        /// keeps the old object.
        /// </summary>
        public async Task LoadOrdersGrid(bool reselect)
        {
            viewInvoiceOrders.LoadingPanelVisible = true;
            int orderId = 0;
            if (reselect && CurrentOrder != null) orderId = CurrentOrder.ID;
            using (var context = new EMDataContext(conn, UserID))
            {
                var orderRepo = new EMOrderRepository(context);
                var orders = await orderRepo.GetOrdersForProjectFinanceGridAsync(ParentProject.ID);
                ProjectOrders = new BindingList<EMOrder>(orders);
                this.gridCustomerInvoiceOrders.DataSource = ProjectOrders;
            }
            if (reselect && orderId > 0)
            {
                int rowHandle = viewInvoiceOrders.LocateByValue(nameof(EMOrder.ID), orderId);
                if (rowHandle >= 0)
                {
                    viewInvoiceOrders.SelectRow(rowHandle);
                    viewInvoiceOrders.FocusedRowHandle = rowHandle;
                    CurrentOrder = viewInvoiceOrders.GetRow(rowHandle) as EMOrder;
                }
            }
            viewInvoiceOrders.LoadingPanelVisible = false;
        }
        /// <summary>
        /// When no order is selected, this returns before the loading panel appears, so the invoice
        /// grid keeps what it showed before. Reselection works as in LoadOrdersGrid, but
        /// CurrentInvoice is not moved to the new row object.
        /// </summary>
        async Task LoadInvoiceGrid(bool reselect)
        {
            if (CurrentOrder == null) return;
            int invId = 0;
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
            // With no orders nothing is written, so the total boxes and the End User box keep any
            // earlier values.
            if (ProjectOrders == null || ProjectOrders.Count == 0) return;

            // TOTALS
            txtProjectAmount.EditValue = ProjectOrders.Sum(s => s.TotalSale);
            txtProjectTax.EditValue = ProjectOrders.Sum(s => s.TotalSaleTax);
            txtProjectTotal.EditValue = ProjectOrders.Sum(s => s.TotalSaleWithTax);
            
            // INVOICED/PAID
            txtProjectDeposits.EditValue = ProjectOrders.Sum(s => s.DepositTotalCalculated);
            txtProjectInvoiced.EditValue = ProjectOrders.Sum(s => s.TotalInvoicedWithTax);
            txtProjectCredits.EditValue = ProjectOrders.Sum(s => s.TotalCredited);
            txtProjectDiscounts.EditValue = ProjectOrders.Sum(s => s.TotalDiscounted);
            txtProjectPaid.EditValue = ProjectOrders.Sum(s => s.Payments);

            // BALANCES
            txtProjectOutstanding.EditValue = ProjectOrders.Sum(s => s.Balance);
            txtProjectBacklog.EditValue = ProjectOrders.Sum(s => s.Backlog);

            // Display End User / SITE
            var endUser = ParentProject.Company;
            // The totals are filled before this check, so a project without a company still shows
            // its figures.
            if (endUser == null) return;
            this.txtEndUser.Text = endUser.CompanyAndLocation;
            // With Address "1 Main St" and an empty AddressLine2 this gives "1 Main St". With
            // AddressLine2 "Suite 4" the two parts go on separate lines.
            string addr = string.IsNullOrEmpty(endUser.AddressLine2) ? endUser.Address ?? "" :
                endUser.Address + Environment.NewLine + endUser.AddressLine2;
            string loc = string.IsNullOrEmpty(endUser.Location) ? "" : Environment.NewLine + endUser.Location;
            // Missing zip code info leaves the city, state and zip empty but keeps the comma and
            // spaces. A non-empty Location gets its own line after the name.
            string tempText = endUser.Name + loc + Environment.NewLine +
                              addr + Environment.NewLine +
                              endUser.ZipCodeInfo?.City + ", " + endUser.ZipCodeInfo?.State + " " + endUser.ZipCodeInfo?.ZipCode + Environment.NewLine +
                              endUser.MainPhoneNumber;
            this.txtEndUser.SuperTip = subs.CreateSuperToolTip(tempText, "End User Information");
        }
        /// <summary>
        /// The percent values are fractions and are scaled by 100 for display, so a PercentInvoiced
        /// of 0.25 shows as 25.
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
            this.txtOrderInvoicedPercent.EditValue = order.PercentInvoiced * 100;
            this.txtOrderCredits.EditValue = order.TotalCredited;
            this.txtOrderDiscounts.EditValue = order.TotalDiscounted;
            this.txtOrderPaid.EditValue = order.Payments;
            this.txtOrderPaidPercent.EditValue = order.PercentPaid * 100;
            // BALANCES
            this.txtOrderOutstanding.EditValue = order.Balance;
            this.txtOrderBacklog.EditValue = order.Backlog;
            // Only the Bill To assignment is wrapped by the flag; the total fields above are set
            // without it.
            isRunning = true;
            this.cboBillTo.EditValue = order.BillTo;
            isRunning = false;
        }
    }
}
