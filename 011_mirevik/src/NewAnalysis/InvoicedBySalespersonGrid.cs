/*
 * Shows, per salesperson, the orders that have invoices in a chosen invoice-date period, with each
 * order's invoices as expandable detail rows. A check button handler turns the chosen period into
 * SQL filter fragments and a parameter dictionary, stores them in shared fields, and calls
 * LoadGridControlDataAsync. That method runs the Orders and Invoices queries off the UI thread,
 * links the two tables by ProjectOrderID in a DataSet, and binds the Orders table. The master-row
 * events then supply each order's invoice list, and the unbound-column event works out per-invoice
 * figures from the parent order row. The isRunning flag stops the buttons' CheckedChanged handlers
 * from re-entering while one handler unchecks the others.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace mirevik.NewAnalysis
{
    public partial class InvoicedBySalespersonGrid : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// True only while a handler is unchecking the other buttons; each CheckedChanged handler
        /// returns early while it is set, so those programmatic changes do not start a second load.
        /// </summary>
        bool isRunning = false;

        /// <summary>
        /// Ends the Orders query; it starts with " WHERE" and keeps only orders that have at least
        /// one invoice in the period.
        /// </summary>
        string orderQueryFilter = "";
        /// <summary>
        /// Ends the Invoices query; it starts with " WHERE", or is empty when every invoice is
        /// wanted.
        /// </summary>
        string invoiceQueryFilter = "";
        /// <summary>
        /// Goes inside the InvoicedThisPeriod subqueries right after the ProjectOrderID condition,
        /// so it must start with " AND". When it is empty, those totals cover the whole order.
        /// </summary>
        string subQueryFilter = "";
        /// <summary>
        /// Named values for the @ placeholders in the three filters. Each handler replaces the
        /// dictionary instead of changing it, and FillDataFromQuery reads it on the background
        /// thread.
        /// </summary>
        Dictionary<string, object> queryParameters = new Dictionary<string, object>();

        public InvoicedBySalespersonGrid()
        {
            InitializeComponent();
        }

        private void InvoicedBySalespersonGrid_Load(object sender, EventArgs e)
        {
            // Checking the button raises btnThisMonth_CheckedChanged, which performs the first
            // data load.
            btnThisMonth.Checked = true;
            btnThisMonth.Focus();
        }

        private void ViewIBSOrders_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Every order row reports one detail level; ViewIBSOrders_MasterRowEmpty decides
            // whether that level has rows.
            e.RelationCount = 1;
        }

        private void ViewIBSOrders_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // This must match the DataRelation name and the grid level's RelationName, "Invoices".
            if (e.RelationIndex == 0) e.RelationName = @"Invoices";
        }

        private void ViewIBSOrders_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            var view = sender as GridView;
            DataRow sourceRow = view.GetDataRow(e.RowHandle);
            // The DataRelation matches on ProjectOrderID only, so an order row counts as non-empty
            // when any invoice row carries its order ID.
            e.IsEmpty = !sourceRow.GetChildRows("Invoices").Any();
        }

        private void ViewIBSOrders_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            var view = sender as GridView;
            DataRow sourceRow = view.GetDataRow(e.RowHandle);
            if (sourceRow != null && e.RelationIndex == 0)
            {
                DataTable invoices = sourceRow.Table.DataSet.Tables["Invoices"];
                // The Invoices table has one row per invoice per salesperson on the project, so
                // the filter also matches Salesperson. That keeps one salesperson's credited share
                // from showing under another's order row. Single quotes are doubled so a name like
                // O'Neil stays a valid filter literal. Both sides come from RTRIM in SQL, so the
                // string comparison lines up.
                DataView orderedInvoices = new DataView(invoices)
                {
                    RowFilter = string.Format("ProjectOrderID = {0} AND Salesperson = '{1}'", sourceRow["ProjectOrderID"], sourceRow["Salesperson"].ToString().Replace("'", "''"))
                };
                e.ChildList = orderedInvoices;
            }
        }

        private void viewIBSInvoices_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The views are read-only, so only requests for display values are answered.
            if (!e.IsGetData)
                return;

            var view = sender as GridView;
            // The sender is the detail view for one expanded order; SourceRowHandle is that
            // order's row handle in the master view, which is used to fetch the parent DataRow.
            int rowHandle = view.SourceRowHandle;
            var parentView = view.ParentView as GridView;

            DataRow orderRow = parentView.GetDataRow(rowHandle);
            DataRowView invoiceRow = e.Row as DataRowView;

            if (orderRow != null && invoiceRow != null)
            {
                decimal orderSalePrice = Convert.ToDecimal(orderRow["OrderSalePrice"] != DBNull.Value ? orderRow["OrderSalePrice"] : 0);
                // The invoice amount includes its tax, and DBNull is treated as 0. For example, an
                // amount of 2,500 plus tax of 200 gives 2,700.
                decimal invoiceAmount = Convert.ToDecimal(invoiceRow["InvoiceAmount"] != DBNull.Value ? invoiceRow["InvoiceAmount"] : 0) + Convert.ToDecimal(invoiceRow["Tax"] != DBNull.Value ? invoiceRow["Tax"] : 0);
                decimal invoiceAmountRatio = 0;

                // A zero order sale price gives a ratio of 0, so there is no division by zero.
                // Otherwise the ratio is the invoice's share of the order. For example, 2,700 /
                // 10,000 gives 0.27.
                if (orderSalePrice == 0)
                    invoiceAmountRatio = 0;
                else if (invoiceAmount == 0 && orderSalePrice > 0)
                    invoiceAmountRatio = 100;
                else
                    invoiceAmountRatio = invoiceAmount / orderSalePrice;

                // The unbound columns' FieldName values equal their column names, so they are
                // matched here as strings.
                switch (e.Column.FieldName)
                {
                    case "colInvoicesPercentInvoiced":
                        e.Value = invoiceAmountRatio;
                        break;
                    case "colInvoicesTotalCost":
                        // This is the order's expected cost scaled by the invoice's share. For
                        // example, 5,500 × 0.27 gives 1,485.
                        e.Value = GetExpectedCost(orderRow) * invoiceAmountRatio;
                        break;
                    case "colInvoicesProfit":
                        // The profit is the scaled sale price minus the scaled cost. For example,
                        // 2,700 − 1,485 gives 1,215.
                        var estCost = GetExpectedCost(orderRow) * invoiceAmountRatio;
                        var invoiceSalePrice = orderSalePrice * invoiceAmountRatio;
                        e.Value = invoiceSalePrice - estCost;
                        break;
                    case "colInvoicesProfitPercent":
                        var costExpected = GetExpectedCost(orderRow) * invoiceAmountRatio;
                        var salePrice = orderSalePrice * invoiceAmountRatio;
                        // The ratio cancels out, so this equals the order's own margin. For
                        // example, (2,700 − 1,485) / 2,700 and (10,000 − 5,500) / 10,000 are both
                        // 0.45. The result is 0 when the sale price or the cost is zero.
                        decimal profitPercent = salePrice != 0 && costExpected != 0 ? (salePrice - costExpected) / salePrice : 0;
                        e.Value = profitPercent;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the PO, labor and journal costs, counting DBNull as 0. For example, 4,000 + 1,000 +
        /// 500 gives 5,500. The query has already scaled these by SalesCredit. The parameter is
        /// dynamic so both DataRow and DataRowView indexers work.
        /// </summary>
        private decimal GetExpectedCost(dynamic row)
        {
            return Convert.ToDecimal(row["ActualPOCost"] is DBNull ? 0 : Convert.ToDecimal(row["ActualPOCost"]))
                + Convert.ToDecimal(row["ActualLaborCost"] is DBNull ? 0 : Convert.ToDecimal(row["ActualLaborCost"]))
                + Convert.ToDecimal(row["JournalCost"] is DBNull ? 0 : Convert.ToDecimal(row["JournalCost"]));
        }

        #region Button Click Events
        private async void btnThisMonth_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also raises CheckedChanged; only a check made outside another handler
            // starts a load.
            if (!btnThisMonth.Checked || isRunning)
                return;
            isRunning = true;
            // Make sure only one button is pressed at a time.
            btnThisQuarter.Checked = false;
            btnThisYear.Checked = false;
            btnAllInvoicedProjects.Checked = false;
            btnUseCustomRange.Checked = false;

            dtStartDate.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtEndDate.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));

            // The flag only needs to cover the synchronous unchecking above, so it is cleared
            // before the awaited load.
            isRunning = false;
            int month = DateTime.Now.Month;
            int year = DateTime.Now.Year;

            queryParameters = new Dictionary<string, object> { { "@Month", month }, { "@Year", year } };
            // SQL Server's month() and year() pick out the calendar month, so no end-of-month date
            // is needed in the parameters.
            orderQueryFilter = " WHERE O.ProjectOrderID IN (Select ProjectOrderID FROM ProjectPayments WHERE month(InvoiceDate) = @Month AND year(InvoiceDate) = @Year)";
            invoiceQueryFilter = " WHERE month(PP.InvoiceDate) = @Month AND year(PP.InvoiceDate) = @Year";
            subQueryFilter = " AND month(InvoiceDate) = @Month AND year(InvoiceDate) = @Year";

            await LoadGridControlDataAsync();
        }

        private async void btnThisQuarter_CheckedChanged(object sender, EventArgs e)
        {
            if (!btnThisQuarter.Checked || isRunning)
                return;
            isRunning = true;
            // Make sure only one button is pressed at a time.
            btnThisMonth.Checked = false;
            btnThisYear.Checked = false;
            btnAllInvoicedProjects.Checked = false;
            btnUseCustomRange.Checked = false;

            isRunning = false;

            DateTime today = DateTime.Now;
            // Integer division maps months 1–3, 4–6, 7–9 and 10–12 to quarters 1–4. For example,
            // August (8) gives (8 − 1) / 3 + 1 = 3.
            int currentQuarter = (today.Month - 1) / 3 + 1; // 1,2,3,4
            int firstMonthOfQuarter = (currentQuarter - 1) * 3 + 1; // Jan=1, Apr=4, Jul=7, Oct=10

            DateTime quarterStart = new DateTime(today.Year, firstMonthOfQuarter, 1);
            // For example, a start of July 1 gives October 1 minus one day, which is September 30.
            // The time part is midnight, so the <= comparison ends at the start of that day.
            DateTime quarterEnd = quarterStart.AddMonths(3).AddDays(-1); // Last day of the quarter

            dtStartDate.EditValue = quarterStart;
            dtEndDate.EditValue = quarterEnd;

            queryParameters = new Dictionary<string, object> { { "@StartDate", quarterStart }, { "@EndDate", quarterEnd } };
            orderQueryFilter = " WHERE O.ProjectOrderID IN (Select ProjectOrderID FROM ProjectPayments WHERE InvoiceDate >= @StartDate AND InvoiceDate <= @EndDate)";
            invoiceQueryFilter = " WHERE PP.InvoiceDate >= @StartDate AND PP.InvoiceDate <= @EndDate";
            subQueryFilter = " AND InvoiceDate >= @StartDate AND InvoiceDate <= @EndDate";

            await LoadGridControlDataAsync();
        }

        private async void btnThisYear_CheckedChanged(object sender, EventArgs e)
        {
            if (!btnThisYear.Checked || isRunning)
                return;
            isRunning = true;
            // Make sure only one button is pressed at a time.
            btnThisQuarter.Checked = false;
            btnThisMonth.Checked = false;
            btnAllInvoicedProjects.Checked = false;

            dtStartDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            dtEndDate.EditValue = new DateTime(DateTime.Now.Year, 12, 31);

            // The flag is still set here, so btnUseCustomRange_CheckedChanged returns at once
            // instead of validating dates or re-checking This Month.
            btnUseCustomRange.Checked = false;
            isRunning = false;

            int year = DateTime.Now.Year;

            queryParameters = new Dictionary<string, object> { { "@Year", year } };
            orderQueryFilter = " WHERE O.ProjectOrderID IN (Select ProjectOrderID FROM ProjectPayments WHERE year(InvoiceDate) = @Year)";
            invoiceQueryFilter = " WHERE year(PP.InvoiceDate) = @Year";
            subQueryFilter = " AND year(InvoiceDate) = @Year";

            await LoadGridControlDataAsync();
        }

        private async void btnAllInvoicedProjects_CheckedChanged(object sender, EventArgs e)
        {
            if (!btnAllInvoicedProjects.Checked || isRunning)
                return;
            isRunning = true;
            btnThisMonth.Checked = false;
            btnThisQuarter.Checked = false;
            btnThisYear.Checked = false;
            dtStartDate.EditValue = null;
            dtEndDate.EditValue = null;
            btnUseCustomRange.Checked = false;
            isRunning = false;

            // There are no placeholders in this mode, so the parameter list is empty.
            queryParameters = new Dictionary<string, object>();
            // The subquery has no date condition, so any order with at least one invoice is
            // included. The empty subQueryFilter makes InvoicedThisPeriod the lifetime total.
            orderQueryFilter = " WHERE O.ProjectOrderID IN (Select ProjectOrderID FROM ProjectPayments)";
            invoiceQueryFilter = "";
            subQueryFilter = "";

            await LoadGridControlDataAsync(); // Refresh data with new filter
        }

        private async void btnUseCustomRange_CheckedChanged(object sender, EventArgs e)
        {
            if (isRunning)
                return;

            // This check runs on both check and uncheck, before the Checked state is examined.
            if (dtStartDate.EditValue == null || dtEndDate.EditValue == null)
            {
                XtraMessageBox.Show("Please select a valid start and end date before using a custom date range.", "Invalid Dates", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            if ((DateTime)dtEndDate.EditValue < (DateTime)dtStartDate.EditValue)
            {
                // Can not have end date before the start date.
                XtraMessageBox.Show("End Date can not be before StartDate", "Invalid Dates", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // Unchecking the custom range by hand falls back to This Month, whose handler reloads
            // the data.
            if (btnUseCustomRange.Checked)
            {
                isRunning = true;
                // Make sure only one button is pressed at a time.
                btnThisMonth.Checked = false;
                btnThisQuarter.Checked = false;
                btnThisYear.Checked = false;
                btnAllInvoicedProjects.Checked = false;
                isRunning = false;

                DateTime startDate = (DateTime)dtStartDate.EditValue;
                DateTime endDate = (DateTime)dtEndDate.EditValue;

                // The date pickers may hold a time part; .Date drops it, so the range runs from
                // midnight of the start day to midnight of the end day.
                queryParameters = new Dictionary<string, object> { { "@StartDate", startDate.Date }, { "@EndDate", endDate.Date } };
                orderQueryFilter = " WHERE O.ProjectOrderID IN (Select ProjectOrderID FROM ProjectPayments WHERE InvoiceDate >= @StartDate AND InvoiceDate <= @EndDate)";
                invoiceQueryFilter = " WHERE PP.InvoiceDate >= @StartDate AND PP.InvoiceDate <= @EndDate";
                subQueryFilter = " AND InvoiceDate >= @StartDate AND InvoiceDate <= @EndDate";

                await LoadGridControlDataAsync();
            }
            else
            {
                // Custom range unchecked and defaulted back to this month selected.
                btnThisMonth.Checked = true;
            }
        }
        #endregion

        #region Load Controls
        async Task LoadGridControlDataAsync()
        {
            // The wait cursor is reset after the await, back on the UI thread.
            gridInvoicedBySalesperson.UseWaitCursor = true;
            // Both queries run on a thread-pool thread so the UI stays responsive. They read the
            // filter fields as they are when the task runs.
            await Task.Run(() =>
            {
                DataSet dataSetLoader = new DataSet("InvoiceBySalesperson");

                DataTable dtOrders = GetOrdersTable();
                dataSetLoader.Tables.Add(dtOrders);
                DataTable dtInvoices = GetInvoicesTable();
                dataSetLoader.Tables.Add(dtInvoices);
                // Constraints are off because the Orders table has one row per salesperson per
                // order, so ProjectOrderID is not unique there. A unique parent key would reject
                // those duplicates.
                DataRelation parentOrdersRelation = new DataRelation("Invoices", dtOrders.Columns["ProjectOrderID"], dtInvoices.Columns["ProjectOrderID"], false);
                dataSetLoader.Relations.Add(parentOrdersRelation);

                // The grid can only be bound on the UI thread, so the assignment is marshalled
                // back. The whole DataSet stays reachable through the table, which the master-row
                // events use.
                this.Invoke((Action)(() =>
                {
                    gridInvoicedBySalesperson.DataSource = dataSetLoader.Tables["Orders"];
                }));
            }
            );

            gridInvoicedBySalesperson.UseWaitCursor = false;
        }

        private DataTable GetOrdersTable()
        {
            DataTable dtOrders = new DataTable("Orders");
            dtOrders.Columns.Add("Salesperson", typeof(string));
            dtOrders.Columns.Add("SalesCredit", typeof(decimal));
            dtOrders.Columns.Add("ProjectID", typeof(int));
            dtOrders.Columns.Add("ProjectName", typeof(string));
            dtOrders.Columns.Add("EndUserCompany", typeof(string));
            dtOrders.Columns.Add("EndUserLocation", typeof(string));
            dtOrders.Columns.Add("Designer", typeof(string));
            dtOrders.Columns.Add("ProjectManager", typeof(string));
            dtOrders.Columns.Add("OrderName", typeof(string));
            dtOrders.Columns.Add("BillToCompany", typeof(string));
            dtOrders.Columns.Add("BillToLocation", typeof(string));
            dtOrders.Columns.Add("ProjectOrderID", typeof(int));
            dtOrders.Columns.Add("Deposits", typeof(decimal));
            dtOrders.Columns.Add("Invoiced", typeof(decimal));
            dtOrders.Columns.Add("InvoicedTax", typeof(decimal));
            dtOrders.Columns.Add("ActualLaborCost", typeof(decimal));
            dtOrders.Columns.Add("ActualPOCost", typeof(decimal));
            dtOrders.Columns.Add("JournalCost", typeof(decimal));
            dtOrders.Columns.Add("Payments", typeof(decimal));
            dtOrders.Columns.Add("OrderSalePrice", typeof(decimal));
            dtOrders.Columns.Add("OrderSaleTax", typeof(decimal));
            dtOrders.Columns.Add("AcknowledgedCost", typeof(decimal));
            dtOrders.Columns.Add("InvoicedThisPeriod", typeof(decimal));
            dtOrders.Columns.Add("InvoicedThisPeriodTax", typeof(decimal));
            dtOrders.Columns.Add("CorporateDivision", typeof(string));
            // The SELECT's column aliases must match these column names; DataTable.Load fills
            // columns by name.
            this.FillDataFromQuery(this.GetQuery("Orders"), dtOrders);
            return dtOrders;
        }

        private DataTable GetInvoicesTable()
        {
            DataTable dtInvoices = new DataTable("Invoices");
            dtInvoices.Columns.Add("InvoiceAmount", typeof(decimal));
            dtInvoices.Columns.Add("Tax", typeof(decimal));
            dtInvoices.Columns.Add("InvoiceDate", typeof(DateTime));
            dtInvoices.Columns.Add("ProjectOrderID", typeof(int));
            dtInvoices.Columns.Add("SentToQB", typeof(bool));
            dtInvoices.Columns.Add("FinalInvoice", typeof(bool));
            dtInvoices.Columns.Add("Salesperson", typeof(string));
            dtInvoices.Columns.Add("InvoiceNumber", typeof(string));
            // The master-row events filter this table by its Salesperson and ProjectOrderID
            // columns.
            this.FillDataFromQuery(this.GetQuery("Invoices"), dtInvoices);
            return dtInvoices;
        }

        private void FillDataFromQuery(string query, DataTable table)
        {
            try
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mirevik.Functions.ADONet))
                {
                    conn.Open();
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, conn))
                    {
                        // Only the placeholders set by the current filter are added; the All
                        // Invoiced Projects mode adds none.
                        foreach (KeyValuePair<string, object> parameter in queryParameters)
                            cmd.Parameters.AddWithValue(parameter.Key, parameter.Value);

                        using (System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader())
                        {
                            table.Load(reader);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are caught and shown, and the caller receives a table that has only its
                // columns or is partly filled.
                XtraMessageBox.Show("Error loading data: " + ex.Message, "Database Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private string GetQuery(string type)
        {
            string query = "";
            switch (type)
            {
                case "Orders":
                    // One row per salesperson per order, because ProjectSalespeople is joined on
                    // the project. Each money subquery is wrapped in ISNULL, so an order with no
                    // matching rows gets 0. It is then multiplied by that salesperson's
                    // SalesCredit, so each row carries the salesperson's share. For example, order
                    // items of 20,000 with a credit of 0.5 give an OrderSalePrice of 10,000. The
                    // filter fields are appended as text, while their values travel as parameters.
                    query = @"
                        SELECT RTRIM(psp.Salesperson) AS Salesperson, 
                        psp.SalesCredit, 
                        P.ProjectID, 
                        P.ProjectName, 
                        EU.CompanyName AS EndUserCompany, 
                        EU.LocationName AS EndUserLocation, 
                        P.Designer, 
                        P.ProjectManager, 
	                    O.Name AS OrderName,
	                    BT.CompanyName AS BillToCompany,
	                    BT.LocationName AS BillToLocation,
                        O.ProjectOrderID,
                        CD.Name AS CorporateDivision,
                        CAST(ISNULL(
                        (
                            SELECT SUM(ISNULL(DepositAmount, 0)) AS Expr1
                            FROM dbo.Deposits AS Deposits_1
                            WHERE(ProjectOrderID = O.ProjectOrderID)
                        ),0) * psp.SalesCredit AS MONEY) AS Deposits, 

                        CAST(ISNULL(
                        (
                            SELECT ISNULL(SUM(InvoiceAmount), 0)
                            FROM ProjectPayments
                            WHERE(ProjectOrderID = O.ProjectOrderID)
                        ),0) * psp.SalesCredit AS MONEY) AS Invoiced, 

                        CAST(ISNULL(
                        (
                            SELECT ISNULL(SUM(Tax), 0)
                            FROM ProjectPayments
                            WHERE(ProjectOrderID = O.ProjectOrderID)
                        ),0) * psp.SalesCredit AS MONEY) AS InvoicedTax, 

                        CAST(ISNULL(
                        (
                            SELECT SUM(ISNULL(ActualCost, 0)) AS Expr1
                            FROM dbo.CostingTable
                            WHERE(ProjectOrderID = O.ProjectOrderID)
                        ),0) * psp.SalesCredit AS MONEY) AS ActualLaborCost, 

                        CAST(ISNULL(
                        (
                            SELECT SUM(ISNULL(ActualPOCost, 0)) AS Expr1
                            FROM dbo.ProjectOrderCostView
                            WHERE(ProjectOrderID = O.ProjectOrderID)
                        ),0) * psp.SalesCredit AS MONEY) AS ActualPOCost, 

                        CAST(ISNULL(
                        (
                            SELECT SUM(JournalCost) AS Expr1
                            FROM dbo.JournalCosts
                            WHERE(ProjectOrderID = O.ProjectOrderID)
                        ), 0) * psp.SalesCredit AS MONEY) AS JournalCost,

                        CAST(ISNULL(
                        (
                            SELECT SUM(PaymentAmount) AS Expr1
                            FROM dbo.ProjectPaymentsReceived
                            WHERE(ProjectPaymentID IN (Select ProjectPaymentID FROM ProjectPayments WHERE ProjectOrderID = O.ProjectOrderID) AND IsCredit = 0)
                        ), 0) * psp.SalesCredit AS MONEY) AS Payments,

                        CAST(ISNULL(
                        (
                            SELECT SUM(LineTotal) AS Expr1
                            FROM dbo.ProjectOrderItems
                            WHERE(ProjectOrderID = O.ProjectOrderID)
                        ), 0) * psp.SalesCredit AS MONEY) AS OrderSalePrice,

                        CAST(ISNULL(
                        (
                            SELECT SUM(Tax) AS Expr1
                            FROM dbo.ProjectOrderItems
                            WHERE(ProjectOrderID = O.ProjectOrderID)
                        ), 0) * psp.SalesCredit AS MONEY) AS OrderSaleTax,

                        CAST(ISNULL(
                        (
                            SELECT SUM(AcknowledgedExtPrice) AS Expr1
                            FROM dbo.ProjectPOItemsAckQty
                            WHERE(ProjectPOAcknowledgementID IN
                            (
                                SELECT ProjectPOAcknowledgementID
                                FROM dbo.ProjectPurchaseOrderAcknowledgements
                                WHERE(POID IN
                                (
                                    SELECT POID
                                    FROM dbo.ProjectPurchaseOrders AS ProjectPurchaseOrders_2
                                    WHERE(ProjectOrderID = O.ProjectOrderID)
                                ))
                            ))
                        ), 0) * psp.SalesCredit AS MONEY) AS AcknowledgedCost,

                        CAST(ISNULL(
                        (
	                        Select SUM(InvoiceAmount) 
	                        FROM ProjectPayments
	                        WHERE (ProjectOrderID = O.ProjectOrderID" + subQueryFilter + @")
                        ), 0) * psp.SalesCredit AS money) as InvoicedThisPeriod,

                        CAST(ISNULL(
                        (
	                        Select SUM(Tax) 
	                        FROM ProjectPayments
	                        WHERE (ProjectOrderID = O.ProjectOrderID" + subQueryFilter + @")
                        ), 0) * psp.SalesCredit AS money) as InvoicedThisPeriodTax

                        FROM ProjectSalespeople PSP
                        INNER JOIN Projects P ON PSP.ProjectID = P.ProjectID
                        INNER JOIN Companies EU ON P.CompanyID = EU.CompanyID
	                    INNER JOIN ProjectOrderEntry O ON P.ProjectID = O.ProjectID
	                    INNER JOIN Companies BT ON O.CompanyID = BT.CompanyID
                        INNER JOIN CorporateDivision CD ON P.CorporateDivisionID = CD.CorporateDivisionID
                        " + orderQueryFilter + @"
                        ";
                    break;
                case "Invoices":
                    // Each invoice is repeated once per salesperson on its project, with its
                    // amount and tax scaled by that salesperson's credit. Salesperson is trimmed
                    // to match the Orders query, so the RowFilter comparison in
                    // ViewIBSOrders_MasterRowGetChildList lines up.
                    query = @"
                        Select PP.InvoiceAmount * PS.SalesCredit AS InvoiceAmount, 
                        PP.InvoiceNumber,
                        PP.Tax * PS.SalesCredit AS InvoiceTax,
                        PP.InvoiceDate, 
                        PP.ProjectOrderID, 
                        PP.SentToAccounting2 AS SentToQB, 
                        PP.FinalInvoice,
                        RTRIM(PS.Salesperson) AS Salesperson
                        From ProjectPayments PP
                        INNER JOIN ProjectSalespeople PS ON PP.ProjectID = PS.ProjectID
                        " + invoiceQueryFilter + @"
                        ";
                    break;
            }
            return query;
        }
        #endregion
    }
}
