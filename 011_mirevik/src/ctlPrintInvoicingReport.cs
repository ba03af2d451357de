/*
 * Fills the InvoicingReport table with one user's invoice rows and then opens the report built on
 * it. The constructor loads the corporate division list. The Run Report click handler reads the
 * date range and passes it to RunReportAsync. Inside one transaction, RunReportAsync deletes that
 * user's old rows. For each checked invoice category it then queries a source view, turns the rows
 * into a DataTable through BuildInvoicingReportDataTable and AddRowToDataTable, and bulk copies
 * the table through BulkInsertAsync. Both methods read the same editor values, and the report is
 * opened only after the rows are committed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dapper;

namespace mirevik
{
    public partial class ctlPrintInvoicingReport
    {
        public ctlPrintInvoicingReport()
        {
            InitializeComponent();
            // The user can pick only from the logged-in user's own divisions; the designer allows
            // a null choice, shown as "[All Divisions]".
            var corporateDivisions = jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions;
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] lookUpCols = { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name") };
            subs.LoadDevExpressDropDown(cboCorporateDivision, corporateDivisions, lookUpCols, "ID", "Name", 0);
            // Gives focus to the Run Report button so that Enter runs the report at once.
            btnRunReport.Select();
        }

        /// <summary>
        /// The button is disabled and the progress bar is shown before the work starts. The finally
        /// block restores both on success and on failure. The parent form is closed only after a
        /// successful run.
        /// </summary>
        private async void btnRunReport_Click(object sender, EventArgs e)
        {
            btnRunReport.Enabled = false;
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            try
            {
                DateTime? start = null;
                if (dtStartDate.EditValue != null)
                    start = dtStartDate.DateTime;

                DateTime? end = null;
                if (dtEndDate.EditValue != null)
                    end = dtEndDate.DateTime.AddHours(23).AddMinutes(59);

                // The rows must be committed before OpenReport below, since the report is opened
                // on the InvoicingReport data.
                await RunReportAsync(start, end);

                var corp = cboCorporateDivision.EditValue as jalvoTec.BusinessObjects.EMCorporateDivision;
                // EditValue may hold an EMCorporateDivision object or a bare int ID. For example,
                // an EditValue of 5 gives "5", while null or 0 gives "" (all divisions).
                int corpId = corp != null ? corp.ID : (cboCorporateDivision.EditValue is int id ? id : 0);
                string division = corpId > 0 ? corpId.ToString() : "";

                // string.Format writes a null date as empty text. With only an end date set, the
                // range argument becomes "|" followed by that date; with neither set, it is just
                // "|".
                subs.OpenReport("InvoicingReport", Functions.UserID.ToString(), string.Format("{0:yyyy-MM-dd}|{1:yyyy-MM-dd}", start, end),
                    division, "Invoicing Report", "Invoicing Report");
                ParentForm.Close();
            }
            catch (Exception ex)
            {
                // Errors from the query or the bulk copy reach this point after RunReportAsync has
                // rolled back.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while running the Aging / Invoicing Report:\n\n " + ex.Message);
            }
            finally
            {
                btnRunReport.Enabled = true;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Must be awaited from the UI thread because it reads the check boxes and the division
        /// editor directly.
        /// </summary>
        private async System.Threading.Tasks.Task RunReportAsync(DateTime? start, DateTime? end)
        {
            var userId = em7User.CurrentUser.UserID;

            int? corpDivId = null;
            var corp = cboCorporateDivision.EditValue as jalvoTec.BusinessObjects.EMCorporateDivision;
            // Resolves the division in the same way as the click handler, but leaves null instead
            // of 0 when none is chosen, so that "@CorpDivId IS NULL" in each query matches every
            // division.
            if (corp != null && corp != null && corp.ID > 0) corpDivId = corp.ID;
            else if (cboCorporateDivision.EditValue is int id && id > 0) corpDivId = id;

            // The Only Open check box switches all three sources from the invoicing views to the
            // aging views. These names are fixed literals concatenated into the SQL, not user
            // text.
            string projectSource = chkOnlyOpen.Checked ? "ProjectCAgingDetailedV7" : "ProjectInvoicingReport";
            string ticketSource = chkOnlyOpen.Checked ? "ServiceTicketCAgingDetailedV7" : "ServiceTicketInvoicingReport";
            string agrmtSource = chkOnlyOpen.Checked ? "ServiceAgreementCAgingDetailedV7" : "ServiceAgreementInvoicingReport";

            using (var con = new SqlConnection(Functions.ADONet))
            {
                await con.OpenAsync();

                // The delete and every bulk insert share this transaction, so a failure anywhere
                // restores the user's previous rows rather than leaving a partial report.
                using (var tx = con.BeginTransaction())
                {
                    try
                    {
                        // Prepare an empty report for this user
                        await con.ExecuteAsync("DELETE FROM InvoicingReport WHERE UserID = @UserID;", new { UserID = userId }, tx);

                        // ---------- PROJECTS ----------
                        if (chkProjects.Checked)
                        {
                            // Projects are limited to the projects listed in ProjectAccess for the
                            // user. Each null parameter turns its own filter off.
                            var sql = @"
                            SELECT *
                            FROM " + projectSource + @"
                            WHERE ParentID IN (SELECT ProjectID FROM ProjectAccess WHERE UserID = @UserID)
                              AND (@CorpDivId IS NULL OR CorporateDivisionID = @CorpDivId)
                              AND (@Start IS NULL OR InvoiceDate >= @Start)
                              AND (@End   IS NULL OR InvoiceDate <= @End);";

                            var rows = await con.QueryAsync(sql, new { UserID = userId, CorpDivId = corpDivId, Start = start, End = end }, tx);

                            // Only projects carry the Deposit column. Unmapped columns of the
                            // destination are left to the database for tickets and agreements.
                            var dt = BuildInvoicingReportDataTable(includeDeposit: true);

                            foreach (var r in rows)
                                AddRowToDataTable(dt, userId, r, includeDeposit: true, salespersonOverride: null);

                            await BulkInsertAsync(con, tx, dt);
                        }

                        // ---------- SERVICE TICKETS ----------
                        if (chkServiceTickets.Checked)
                        {
                            // Service tickets and agreements are limited by CompanyAccess rather
                            // than ProjectAccess.
                            var sql = @"
                            SELECT *
                            FROM " + ticketSource + @"
                            WHERE ParentID IN (SELECT CompanyID FROM CompanyAccess WHERE UserID = @UserID)
                              AND (@CorpDivId IS NULL OR CorporateDivisionID = @CorpDivId)
                              AND (@Start IS NULL OR InvoiceDate >= @Start)
                              AND (@End   IS NULL OR InvoiceDate <= @End);";

                            var rows = await con.QueryAsync(sql, new { UserID = userId, CorpDivId = corpDivId, Start = start, End = end }, tx);

                            var dt = BuildInvoicingReportDataTable(includeDeposit: false);
                            foreach (var r in rows)
                                AddRowToDataTable(dt, userId, r, includeDeposit: false, salespersonOverride: null);

                            await BulkInsertAsync(con, tx, dt);
                        }

                        // ---------- SERVICE AGREEMENTS ----------
                        if (chkServiceAgreements.Checked)
                        {
                            var sql = @"
                            SELECT *
                            FROM " + agrmtSource + @"
                            WHERE ParentID IN (SELECT CompanyID FROM CompanyAccess WHERE UserID = @UserID)
                              AND (@CorpDivId IS NULL OR CorporateDivisionID = @CorpDivId)
                              AND (@Start IS NULL OR InvoiceDate >= @Start)
                              AND (@End   IS NULL OR InvoiceDate <= @End);";

                            var rows = await con.QueryAsync(sql, new { UserID = userId, CorpDivId = corpDivId, Start = start, End = end }, tx);

                            var dt = BuildInvoicingReportDataTable(includeDeposit: false);
                            foreach (var r in rows)
                                AddRowToDataTable(dt, userId, r, includeDeposit: false, salespersonOverride: "");

                            // The bulk copy joins the open transaction, so its rows stay
                            // uncommitted until Commit below.
                            await BulkInsertAsync(con, tx, dt);
                        }

                        tx.Commit();
                    }
                    catch
                    {
                        tx.Rollback();
                        // Rethrows so that the click handler shows the error and skips opening the
                        // report.
                        throw;
                    }
                }
            }
        }

        // Build destination schema for SqlBulkCopy
        private static DataTable BuildInvoicingReportDataTable(bool includeDeposit)
        {
            // Column names must match dbo.InvoicingReport, because BulkInsertAsync maps each
            // column by the same name on both sides.
            var dt = new DataTable();
            dt.Columns.Add("UserID", typeof(int));
            dt.Columns.Add("ProjectPaymentID", typeof(int));
            dt.Columns.Add("InvoiceType", typeof(string));
            dt.Columns.Add("InvoiceNumber", typeof(string));
            dt.Columns.Add("ParentID", typeof(int));
            dt.Columns.Add("CompanyID", typeof(int));
            dt.Columns.Add("Customer", typeof(string));
            dt.Columns.Add("CompanyType", typeof(string));
            dt.Columns.Add("Contact", typeof(string));
            dt.Columns.Add("MainPhone", typeof(string));
            dt.Columns.Add("InvoiceDate", typeof(DateTime));
            dt.Columns.Add("DueBy", typeof(DateTime));
            dt.Columns.Add("NonPaymentReason", typeof(string));
            dt.Columns.Add("ExpectedPayDate", typeof(DateTime));
            dt.Columns.Add("LastCallDate", typeof(DateTime));
            dt.Columns.Add("Total", typeof(decimal));
            dt.Columns.Add("Paid", typeof(decimal));
            dt.Columns.Add("Balance", typeof(decimal));
            dt.Columns.Add("FinalInvoice", typeof(bool));
            dt.Columns.Add("Salesperson", typeof(string));
            dt.Columns.Add("Division", typeof(string));
            dt.Columns.Add("CorporateDivisionID", typeof(int));
            dt.Columns.Add("Note", typeof(string));
            dt.Columns.Add("Currnt", typeof(decimal));
            dt.Columns.Add("Thirty", typeof(decimal));
            dt.Columns.Add("Sixty", typeof(decimal));
            dt.Columns.Add("Ninety", typeof(decimal));
            dt.Columns.Add("OverNinety", typeof(decimal));
            dt.Columns.Add("CustomerPO", typeof(string));
            dt.Columns.Add("EndUser", typeof(string));
            dt.Columns.Add("LocationName", typeof(string));
            dt.Columns.Add("EndUserID", typeof(int));
            dt.Columns.Add("InvoiceAmount", typeof(decimal));
            dt.Columns.Add("Tax", typeof(decimal));
            if (includeDeposit) dt.Columns.Add("Deposit", typeof(decimal));
            return dt;
        }

        private static void AddRowToDataTable(DataTable dt, int userId, dynamic r, bool includeDeposit, string salespersonOverride)
        {
            // A null Balance counts as 0. The whole balance goes into exactly one aging bucket,
            // chosen by GetDueType from DueBy. For example, a Balance of 250 in the ZeroToThirty
            // bucket gives Thirty = 250 and 0 in the other four. A due type that matches no case
            // leaves all five buckets at 0.
            decimal b = (r.Balance != null) ? (decimal)r.Balance : 0m;
            decimal currnt = 0, thirty = 0, sixty = 0, ninety = 0, over = 0;

            var dueType = subs.GetDueType(Convert.ToDateTime(r.DueBy));
            switch (dueType)
            {
                case subs.DueType.Current: currnt = b; break;
                case subs.DueType.ZeroToThirty: thirty = b; break;
                case subs.DueType.ThiryOneToSixty: sixty = b; break;
                case subs.DueType.SixtyOneToNinety: ninety = b; break;
                case subs.DueType.OverNinety: over = b; break;
            }

            var row = dt.NewRow();
            row["UserID"] = userId;
            // DataRow cells need DBNull.Value rather than null, so every nullable source value is
            // mapped to it. Some names differ between source and target: CompanyName goes to
            // Customer, CorporateDivisionName to Division, and Deposits to Deposit.
            row["ProjectPaymentID"] = r.ProjectPaymentID ?? DBNull.Value;
            row["InvoiceType"] = r.InvoiceType ?? DBNull.Value;
            row["InvoiceNumber"] = r.InvoiceNumber ?? DBNull.Value;
            row["ParentID"] = r.ParentID ?? DBNull.Value;
            row["CompanyID"] = r.CompanyID ?? DBNull.Value;
            row["Customer"] = r.CompanyName ?? DBNull.Value;
            row["CompanyType"] = r.CompanyType ?? DBNull.Value;
            row["Contact"] = r.Contact ?? DBNull.Value;
            row["MainPhone"] = r.MainPhone ?? DBNull.Value;
            row["InvoiceDate"] = r.InvoiceDate ?? DBNull.Value;
            row["DueBy"] = r.DueBy ?? DBNull.Value;
            row["NonPaymentReason"] = r.NonPaymentReason ?? DBNull.Value;
            row["ExpectedPayDate"] = r.ExpectedPayDate ?? DBNull.Value;
            row["LastCallDate"] = r.LastCallDate ?? DBNull.Value;
            row["Total"] = r.Total ?? DBNull.Value;
            row["Paid"] = r.Paid ?? DBNull.Value;
            row["Balance"] = r.Balance ?? DBNull.Value;
            row["FinalInvoice"] = r.FinalInvoice ?? DBNull.Value;
            // A non-null override, even "", replaces the row's Salesperson value.
            row["Salesperson"] = (salespersonOverride ?? (r.Salesperson ?? DBNull.Value));
            row["Division"] = r.CorporateDivisionName ?? DBNull.Value;
            row["CorporateDivisionID"] = r.CorporateDivisionID ?? DBNull.Value;
            row["Note"] = r.Note ?? DBNull.Value;
            row["Currnt"] = currnt;
            row["Thirty"] = thirty;
            row["Sixty"] = sixty;
            row["Ninety"] = ninety;
            row["OverNinety"] = over;
            row["CustomerPO"] = r.CustomerPO ?? DBNull.Value;
            row["EndUser"] = r.EndUser ?? DBNull.Value;
            row["LocationName"] = r.LocationName ?? DBNull.Value;
            row["EndUserID"] = r.EndUserID ?? DBNull.Value;
            row["InvoiceAmount"] = r.InvoiceAmount ?? DBNull.Value;
            row["Tax"] = r.Tax ?? DBNull.Value;
            // Must match the includeDeposit flag given to BuildInvoicingReportDataTable, or the
            // Deposit column will be missing from the row.
            if (includeDeposit) row["Deposit"] = r.Deposits ?? DBNull.Value;

            dt.Rows.Add(row);
        }

        private static async System.Threading.Tasks.Task BulkInsertAsync(SqlConnection con, SqlTransaction tx, DataTable dt)
        {
            // Rows are sent in batches of 2000, and the copy may run for up to 600 seconds before
            // it times out.
            using (var bulk = new SqlBulkCopy(con, SqlBulkCopyOptions.Default, tx)
            {
                DestinationTableName = "dbo.InvoicingReport",
                BatchSize = 2000,
                BulkCopyTimeout = 600
            })
            {
                // Mapping by name lets the DataTable's column order differ from the table's column
                // order.
                foreach (DataColumn col in dt.Columns)
                    bulk.ColumnMappings.Add(col.ColumnName, col.ColumnName);

                await bulk.WriteToServerAsync(dt);
            }
        }
    }
}
