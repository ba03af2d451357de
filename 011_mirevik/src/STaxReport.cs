/*
 * Builds a per-user sales-tax report by filling the SalesTaxReport and
 * SalesTaxReportAccountBreakdown tables, then loading them into a grid. The ribbon inputs set the
 * corporate division, the date column, the date range and whether invoice and account-breakdown
 * detail tables are added. Run clears the user's rows, inserts one row per
 * State/County/City/division found in staxcash1, stcash2 and stcash3, and fills each row's totals
 * with per-CityCounty queries over three open connections. The report is then read back through
 * views into a DataSet whose child tables hang off the master table by CityCounty. When the chosen
 * division uses origin sales tax, amounts from the company's own state are regrouped under the
 * company's city and county. Load must run before Run, because Load creates the grid that the
 * report binds to.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    /// <summary>
    /// Hosts a ribbon of report options above a layout with a marquee status bar and a panel that
    /// receives the grid at load time. All report rows it writes and reads are scoped by the
    /// logged-in user's ID.
    /// </summary>
    public class STaxReport : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields

        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutGroupMain;
        /// <summary>
        /// Taken from sTaxCTL.grid in STaxReport_Load and null until then; RunTaxReportAsync binds
        /// the finished DataSet to it.
        /// </summary>
        private UltraGrid sTaxGrid;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its Text doubles as the step-by-step status line while the report runs; its layout item
        /// is shown only for the duration of a run.
        /// </summary>
        private MarqueeProgressBarControl barLoadingBar;
        private LayoutControlItem layoutItemLoadingBar;
        private PanelControl pnlSTaxGrid;
        private LayoutControlItem layoutItemGridPanel;
        private RibbonControl ribbonControlSTax;
        /// <summary>
        /// Selects which date column every range filter uses: unchecked means InvoiceDate and
        /// checked means Received.
        /// </summary>
        private BarToggleSwitchItem barToggleDateType;
        /// <summary>
        /// The start date is truncated to midnight, and the end date is stretched to the last
        /// second of its day, before use.
        /// </summary>
        private BarEditItem barStartDate;
        private RepositoryItemDateEdit dtInvStart;
        private BarEditItem barEndDate;
        private RepositoryItemDateEdit dtInvEnd;
        /// <summary>
        /// When its value converts to true, the project, service-ticket, service-agreement and
        /// credit detail tables are added under each city row.
        /// </summary>
        private BarEditItem barIncludeProjects;
        private RepositoryItemCheckEdit chkIncludeProjects;
        /// <summary>
        /// When its value converts to true, the breakdown table is rebuilt and added as a child
        /// table; the designer starts it at false.
        /// </summary>
        private BarEditItem barAccountBreakdown;
        private RepositoryItemCheckEdit chkBreakdown;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonGroupDiv;
        private RibbonPageGroup ribbonGroupDates;
        private RibbonPageGroup ribbonPageChecks;
        private BarButtonItem btnRun;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RibbonPageGroup ribbonGroupRun;
        /// <summary>
        /// Holds the selected division ID, or null for all divisions; null also keeps origin-tax
        /// handling off.
        /// </summary>
        private BarEditItem barCorpDiv;
        private RepositoryItemLookUpEdit cboCorpDiv;
        private PanelControl pnlMain;
        /// <summary>
        /// Created in STaxReport_Load and docked into pnlSTaxGrid; sTaxGrid is taken from it.
        /// </summary>
        private GridTemplate sTaxCTL;

        #endregion Fields

        #region Constructors

        public STaxReport()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Fills the division lookup and then builds the grid host; the order is independent, but
        /// both must happen before Run is clicked.
        /// </summary>
        private void STaxReport_Load(object sender, System.EventArgs e)
        {
            LoadCorpDivDropDown();

            sTaxCTL = new GridTemplate(null, "", DragRecordType.None);
            sTaxCTL.Dock = DockStyle.Fill;
            pnlSTaxGrid.Controls.Add(sTaxCTL);
            // Keeping a direct reference lets RunTaxReportAsync call SetDataBinding without going
            // through the template each time.
            sTaxGrid = sTaxCTL.grid;
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Opens a data context for the current user and loads the active divisions into the
        /// cboCorpDiv lookup, with ID as the value and Name as the display text and only column.
        /// </summary>
        private void LoadCorpDivDropDown()
        {
            var ctx = new EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
            var cdRepo = new EMCorporateDivisionRepository(ctx);
            var divs = cdRepo.GetAllActive();

            var cols = new[]
            {
            new LookUpColumnInfo("Name")
        };

            subs.LoadDevExpressRepositoryLookUpEdit(
                cboCorpDiv,
                divs,
                cols,
                "ID",
                "Name",
                0
            );
        }

        /// <summary>
        /// Checks for both dates, shows the status bar, runs the report with the column chosen by
        /// the toggle, and hides the bar again.
        /// </summary>
        private async void btnRun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // If either date is empty, only the message appears and no database work is done.
            if (barStartDate.EditValue == null || barEndDate.EditValue == null)
            {
                XtraMessageBox.Show("You must select a start and end date for the report.");
            }
            else
            {
                DataSet ds = new DataSet();
                layoutItemLoadingBar.Visibility = LayoutVisibility.Always;
                barLoadingBar.Properties.ShowTitle = true;
                barLoadingBar.Text = "Running Report...";

                // The two checks cover false and true separately, so exactly one report run
                // happens per click.
                if (barToggleDateType.Checked == false)
                {
                    await RunTaxReportAsync("InvoiceDate");
                }

                if (barToggleDateType.Checked == true)
                {
                    await RunTaxReportAsync("Received");
                }

                // The completion text is set just before the bar is hidden, so it is seen only for
                // an instant.
                barLoadingBar.Text = "Report Complete";
                layoutItemLoadingBar.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Runs the report in phases: it loads the division and company settings, clears the user's
        /// rows, inserts the location rows, fills their totals, optionally merges origin-state
        /// rows, optionally builds the account breakdown, and then loads and binds the views.
        /// dateType is spliced into SQL as a column name; the caller passes only InvoiceDate or
        /// Received.
        /// </summary>
        private async System.Threading.Tasks.Task RunTaxReportAsync(string dateType)
        {                            
            // Buffers origin-state amounts between a read loop and the grouped updates that follow
            // it; it is cleared after each phase so the breakdown phase starts empty.
            List<OriginSalesTaxAggregate> originAggregates = new List<OriginSalesTaxAggregate>();
            List<SalesTaxBaseInfo> toInsertBaseInfo = new List<SalesTaxBaseInfo>();
            string connString = Globals.ConnectionString;
            int loggedInUser = Globals.LoggedInUser.ID;

            /* build report below */

            // Get corp div id
            string corpDivWhere = barCorpDiv.EditValue != null
            ? $" and CorporateDivisionID = {Convert.ToInt32(barCorpDiv.EditValue)}"
            : "";

            // These stay false and null when no division is chosen; every later read of
            // userCompany or thisCorpDiv sits behind a check of useOriginSalesTax.
            bool useOriginSalesTax = false;
            EMCorporateDivision thisCorpDiv = null;
            EMCompany userCompany = null;

            DateTime startDate = Convert.ToDateTime(barStartDate.EditValue).Date;
            // Example: an end date picked as a day at midnight becomes 23:59:59 of that same day,
            // so BETWEEN includes every time on the last day.
            DateTime endDate = Convert.ToDateTime(barEndDate.EditValue).Date.AddDays(1).AddSeconds(-1);

            // Only touch context if needed
            if (barCorpDiv.EditValue != null)
            {
                using EMDataContext ctx = new EMDataContext(connString, loggedInUser);
                // The context lives only to the end of this if block, so it is disposed before the
                // raw SQL connections are opened.
                EMCorporateDivisionRepository corpDivRepo = new EMCorporateDivisionRepository(ctx);

                EMCorporateDivision cdiv =
                    await corpDivRepo.GetByIDAsync(
                        Convert.ToInt32(barCorpDiv.EditValue));

                thisCorpDiv = cdiv;

                // Origin mode turns on only when the division loaded and has UseOriginSalesTax
                // set; the company fetched here, using MyCompany or 0 when it is null, supplies
                // the zip-code state, city and county used later.
                if (thisCorpDiv?.UseOriginSalesTax == true && (thisCorpDiv?.MyCompany != null || thisCorpDiv?.MyCompany != 0))
                {
                    useOriginSalesTax = thisCorpDiv.UseOriginSalesTax;

                    EMCompanyRepository compRepo = new EMCompanyRepository(ctx);

                    // The result's ZipCodeInfo State, City and County are the values that origin
                    // rows are compared against and renamed to.
                    EMCompany comp =
                        await compRepo.GetCompanyForAddressLabelAsync(
                            thisCorpDiv.MyCompany ?? 0);

                    userCompany = comp;
                }
            }
            // Context disposed
        
                // Open everything in parallel
                using SqlConnection conn1 = new SqlConnection(connString),   // outer loop / query
                        conn2 = new SqlConnection(connString),   // update details
                        conn3 = new SqlConnection(connString);   // delete old data

                // The connections are opened concurrently. conn1 runs the outer readers, and the
                // per-row reads and updates go to conn2 and conn3, so no command is sent on a
                // connection that is holding an open reader.
                await Task.WhenAll(
                    conn1.OpenAsync(),
                    conn2.OpenAsync(),
                    conn3.OpenAsync()
                );

                using SqlCommand command = conn1.CreateCommand();
                
                // Clear old records for this user
                this.barLoadingBar.Text = "Deleting Existing Records...";

                // The report tables act as per-user scratch space keyed by userid. Later updates
                // add onto column values, so leftover rows would inflate the totals.
                command.CommandText =
                    $"DELETE FROM SalesTaxReport WHERE userid = {loggedInUser}; " +
                    $"DELETE FROM SalesTaxReportAccountBreakdown WHERE userid = {loggedInUser}";

                await command.ExecuteNonQueryAsync();
                // Rebuild State/County/City
                this.barLoadingBar.Text = "Building State / County / City...";

                // UNION merges the three sources and drops repeated State/County/City/division
                // tuples. corpDivWhere narrows each part to one division; when it is empty, every
                // division is included.
                string scstQuery =
                    $@"SELECT DISTINCT State, County, City, CorporateDivisionID FROM staxcash1 WHERE {dateType} BETWEEN '{startDate}' AND '{endDate}' {corpDivWhere}
                    UNION SELECT DISTINCT State, County, City, CorporateDivisionID FROM stcash2 WHERE {dateType} BETWEEN '{startDate}' AND '{endDate}' AND CityCounty NOT IN (SELECT CityCounty FROM SalesTaxReport WHERE userid = {loggedInUser}) {corpDivWhere}
                    UNION SELECT DISTINCT State, County, City, CorporateDivisionID FROM stcash3 WHERE {dateType} BETWEEN '{startDate}' AND '{endDate}' AND CityCounty NOT IN (SELECT CityCounty FROM SalesTaxReport WHERE userid = {loggedInUser}) {corpDivWhere}";

                command.CommandText = scstQuery;

                using (SqlDataReader stateReader = await command.ExecuteReaderAsync())
                {
                    while (await stateReader.ReadAsync())
                    {
                        // After trimming, rows that SQL treated as distinct can become equal; the
                        // Distinct call below collapses them.
                        var state  = stateReader["State"]?.ToString().TrimEnd();
                        var county = stateReader["County"]?.ToString().TrimEnd();
                        var city   = stateReader["City"]?.ToString().TrimEnd();
                        // A NULL division value would make Convert.ToInt32 throw, which ends the
                        // run.
                        var corpDiv = Convert.ToInt32(stateReader["CorporateDivisionID"]);

                        toInsertBaseInfo.Add(new SalesTaxBaseInfo() {
                            State = state,
                            County = county,
                            City = city,
                            UserID = loggedInUser,
                            CorpDivID = corpDiv
                        });
                    }
                }

                // The bulk copy is skipped when the range produced no locations, leaving
                // SalesTaxReport empty for this user.
                if (toInsertBaseInfo.Any())
                {
                    DataTable dtToInsert = new DataTable();
                    dtToInsert.Columns.Add("State", typeof(string));
                    dtToInsert.Columns.Add("County", typeof(string));
                    dtToInsert.Columns.Add("City", typeof(string));
                    dtToInsert.Columns.Add("UserID", typeof(int));
                    dtToInsert.Columns.Add("CorporateDivisionID", typeof(int));

                    // Distinct relies on SalesTaxBaseInfo's overridden Equals and GetHashCode, so
                    // rows that match on all five fields are inserted once.
                    foreach (var info in toInsertBaseInfo.Distinct())
                    {
                        dtToInsert.Rows.Add(info.State, info.County, info.City, info.UserID, info.CorpDivID);
                    }

                    // Uses its own connection from the connection string. Columns are mapped by
                    // name, and SalesTaxEntryID and CityCounty are not supplied here, although the
                    // next query reads both back.
                    using var bulkCopySaleTax = new SqlBulkCopy(connString);
                    bulkCopySaleTax.DestinationTableName = "SalesTaxReport";
                    // SqlBulkCopy timeouts are in seconds.
                    bulkCopySaleTax.BulkCopyTimeout = 3000000;
                    bulkCopySaleTax.ColumnMappings.Add("State", "State");
                    bulkCopySaleTax.ColumnMappings.Add("County", "County");
                    bulkCopySaleTax.ColumnMappings.Add("City", "City");
                    bulkCopySaleTax.ColumnMappings.Add("UserID", "UserID");
                    bulkCopySaleTax.ColumnMappings.Add("CorporateDivisionID", "CorporateDivisionID");
                    await bulkCopySaleTax.WriteToServerAsync(dtToInsert);
                }
                
                // Every row of this user is visited in State, County, City order, and the totals
                // are computed per row from its CityCounty key.
                this.barLoadingBar.Text = "Building Taxable and Non-Taxable Income...";

                // Fill Taxable / Non-Taxable income per City
                command.CommandText =
                    $"SELECT SalesTaxEntryID, CityCounty, State FROM SalesTaxReport WHERE userid = {loggedInUser} ORDER BY State, County, City";

                using (SqlDataReader reader = await command.ExecuteReaderAsync())
                {
                    while (await reader.ReadAsync())
                    {
                        object id = reader["SalesTaxEntryID"];
                        string cityCounty = reader["CityCounty"].ToString();
                        string state = reader["State"].ToString();

                        using SqlCommand detailCommand = conn2.CreateCommand();

                            // Sums income, tax and non-taxable income across the three sources for
                            // this CityCounty. The CROSS JOIN adds one credited-tax total taken
                            // from project payments; its key is built as
                            // RTRIM(City)+RTRIM(County)+division, so for example Avon, Lake and
                            // division 3 give AvonLake3. ISNULL turns an empty match into 0. The
                            // credit part always filters on Received, whatever dateType is.
                            detailCommand.CommandText =
                                $@"SELECT 
                                                    ISNULL(SUM(c.TaxableIncome),0) AS TaxableIncome,
                                                    ISNULL(SUM(c.Tax),0) AS TaxPayable,
                                                    ISNULL(MAX(tc.TaxCreditedToCustomer),0) AS TaxCreditedToCustomer,
                                                    ISNULL(SUM(c.NonTaxableIncome),0) AS NonTaxableIncome
                                                FROM (
                                                    -- Projects (staxcash1)  (NOTE: TaxCreditedToCustomer removed)
                                                    SELECT CityCounty, TaxableIncome, Tax, NonTaxableIncome
                                                    FROM staxcash1
                                                    WHERE {dateType} BETWEEN '{startDate}' AND '{endDate}'
                                                      AND CityCounty = @cityCounty

                                                    UNION ALL
                                                    -- Service Tickets (stcash2)
                                                    SELECT CityCounty, TaxableIncome, Tax, NonTaxableIncome
                                                    FROM stcash2
                                                    WHERE {dateType} BETWEEN '{startDate}' AND '{endDate}'
                                                      AND CityCounty = @cityCounty

                                                    UNION ALL
                                                    -- Service Agreements (stcash3)
                                                    SELECT CityCounty,
                                                           TaxableIncome,
                                                           Tax,
                                                           NonTaxableIncome
                                                    FROM stcash3
                                                    WHERE {dateType} BETWEEN '{startDate}' AND '{endDate}'
                                                      AND CityCounty = @cityCounty
                                                ) AS c
                                                CROSS JOIN
                                                (
                                                    SELECT
                                                        SUM(ISNULL(ppr.CreditTax, 0)) AS TaxCreditedToCustomer
                                                    FROM dbo.ProjectPaymentsReceived ppr
                                                    INNER JOIN dbo.ProjectPayments pp
                                                        ON pp.ProjectPaymentID = ppr.ProjectPaymentID
                                                    INNER JOIN dbo.ProjectOrderEntry poe
                                                        ON poe.ProjectOrderID = pp.ProjectOrderID
                                                       AND poe.ProjectID = pp.ProjectID
                                                    INNER JOIN dbo.Projects pr
                                                        ON pr.ProjectID = poe.ProjectID
                                                    INNER JOIN dbo.Companies co
                                                        ON co.CompanyID = pr.CompanyID
                                                    INNER JOIN dbo.ZipCodes z
                                                        ON z.ZipCodeID = co.ZipCodeID
                                                    WHERE pr.Cancelled = 0
                                                      AND ISNULL(ppr.OverPayment, 0) = 0
                                                      AND ppr.Received BETWEEN '{startDate}' AND '{endDate}'
                                                      AND (RTRIM(z.City) + RTRIM(z.County) + CONVERT(VARCHAR, pr.CorporateDivisionID)) = @cityCounty
                                                ) tc;";

                            // Only the CityCounty value is passed as a parameter; the dates and
                            // the column name are already in the text.
                            detailCommand.Parameters.AddWithValue("@cityCounty", cityCounty);

                                    // The aggregate query yields one row, so SingleRow matches its
                                    // shape and the if below reads that row once.
                                    using (SqlDataReader reader2 = await detailCommand.ExecuteReaderAsync(System.Data.CommandBehavior.SingleRow))
                                    {
                                        if (await reader2.ReadAsync())
                                        {
                                            // In destination mode the four totals are added onto
                                            // the row identified by its SalesTaxEntryID, using
                                            // conn3 while conn1 and conn2 hold readers.
                                            if (useOriginSalesTax == false) // apply to destination state
                                            {
                                                // Running regular sales tax sccript

                                                using SqlCommand detailCommand2 = conn3.CreateCommand();

                                                detailCommand2.CommandText =
                                                    $"UPDATE SalesTaxReport SET " +
                                                    $"TaxableIncome = TaxableIncome + {reader2["TaxableIncome"]}, " +
                                                    $"TaxPayable = TaxPayable + {reader2["TaxPayable"]}, " +
                                                    $"TaxCreditedToCustomer = TaxCreditedToCustomer + {reader2["TaxCreditedToCustomer"]}, " +
                                                    $"NonTaxableIncome = NonTaxableIncome + {reader2["NonTaxableIncome"]} " +
                                                    $"WHERE SalesTaxEntryID = {id}";

                                                await detailCommand2.ExecuteNonQueryAsync();
                                            }
                                            else // This is an origin state
                                            {

                                            // In origin mode, rows in the company's own state are
                                            // not written yet. They are buffered with the
                                            // company's city and county and the original
                                            // CityCounty key, and rows in any other state are
                                            // updated the same way as in destination mode.
                                            if (userCompany.ZipCodeInfo.State.TrimEnd() == state.TrimEnd())
                                            {
                                                originAggregates.Add(new OriginSalesTaxAggregate()
                                                {
                                                    CityCounty = cityCounty,
                                                    City = userCompany.ZipCodeInfo.City.TrimEnd(),
                                                    County = userCompany.ZipCodeInfo.County.TrimEnd(),
                                                    TaxableIncome = Convert.ToDecimal(reader2["TaxableIncome"]),
                                                    NonTaxableIncome = Convert.ToDecimal(reader2["NonTaxableIncome"]),
                                                    TaxPayable = Convert.ToDecimal(reader2["TaxPayable"]),
                                                    TaxCreditedToCustomer = Convert.ToDecimal(reader2["TaxCreditedToCustomer"])
                                                });
                                            } 
                                            else
                                            {
                                                using SqlCommand detailCommand2 = conn3.CreateCommand();

                                                detailCommand2.CommandText =
                                                    $"UPDATE SalesTaxReport SET " +
                                                    $"TaxableIncome = TaxableIncome + {reader2["TaxableIncome"]}, " +
                                                    $"TaxPayable = TaxPayable + {reader2["TaxPayable"]}, " +
                                                    $"TaxCreditedToCustomer = TaxCreditedToCustomer + {reader2["TaxCreditedToCustomer"]}, " +
                                                    $"NonTaxableIncome = NonTaxableIncome + {reader2["NonTaxableIncome"]} " +
                                                    $"WHERE SalesTaxEntryID = {id}";

                                                await detailCommand2.ExecuteNonQueryAsync();
                                            }
                                            
                                        }
                                    }
                                }
                                    
                    }

                       // This runs once, after the city loop ends, and only when origin rows were
                       // buffered; it turns the buffered amounts into SalesTaxReport updates.
                       if (useOriginSalesTax == true && originAggregates.Any())
                        {
                            this.barLoadingBar.Text = "Cleaning up Origin Tax Enteries...";

                            using SqlCommand updateOriginCommand = conn3.CreateCommand();

                            // Buffered rows are grouped on City, County and CityCounty, and each
                            // group is summed. For example, two entries with taxable income of 100
                            // and 50 under one key become a single update adding 150.
                            var groupedAggregates = originAggregates
                            .GroupBy(item => new { item.City, item.County, item.CityCounty })
                            .Select(g => new {
                                City = g.Key.City,
                                County = g.Key.County,
                                CityCounty = g.Key.CityCounty,
                                TaxableIncome = g.Sum(x => x.TaxableIncome),
                                NonTaxableIncome = g.Sum(x => x.NonTaxableIncome),
                                TaxPayable = g.Sum(x => x.TaxPayable),
                                TaxCreditedToCustomer = g.Sum(x => x.TaxCreditedToCustomer)
                            }).ToList();

                            foreach (var item in groupedAggregates)
                            {
                                // Taxable and non-taxable income are added, while credited tax and
                                // tax payable are assigned outright. City and County are rewritten
                                // to the company's values, and CityCounty is left unchanged.
                                updateOriginCommand.CommandText =
                                    $"UPDATE SalesTaxReport " +
                                    $"SET TaxableIncome = TaxableIncome + {item.TaxableIncome}, " +
                                    $"NonTaxableIncome = NonTaxableIncome + {item.NonTaxableIncome}, " +
                                    $"TaxCreditedToCustomer = {item.TaxCreditedToCustomer}, " +
                                    $"TaxPayable = {item.TaxPayable}, " +
                                    $"City = @city, County = @county " +
                                    $"WHERE CityCounty = @cityCounty AND UserID = {loggedInUser}";

                                // The command object is reused on every pass, so the old
                                // parameters must be dropped before the same names are added
                                // again.
                                updateOriginCommand.Parameters.Clear();
                                updateOriginCommand.Parameters.AddWithValue("@city", item.City);
                                updateOriginCommand.Parameters.AddWithValue("@county", item.County);
                                updateOriginCommand.Parameters.AddWithValue("@cityCounty", item.CityCounty);

                                await updateOriginCommand.ExecuteNonQueryAsync();
                            }

                            using SqlCommand deletionCommand = conn2.CreateCommand();

                            // Now delete duplicate CityCounty rows, keep the first SalesTaxEntryID per CityCounty
                            deletionCommand.CommandTimeout = 3000000;

                            // Groups the user's rows by CityCounty and gets each group's lowest ID
                            // and summed totals. For example, rows 12 and 15 with taxable income
                            // of 100 and 40 give KeepID 12 and a total of 140.
                            deletionCommand.CommandText = $@"
                                                        SELECT 
                                                            CityCounty, 
                                                            MIN(SalesTaxEntryID) AS KeepID,
                                                            SUM(TaxableIncome) AS TotalTaxableIncome,
                                                            SUM(TaxPayable) AS TotalTaxPayable,
                                                            SUM(NonTaxableIncome) AS TotalNonTaxableIncome,
                                                            SUM(TaxCreditedToCustomer) AS TotalTaxCreditedToCustomer
                                                        FROM SalesTaxReport
                                                        WHERE UserID = {loggedInUser}
                                                        GROUP BY CityCounty";

                            // This reader holds conn2, so the update and delete that run for each
                            // group go to conn3.
                            using var deleteReader = await deletionCommand.ExecuteReaderAsync();
                            while (await deleteReader.ReadAsync())
                            {
                                string cityCounty = deleteReader["CityCounty"].ToString();
                                int keepID = Convert.ToInt32(deleteReader["KeepID"]);

                                decimal totalTaxableIncome = Convert.ToDecimal(deleteReader["TotalTaxableIncome"]);
                                decimal totalTaxPayable = Convert.ToDecimal(deleteReader["TotalTaxPayable"]);
                                decimal totalNonTaxableIncome = Convert.ToDecimal(deleteReader["TotalNonTaxableIncome"]);
                                decimal totalTaxCreditedToCustomer = Convert.ToDecimal(deleteReader["TotalTaxCreditedToCustomer"]);

                                // First, update the kept row with the accumulated totals
                                using SqlCommand updateBatchCommand = conn3.CreateCommand();

                                updateBatchCommand.CommandTimeout = 3000000;

                                // The kept row receives the group totals outright; in the example,
                                // row 12 is set to 140.
                                updateBatchCommand.CommandText = $@"
                                                        UPDATE SalesTaxReport
                                                        SET TaxableIncome = {totalTaxableIncome},
                                                            TaxPayable = {totalTaxPayable},
                                                            NonTaxableIncome = {totalNonTaxableIncome},
                                                            TaxCreditedToCustomer = {totalTaxCreditedToCustomer}
                                                        WHERE SalesTaxEntryID = {keepID}";

                                await updateBatchCommand.ExecuteNonQueryAsync();

                                // Then, delete all other rows with the same CityCounty and UserID except the one with KeepID
                                using SqlCommand deleteExtraCommand = conn3.CreateCommand();

                                deleteExtraCommand.CommandTimeout = 3000000;

                                // Every other row of the group for this user is then removed, so
                                // each CityCounty keeps one row; in the example, row 15 is
                                // deleted.
                                deleteExtraCommand.CommandText = $@"
                                                        DELETE FROM SalesTaxReport
                                                        WHERE CityCounty = @cityCounty
                                                          AND SalesTaxEntryID <> {keepID}
                                                          AND UserID = {loggedInUser}";

                                deleteExtraCommand.Parameters.AddWithValue("@cityCounty", cityCounty);

                                await deleteExtraCommand.ExecuteNonQueryAsync();
                            }


                            // Emptied here so that the breakdown phase collects only account-level
                            // entries.
                            originAggregates.Clear(); // clear below and build out again
                        }
                }

                // Register/Breakdown Update
                if (Convert.ToBoolean(barAccountBreakdown.EditValue))
                {
                    this.barLoadingBar.Text = "Building Account Breakdown...";

                    // The insert matches columns by position, so Name fills QuickBooksAccount and
                    // CityCounty fills CityCounty; the alias on CityCounty has no effect. DISTINCT
                    // yields one row per account, location, division and state.
                    command.CommandText =
                        $"INSERT SalesTaxReportAccountBreakdown(UserID, QuickBooksAccount, CityCounty, CorporateDivisionID, State) SELECT DISTINCT {loggedInUser}, Name, CityCounty AS QuickBooksAccount, CorporateDivisionID, State FROM QBTaxableNonBreakdownValues WHERE {dateType} BETWEEN '{startDate}' AND '{endDate}' {corpDivWhere}";

                    await command.ExecuteNonQueryAsync();

                    using SqlCommand breakDownCommand = conn2.CreateCommand();

                    // The command on conn1 now reads back the inserted rows; breakDownCommand on
                    // conn2 computes the sums, and detailsUpdateCommand on conn3 writes them.
                    command.CommandText =
                        $"SELECT * FROM SalesTaxReportAccountBreakdown WHERE UserID = {loggedInUser}";

                    using SqlCommand detailsUpdateCommand = conn3.CreateCommand();

                    using (SqlDataReader reader3 = await command.ExecuteReaderAsync())
                    {
                        while (await reader3.ReadAsync())
                        {
                            string name = reader3["QuickBooksAccount"]?.ToString().TrimEnd();
                            string cityCounty = reader3["CityCounty"]?.ToString().TrimEnd();
                            object corpDivID = reader3["CorporateDivisionID"];

                            // Both sum queries for a row share @name and @cityCounty, so the
                            // parameters are reset once per row and not between the two queries.
                            breakDownCommand.Parameters.Clear();
                            breakDownCommand.Parameters.AddWithValue("@name", name);
                            breakDownCommand.Parameters.AddWithValue("@cityCounty", cityCounty);

                            // Sums the taxable amounts (Taxable = 1) for this account, location
                            // and division in the range; ISNULL gives 0 when nothing matches.
                            breakDownCommand.CommandText =
                                $"SELECT ISNULL(SUM(Amount),0) FROM QBTaxableNonBreakdownValues " +
                                $"WHERE {dateType} BETWEEN '{startDate}' AND '{endDate}' " +
                                $"AND Name = @name AND CityCounty = @cityCounty " +
                                $"AND CorporateDivisionID = {corpDivID} AND Taxable = 1";

                            var tempTax = await breakDownCommand.ExecuteScalarAsync();
                            var tax = Convert.ToDecimal(tempTax);

                            // The same sum with Taxable = 0 gives the non-taxable amount.
                            breakDownCommand.CommandText =
                                $"SELECT ISNULL(SUM(Amount),0) FROM QBTaxableNonBreakdownValues " +
                                $"WHERE {dateType} BETWEEN '{startDate}' AND '{endDate}' " +
                                $"AND Name = @name AND CityCounty = @cityCounty " +
                                $"AND CorporateDivisionID = {corpDivID} AND Taxable = 0";

                            var tempNTax = await breakDownCommand.ExecuteScalarAsync();
                            var nTax = Convert.ToDecimal(tempNTax);

                            // In origin mode, accounts whose state matches the company's state are
                            // buffered for renaming, and all other accounts get their sums written
                            // directly.
                            if (useOriginSalesTax == true)
                            {
                                string stateVal = reader3["State"]?.ToString();

                                if (userCompany.ZipCodeInfo.State.TrimEnd() == stateVal.TrimEnd())
                                {
                                    originAggregates.Add(new OriginSalesTaxAggregate()
                                    {
                                      AccountName = name,
                                      CityCounty = cityCounty,
                                      TaxableIncome = tax,
                                      NonTaxableIncome = nTax,
                                      City = userCompany.ZipCodeInfo.City.TrimEnd(),
                                      County = userCompany.ZipCodeInfo.County.TrimEnd(),
                                      CorpDivID = Convert.ToInt32(corpDivID)
                                    });
                                } 
                                else
                                {
                                    // reader3[0] is the first column of SELECT *, and it is
                                    // matched against SalesTaxReportDetailsID, so this depends on
                                    // that column coming first in the table.
                                    detailsUpdateCommand.CommandText =
                                    $"UPDATE SalesTaxReportAccountBreakdown SET TaxableIncome = {tax}, NonTaxableIncome = {nTax} WHERE SalesTaxReportDetailsID = {reader3[0]}";

                                    await detailsUpdateCommand.ExecuteNonQueryAsync();
                                }
                            } 
                            else
                            {
                                // In destination mode, every breakdown row is assigned its two
                                // sums outright.
                                detailsUpdateCommand.CommandText =
                                    $"UPDATE SalesTaxReportAccountBreakdown SET TaxableIncome = {tax}, NonTaxableIncome = {nTax} WHERE SalesTaxReportDetailsID = {reader3[0]}";

                                await detailsUpdateCommand.ExecuteNonQueryAsync();
                            }
                            
                        }
                    }

                    // Groups by location, account and division, adds the summed income to the
                    // matching breakdown rows and re-keys them to the company's city, county and
                    // division. For example, Avon, Lake and division 3 give AvonLake3, which is
                    // the key built for the city rows.
                    if (useOriginSalesTax == true && originAggregates.Any())
                    {
                        var groupedAggregates = originAggregates
                        .GroupBy(item => new { item.City, item.County, item.CityCounty, item.AccountName, item.CorpDivID })
                        .Select(g => new {
                            City = g.Key.City,
                            County = g.Key.County,
                            CityCounty = g.Key.CityCounty,
                            AccountName = g.Key.AccountName,
                            CorpDivId = g.Key.CorpDivID,
                            TaxableIncome = g.Sum(x => x.TaxableIncome),
                            NonTaxableIncome = g.Sum(x => x.NonTaxableIncome)
                        }).ToList();

                        foreach (var item in groupedAggregates)
                        {
                            detailsUpdateCommand.CommandText =
                                $"UPDATE SalesTaxReportAccountBreakdown " +
                                $"SET TaxableIncome = TaxableIncome + {item.TaxableIncome}, " +
                                $"NonTaxableIncome = NonTaxableIncome + {item.NonTaxableIncome}, " +
                                $"CityCounty = @newCityCounty " +
                                $"WHERE CityCounty = @cityCounty AND UserID = {loggedInUser} AND QuickbooksAccount = @accountName";

                            // The command is shared with the earlier per-row updates and reused on
                            // each pass, so its parameters are cleared first.
                            detailsUpdateCommand.Parameters.Clear();
                            detailsUpdateCommand.Parameters.AddWithValue("@cityCounty", item.CityCounty);
                            detailsUpdateCommand.Parameters.AddWithValue("@accountName", item.AccountName);
                            detailsUpdateCommand.Parameters.AddWithValue("@newCityCounty",
                                $"{item.City.TrimEnd()}" +
                                $"{item.County.TrimEnd()}" +
                                $"{item.CorpDivId}");

                            await detailsUpdateCommand.ExecuteNonQueryAsync();
                        }

                        originAggregates.Clear();
                    }
                }

            // Collects the master table named Cities and any optional child tables, all joined by
            // CityCounty relations.
            DataSet ReportDS = new DataSet("SalesTax");

            this.barLoadingBar.Text = "Retreiving Main Report Details...";

            // Main report table
            DataTable dtBase = await CreateDataTableAsync(
                $"SELECT * FROM SalesTaxReportView WHERE userid = {loggedInUser}",
                "Cities");
            ReportDS.Tables.Add(dtBase);

            // Invoice / Project sub-grid
            if (Convert.ToBoolean(barIncludeProjects.EditValue))
            {
                this.barLoadingBar.Text = "Building Invoice Details...";

                DataTable dtProj = await CreateDataTableAsync(
                    $"SELECT * FROM PaymentViewV7 WHERE {dateType} BETWEEN '{startDate}' AND '{endDate}' {corpDivWhere}",
                    "ProjCities");

                // DataTable.Load can mark columns read-only from the reader's schema; clearing
                // that flag allows the reassignment below.
                if (dtProj.Columns.Contains("CityCounty"))
                {
                    dtProj.Columns["CityCounty"].ReadOnly = false;
                }

                // thisCorpDiv and userCompany are set whenever useOriginSalesTax is true, since
                // both come from the same branch.
                if (useOriginSalesTax)
                {
                    // Origin-state invoices are reported under the company's own city / county
                    foreach (DataRow row in dtProj.Rows)
                    {
                        if (row["EndUserState"] != DBNull.Value &&
                            row["EndUserState"].ToString().TrimEnd() == userCompany.ZipCodeInfo.State.TrimEnd())
                        {
                            // Re-keys company-state invoices to the company's city, county and
                            // division, so they nest under the same master row as the merged
                            // origin totals.
                            row["CityCounty"] = userCompany.ZipCodeInfo.City.TrimEnd() +
                                userCompany.ZipCodeInfo.County.TrimEnd() +
                                thisCorpDiv.ID.ToString().TrimEnd();
                        }
                    }
                }

                DataTable dtServ = await CreateDataTableAsync(
                    $"SELECT * FROM ServiceTicketInvoiceViewV7 WHERE {dateType} BETWEEN '{startDate}' AND '{endDate}' {corpDivWhere}",
                    "STCities");

                DataTable dtSag = await CreateDataTableAsync(
                    $"SELECT * FROM ServiceAgreementInvoiceViewV7 WHERE {dateType} BETWEEN '{startDate}' AND '{endDate}' {corpDivWhere}",
                    "SAGCities");

                ReportDS.Tables.Add(dtProj);
                ReportDS.Tables.Add(dtServ);
                ReportDS.Tables.Add(dtSag);

                // With constraints off, the parent column need not be unique and child rows
                // without a matching master row raise no error; they simply appear under no city.
                ReportDS.Relations.Add("Proj", dtBase.Columns["CityCounty"], dtProj.Columns["CityCounty"], false);
                ReportDS.Relations.Add("Tick", dtBase.Columns["CityCounty"], dtServ.Columns["CityCounty"], false);
                ReportDS.Relations.Add("AG", dtBase.Columns["CityCounty"], dtSag.Columns["CityCounty"], false);

                // Lists credit receipts in the range that have CreditTax above 0 and are not
                // overpayments. CityCounty is built the same way as in the credited-tax total, so
                // each credit nests under its city. The filter always uses Received, whatever
                // dateType is.
                DataTable dtCredits = await CreateDataTableAsync(
                    $@"SELECT PR.ProjectID, PP.InvoiceNumber, PR.ReferenceNumber, PR.CreditAmount, PR.CreditTax, PR.Received AS CreditDate,  PR.PaidBy, PP.InvoiceAmount, PP.InvoiceDate, PR.CreateDate,
	                                                        RTRIM(Z.City) + RTRIM(Z.County) + CONVERT(VARCHAR, P.CorporateDivisionID) AS CityCounty
	                                                        FROM ProjectPaymentsReceived PR 
	                                                        INNER JOIN ProjectPayments PP ON PR.ProjectPaymentID = PP.ProjectPaymentID
	                                                        INNER JOIN Projects P ON PR.ProjectID = P.ProjectID
	                                                        INNER JOIN Companies C ON P.CompanyID = C.CompanyID
	                                                        INNER JOIN ZipCodes Z ON C.ZipCodeID = Z.ZipCodeID
	                                                        WHERE PR.Received BETWEEN '{startDate}' AND '{endDate}'
	                                                        AND PR.IsCredit = 1
	                                                        AND ISNULL(PR.OverPayment, 0) = 0
	                                                        AND PR.CreditTax > 0;",
                    "SalesTaxCredits");

                ReportDS.Tables.Add(dtCredits);
                // The Credits relation is added only together with the other invoice detail
                // tables, inside the same option check.
                ReportDS.Relations.Add("Credits", dtBase.Columns["CityCounty"], dtCredits.Columns["CityCounty"], false);

            } // else don't build shit out

            if (Convert.ToBoolean(barAccountBreakdown.EditValue))
            {
                this.barLoadingBar.Text = "Retreiving Account Breakdown Details...";

                // Breakdown sub-grid
                DataTable dtBreakdown = await CreateDataTableAsync(
                    $"SELECT QuickBooksAccount, TaxableIncome, NonTaxableIncome, TotalSales, CityCounty FROM SalesTaxReportAccountBreakdown WHERE userid = {loggedInUser}",
                    "BreakdownCities");

                ReportDS.Tables.Add(dtBreakdown);
                ReportDS.Relations.Add("Break", dtBase.Columns["CityCounty"], dtBreakdown.Columns["CityCounty"], false);
            }
            // else skip out and don't build anything

            // Bind grid and finish
            sTaxGrid.SetDataBinding(ReportDS, "Cities");

            sTaxCTL.GridName = "Sales Tax Report v72";
        }

        /// <summary>
        /// Opens a fresh connection for each call, loads the query's result set into a new table
        /// and names it. The name is what ReportDS and SetDataBinding refer to. The timeout is in
        /// seconds.
        /// </summary>
        private async Task<DataTable> CreateDataTableAsync(string query, string tableName)
        {
            DataTable dt = new DataTable();

            using (SqlConnection connection = new SqlConnection(Functions.ADONet))
            {
                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    command.CommandTimeout = 3000000;
                    await connection.OpenAsync();
                    using (var reader = await command.ExecuteReaderAsync())
                    {
                        dt.Load(reader);
                    }
                }
            }

            dt.TableName = tableName;
            return dt;
        }

        /// <summary>
        /// Only the caption changes here; the toggle's Checked state is read again when Run is
        /// clicked.
        /// </summary>
        private void barToggleDateType_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barToggleDateType.Checked == true)
            {
                barToggleDateType.Caption = "Payment Received Date";
            }
            else
            {
                barToggleDateType.Caption = "Invoice Date";
            }
        }

        #endregion Methods

        #region Classes

        /// <summary>
        /// Holds one origin-state amount before grouping. City rows fill the tax fields and leave
        /// AccountName and CorpDivID at their defaults, while breakdown rows set the account fields
        /// and leave TaxPayable and TaxCreditedToCustomer at 0.
        /// </summary>
        internal class OriginSalesTaxAggregate
        {
            internal string CityCounty { get; set; }

            internal string City { get; set; }

            internal string County { get; set; }

            internal decimal TaxableIncome { get; set; }

            internal decimal NonTaxableIncome { get; set; }

            internal decimal TaxPayable { get; set; }

            internal decimal TaxCreditedToCustomer { get; set; }

            internal int CorpDivID { get; set; }

            internal string AccountName { get; set; }
        }

        /// <summary>
        /// Holds one location row before the bulk insert; its value equality lets Distinct remove
        /// repeats.
        /// </summary>
        internal class SalesTaxBaseInfo
        {
            internal string State { get; set; }

            internal string County { get; set; }

            internal string City { get; set; }

            internal int UserID { get; set; }

            internal int CorpDivID { get; set; }

            /// <summary>
            /// String comparison is ordinal and case-sensitive, so Avon and AVON count as different
            /// rows.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is SalesTaxBaseInfo other)
                {
                    return State == other.State &&
                           County == other.County &&
                           City == other.City &&
                           UserID == other.UserID &&
                           CorpDivID == other.CorpDivID;
                }
                return false;
            }

            /// <summary>
            /// Combines the fields in the same order that Equals compares them, so equal objects
            /// hash alike; null strings contribute 0, and in the default unchecked context the
            /// arithmetic wraps instead of throwing.
            /// </summary>
            public override int GetHashCode()
            {
                int hash = 17;
                hash = hash * 23 + (State?.GetHashCode() ?? 0);
                hash = hash * 23 + (County?.GetHashCode() ?? 0);
                hash = hash * 23 + (City?.GetHashCode() ?? 0);
                hash = hash * 23 + UserID.GetHashCode();
                hash = hash * 23 + CorpDivID.GetHashCode();
                return hash;
            }
        }

        #endregion Classes

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.pnlSTaxGrid = new DevExpress.XtraEditors.PanelControl();
            this.barLoadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.layoutGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLoadingBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGridPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonControlSTax = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barToggleDateType = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barStartDate = new DevExpress.XtraBars.BarEditItem();
            this.dtInvStart = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEndDate = new DevExpress.XtraBars.BarEditItem();
            this.dtInvEnd = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barIncludeProjects = new DevExpress.XtraBars.BarEditItem();
            this.chkIncludeProjects = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barAccountBreakdown = new DevExpress.XtraBars.BarEditItem();
            this.chkBreakdown = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnRun = new DevExpress.XtraBars.BarButtonItem();
            this.barCorpDiv = new DevExpress.XtraBars.BarEditItem();
            this.cboCorpDiv = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonGroupDiv = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupDates = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageChecks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupRun = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSTaxGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barLoadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadingBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlSTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvStart.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvEnd.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBreakdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.pnlSTaxGrid);
            this.layoutControlMain.Controls.Add(this.barLoadingBar);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(2, 2);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1822, 817);
            this.layoutControlMain.TabIndex = 147;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // pnlSTaxGrid
            // 
            this.pnlSTaxGrid.Location = new System.Drawing.Point(5, 36);
            this.pnlSTaxGrid.Name = "pnlSTaxGrid";
            this.pnlSTaxGrid.Size = new System.Drawing.Size(1812, 776);
            this.pnlSTaxGrid.TabIndex = 0;
            // 
            // barLoadingBar
            // 
            this.barLoadingBar.EditValue = 0;
            this.barLoadingBar.Location = new System.Drawing.Point(5, 5);
            this.barLoadingBar.Name = "barLoadingBar";
            this.barLoadingBar.Size = new System.Drawing.Size(1812, 27);
            this.barLoadingBar.StyleController = this.layoutControlMain;
            this.barLoadingBar.TabIndex = 8;
            // 
            // layoutGroupMain
            // 
            this.layoutGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupMain.GroupBordersVisible = false;
            this.layoutGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemLoadingBar,
            this.layoutItemGridPanel});
            this.layoutGroupMain.Name = "layoutGroupMain";
            this.layoutGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutGroupMain.Size = new System.Drawing.Size(1822, 817);
            this.layoutGroupMain.TextVisible = false;
            // 
            // layoutItemLoadingBar
            // 
            this.layoutItemLoadingBar.Control = this.barLoadingBar;
            this.layoutItemLoadingBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLoadingBar.Name = "layoutItemLoadingBar";
            this.layoutItemLoadingBar.Size = new System.Drawing.Size(1816, 31);
            this.layoutItemLoadingBar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemLoadingBar.TextVisible = false;
            this.layoutItemLoadingBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutItemGridPanel
            // 
            this.layoutItemGridPanel.Control = this.pnlSTaxGrid;
            this.layoutItemGridPanel.Location = new System.Drawing.Point(0, 31);
            this.layoutItemGridPanel.Name = "layoutItemGridPanel";
            this.layoutItemGridPanel.Size = new System.Drawing.Size(1816, 780);
            this.layoutItemGridPanel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemGridPanel.TextVisible = false;
            // 
            // ribbonControlSTax
            // 
            this.ribbonControlSTax.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            // 
            // 
            // 
            this.ribbonControlSTax.ExpandCollapseItem.Id = 0;
            this.ribbonControlSTax.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControlSTax.ExpandCollapseItem,
            this.barToggleDateType,
            this.barStartDate,
            this.barEndDate,
            this.barIncludeProjects,
            this.barAccountBreakdown,
            this.btnRun,
            this.barCorpDiv});
            this.ribbonControlSTax.Location = new System.Drawing.Point(0, 0);
            this.ribbonControlSTax.MaxItemId = 10;
            this.ribbonControlSTax.Name = "ribbonControlSTax";
            this.ribbonControlSTax.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlSTax.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlSTax.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControlSTax.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dtInvStart,
            this.dtInvEnd,
            this.chkIncludeProjects,
            this.chkBreakdown,
            this.repositoryItemLookUpEdit1,
            this.cboCorpDiv});
            this.ribbonControlSTax.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbonControlSTax.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlSTax.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlSTax.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlSTax.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlSTax.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlSTax.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControlSTax.ShowQatLocationSelector = false;
            this.ribbonControlSTax.ShowToolbarCustomizeItem = false;
            this.ribbonControlSTax.Size = new System.Drawing.Size(1826, 81);
            this.ribbonControlSTax.Toolbar.ShowCustomizeItem = false;
            this.ribbonControlSTax.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barToggleDateType
            // 
            this.barToggleDateType.Caption = "Invoice Date";
            this.barToggleDateType.Id = 2;
            this.barToggleDateType.Name = "barToggleDateType";
            this.barToggleDateType.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleDateType_CheckedChanged);
            // 
            // barStartDate
            // 
            this.barStartDate.Caption = "Date Range";
            this.barStartDate.Edit = this.dtInvStart;
            this.barStartDate.EditWidth = 100;
            this.barStartDate.Id = 3;
            this.barStartDate.Name = "barStartDate";
            // 
            // dtInvStart
            // 
            this.dtInvStart.AutoHeight = false;
            this.dtInvStart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvStart.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvStart.Name = "dtInvStart";
            // 
            // barEndDate
            // 
            this.barEndDate.Edit = this.dtInvEnd;
            this.barEndDate.EditWidth = 100;
            this.barEndDate.Id = 4;
            this.barEndDate.Name = "barEndDate";
            // 
            // dtInvEnd
            // 
            this.dtInvEnd.AutoHeight = false;
            this.dtInvEnd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvEnd.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvEnd.Name = "dtInvEnd";
            // 
            // barIncludeProjects
            // 
            this.barIncludeProjects.Caption = "Include Invoice Details";
            this.barIncludeProjects.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barIncludeProjects.Edit = this.chkIncludeProjects;
            this.barIncludeProjects.EditValue = false;
            this.barIncludeProjects.EditWidth = 20;
            this.barIncludeProjects.Id = 5;
            this.barIncludeProjects.Name = "barIncludeProjects";
            // 
            // chkIncludeProjects
            // 
            this.chkIncludeProjects.AutoHeight = false;
            this.chkIncludeProjects.Name = "chkIncludeProjects";
            // 
            // barAccountBreakdown
            // 
            this.barAccountBreakdown.Caption = "Include Account Breakdown";
            this.barAccountBreakdown.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAccountBreakdown.Edit = this.chkBreakdown;
            this.barAccountBreakdown.EditValue = false;
            this.barAccountBreakdown.EditWidth = 20;
            this.barAccountBreakdown.Id = 6;
            this.barAccountBreakdown.Name = "barAccountBreakdown";
            // 
            // chkBreakdown
            // 
            this.chkBreakdown.AutoHeight = false;
            this.chkBreakdown.Name = "chkBreakdown";
            // 
            // btnRun
            // 
            this.btnRun.Caption = "Run Report";
            this.btnRun.Id = 7;
            this.btnRun.Name = "btnRun";
            this.btnRun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRun_ItemClick);
            // 
            // barCorpDiv
            // 
            this.barCorpDiv.Edit = this.cboCorpDiv;
            this.barCorpDiv.EditWidth = 175;
            this.barCorpDiv.Id = 9;
            this.barCorpDiv.Name = "barCorpDiv";
            // 
            // cboCorpDiv
            // 
            this.cboCorpDiv.AutoHeight = false;
            this.cboCorpDiv.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorpDiv.Name = "cboCorpDiv";
            this.cboCorpDiv.NullText = "Filter by Corporate Division";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonGroupDiv,
            this.ribbonGroupDates,
            this.ribbonPageChecks,
            this.ribbonGroupRun});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonGroupDiv
            // 
            this.ribbonGroupDiv.ItemLinks.Add(this.barCorpDiv);
            this.ribbonGroupDiv.Name = "ribbonGroupDiv";
            this.ribbonGroupDiv.Text = "ribbonPageGroup1";
            // 
            // ribbonGroupDates
            // 
            this.ribbonGroupDates.ItemLinks.Add(this.barToggleDateType);
            this.ribbonGroupDates.ItemLinks.Add(this.barStartDate);
            this.ribbonGroupDates.ItemLinks.Add(this.barEndDate);
            this.ribbonGroupDates.Name = "ribbonGroupDates";
            this.ribbonGroupDates.Text = "ribbonPageGroup2";
            // 
            // ribbonPageChecks
            // 
            this.ribbonPageChecks.ItemLinks.Add(this.barIncludeProjects);
            this.ribbonPageChecks.ItemLinks.Add(this.barAccountBreakdown);
            this.ribbonPageChecks.Name = "ribbonPageChecks";
            this.ribbonPageChecks.Text = "ribbonPageGroup3";
            // 
            // ribbonGroupRun
            // 
            this.ribbonGroupRun.ItemLinks.Add(this.btnRun);
            this.ribbonGroupRun.Name = "ribbonGroupRun";
            this.ribbonGroupRun.Text = "ribbonPageGroup4";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.layoutControlMain);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 81);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1826, 821);
            this.pnlMain.TabIndex = 149;
            // 
            // STaxReport
            // 
            this.AccessibleDescription = "Sales Tax Payable Report";
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ribbonControlSTax);
            this.Name = "STaxReport";
            this.Size = new System.Drawing.Size(1826, 902);
            this.Load += new System.EventHandler(this.STaxReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSTaxGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barLoadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadingBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlSTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvStart.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvEnd.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBreakdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Component Designer generated code

        #endregion Designer
    }
}
