/*
 * Builds the sales statistics view for the selected salespeople from a SQL Server database. When
 * Perform2 is set and Salespeople is not empty, Checkstats opens connections from
 * Functions.ADONet, runs a long series of count, average and sum queries, and writes the results
 * into labels and list views. AxAeEntrybox1 and AxAeEntrybox2 optionally bound most queries by
 * project create date, and AxAeEntrybox3 and AxAeEntrybox4 bound the shipped breakdowns by
 * salesperson book date. Each query has four text variants, one for each combination of set and
 * unset bounds. Grouped queries are read through cmd1, while per-group follow-up totals run
 * through cmd2 on a separate connection. Every list view is cleared before it is refilled, so each
 * call replaces the previous results.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace mirevik
{
	public partial class CompanyStats : UserControl
	{
        /// <summary>
        /// Reads Salespeople, Perform2 and the four AxAeEntrybox bounds, and writes only to labels,
        /// list views and the ProjectsCreated, ProjectsBooked and ProjectsCancelled members. The
        /// three counts are stored on the instance before the ratio lines use them, so the count
        /// queries must run first within the same call. Every query runs in a fixed order on the
        /// shared cmd1. Any exception from a query or a type conversion propagates to the caller,
        /// and the lists filled so far keep their new rows.
        /// </summary>
        public void Checkstats()
        {
            // When Perform2 is false the method does nothing. No query runs, and every label and
            // list view keeps whatever it showed before.
            if (Perform2) {
                // Salespeople is pasted unchanged between the parentheses of every "in (...)"
                // filter below. It must therefore already be a list in valid SQL syntax, such as
                // values separated by commas. A null or empty string would produce "in ()", so it
                // is rejected here, before any connection is opened.
                if (string.IsNullOrEmpty(Salespeople)) {
                    // The user sees a modal box with only an OK button. The return that follows
                    // leaves every label and list view unchanged.
                    Microsoft.VisualBasic.Interaction.MsgBox("You must select at least one salesperson to view statistics", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                    return;
                }

                // All three connections use the connection string in Functions.ADONet. cmd1 on
                // con1 carries every top-level query and every data reader in the method. Its
                // CommandText is replaced before each use, so the one command object is reused
                // from start to end.
                var con1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var cmd1 = new System.Data.SqlClient.SqlCommand();
                cmd1.Connection = con1;
                System.Data.SqlClient.SqlDataReader reader;

                // cmd2 gets its own connection because it is executed inside the reader loops
                // further down while cmd1's reader is still open on con1. By default, a
                // SqlConnection will not run a second command while one of its readers is open.
                var con2 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var cmd2 = new System.Data.SqlClient.SqlCommand();
                cmd2.Connection = con2;

                var con3 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var cmd3 = new System.Data.SqlClient.SqlCommand();
                cmd3.Connection = con3;

                // The connections are opened before the first query and are closed together only
                // at the very end, after the last reader has been closed.
                con1.Open();
                con2.Open();
                con3.Open();
                //get totals
                //created
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // Each statistic picks one of four query texts from the two create-date
                    // bounds. A start bound alone gives createdate >= start, both bounds give a
                    // closed range, an end bound alone gives createdate <= end, and no bounds drop
                    // the date filter. The four tests cover every null combination, so exactly one
                    // branch sets CommandText. Each bound is inserted through its string form
                    // inside single quotes, so SQL Server must be able to convert that text to a
                    // date for the comparison.
                    cmd1.CommandText = "Select count(distinct(ProjectID)) from OrderAnalysisV7WithCredit where createdate >= '" + AxAeEntrybox1.Value + "' and PrimarySalesperson in (" + Salespeople + ")";
                } else if (AxAeEntrybox1.Value != null & AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select count(distinct(ProjectID)) from OrderAnalysisV7WithCredit where createdate >= '" + AxAeEntrybox1.Value + "' and createdate <= '" + AxAeEntrybox2.Value + "' and primarysalesperson in (" + Salespeople + ")";
                } else if (AxAeEntrybox1.Value == null & AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select count(distinct(ProjectID)) from OrderAnalysisV7WithCredit where createdate <= '" + AxAeEntrybox2.Value + "' and primarysalesperson in (" + Salespeople + ")";
                } else if (AxAeEntrybox1.Value == null & AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select count(distinct(ProjectID)) from OrderAnalysisV7WithCredit where salesperson in (" + Salespeople + ")";
                }
                // count(distinct(ProjectID)) counts each project once, even when
                // OrderAnalysisV7WithCredit returns several rows for it. SQL COUNT returns an int,
                // which Conversions.ToInteger stores in ProjectsCreated. That value is later used
                // as a ratio numerator and as the divisor for hours per project.
                ProjectsCreated = Conversions.ToInteger(cmd1.ExecuteScalar());

                //booked
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // The booked count uses distinct ProjectOrderID values rather than ProjectID
                    // values. It keeps only rows that have an OrderBookDate and cancelled = 0, and
                    // applies the same four date and salesperson variants as the created count.
                    cmd1.CommandText = "Select count(distinct(ProjectOrderID)) from OrderAnalysisV7WithCredit where createdate >= '" + AxAeEntrybox1.Value + "' and primarysalesperson in (" + Salespeople + ") and OrderBookDate is not null and cancelled = 0";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select count(distinct(ProjectOrderID)) from OrderAnalysisV7WithCredit where createdate >= '" + AxAeEntrybox1.Value + "' and createdate <= '" + AxAeEntrybox2.Value + "' and primarysalesperson in (" + Salespeople + ") and orderBookDate is not null and cancelled = 0";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select count(distinct(ProjectorderID)) from OrderAnalysisV7WithCredit where createdate <= '" + AxAeEntrybox2.Value + "' and primarysalesperson in (" + Salespeople + ") and OrderBookDate is not null and cancelled = 0";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select count(distinct(ProjectOrderID)) from OrderAnalysisV7WithCredit where salesperson in (" + Salespeople + ") and orderBookDate is not null and cancelled = 0";
                }
                // ProjectsBooked must be set here, before the created-to-booked ratio is formatted
                // below.
                ProjectsBooked = Conversions.ToInteger(cmd1.ExecuteScalar());

                //cancelled
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // Cancellations come from projects joined to Projectsalespeople on ProjectID,
                    // not from the analysis view, and keep only projects.cancelled = 1. The date
                    // filters name projects.createdate explicitly. count(distinct ...) counts a
                    // project once even when several of the selected salespeople are linked to it.
                    cmd1.CommandText = "Select count(distinct(projects.ProjectID)) from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 1";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select count(distinct(projects.ProjectID)) from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 1";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select count(distinct(projects.ProjectID)) from projects, Projectsalespeople where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 1";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select count(distinct(projects.ProjectID)) from projects, Projectsalespeople where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 1";
                }
                // ProjectsCancelled is the divisor for the created-to-cancelled ratio shown in
                // Label12.
                ProjectsCancelled = Conversions.ToInteger(cmd1.ExecuteScalar());




                // Label16 and Label15 show the raw created and booked counts as plain integers.
                Label16.Text = ProjectsCreated.ToString();
                Label15.Text = ProjectsBooked.ToString();
                // The created-to-booked ratio appears as 1:N with one decimal place, where N is
                // created divided by booked in double arithmetic. For example, 30 created and 12
                // booked give 2.5, shown as 1:2.5. FormatNumber uses the current culture's number
                // format. With no bookings the divisor would be zero, so the label shows N/A
                // instead of an infinite value.
                if (ProjectsBooked > 0) {
                    Label14.Text = "1:" + Microsoft.VisualBasic.Strings.FormatNumber((double)ProjectsCreated / (double)ProjectsBooked, 1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault);
                } else {
                    Label14.Text = "N/A";
                }
                // Label13 gets the cancelled count. Label12 uses the same 1:N form with
                // cancellations as the divisor: 30 created and 4 cancelled give 7.5, shown as
                // 1:7.5. When nothing was cancelled, Label12 shows N/A.
                Label13.Text = ProjectsCancelled.ToString();
                if (ProjectsCancelled > 0) {
                    Label12.Text = "1:" + Microsoft.VisualBasic.Strings.FormatNumber((double)ProjectsCreated / (double)ProjectsCancelled, 1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault);
                } else {
                    Label12.Text = "N/A";
                }

                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // Computes the average number of days from project creation to the salesperson
                    // book date. DATEDIFF(dd, ...) counts the day boundaries crossed, the inner
                    // isnull maps a null difference to 0, and the outer isnull turns the NULL that
                    // AVG returns for no rows into 0. In SQL Server, AVG over an integer
                    // expression yields an integer, so differences of 3 and 4 days average to 3,
                    // not 3.5. Only non-cancelled projects with a non-null bookdate are included.
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, CreateDate,projectSalespeople.BookDate), 0)),0) from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, CreateDate,projectSalespeople.BookDate), 0)),0) from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, CreateDate,projectSalespeople.BookDate), 0)),0) from projects, Projectsalespeople where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, CreateDate,projectSalespeople.BookDate), 0)),0) from projects, Projectsalespeople where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0";
                }
                // Label23 receives the average through Conversions.ToString, so it appears as a
                // whole number of days with no further formatting.
                Label23.Text = Conversions.ToString(cmd1.ExecuteScalar());
                //InvoiceSales-to-payment
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // Uses the same averaging as the book-date query, but measures from CreateDate
                    // to projectSalespeople.InvoiceDate and keeps only rows whose invoice date is
                    // set. The outer isnull again yields 0 when no row matches.
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, CreateDate,projectSalespeople.InvoiceDate), 0)),0) from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, CreateDate,projectSalespeople.InvoiceDate), 0)),0) from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, CreateDate,projectSalespeople.InvoiceDate), 0)),0) from projects, Projectsalespeople where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, CreateDate,projectSalespeople.InvoiceDate), 0)),0) from projects, Projectsalespeople where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                }
                // Label22 shows the create-to-invoice average as an unformatted whole number of
                // days.
                Label22.Text = Conversions.ToString(cmd1.ExecuteScalar());

                //InvoiceSales-to-payment
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // Computes the average number of days between the salesperson's BookDate and
                    // InvoiceDate, over non-cancelled projects where both dates are present.
                    // DATEDIFF keeps its sign, so an invoice dated before its booking contributes
                    // a negative count and lowers the average. The result is shown in Label21.
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, ProjectSalespeople.BookDate,projectSalespeople.InvoiceDate), 0)),0) from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, ProjectSalespeople.BookDate,projectSalespeople.InvoiceDate), 0)),0) from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, ProjectSalespeople.BookDate,projectSalespeople.InvoiceDate), 0)),0) from projects, Projectsalespeople where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, ProjectSalespeople.BookDate,projectSalespeople.InvoiceDate), 0)),0) from projects, Projectsalespeople where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                }
                Label21.Text = Conversions.ToString(cmd1.ExecuteScalar());
                //InvoiceSales-to-payment
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, ProjectSalespeople.BookDate,projectSalespeople.InvoiceDate), 0)),0) from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, ProjectSalespeople.BookDate,projectSalespeople.InvoiceDate), 0)),0) from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, ProjectSalespeople.BookDate,projectSalespeople.InvoiceDate), 0)),0) from projects, Projectsalespeople where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, ProjectSalespeople.BookDate,projectSalespeople.InvoiceDate), 0)),0) from projects, Projectsalespeople where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                }
                Label21.Text = Conversions.ToString(cmd1.ExecuteScalar());
                //TOTAL UNIT--SUM EVENTS HOUR-lookups Divide by total for the month
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // Sums each event's Duration divided by 60 across projects, their
                    // Projectsalespeople rows and their events. Only events whose startdate is on
                    // or before the salesperson's bookdate are counted. The total is then divided
                    // by ProjectsCreated to give hours per created project.
                    cmd1.CommandText = "Select isnull(Sum(Duration/60), 0) from projects, Projectsalespeople, events where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and events.projectID = projects.projectID and events.startdate <= projectsalespeople.bookdate and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(Sum(Duration/60), 0) from projects, Projectsalespeople, events where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and events.projectID = projects.projectID and events.startdate <= projectsalespeople.bookdate and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(Sum(Duration/60), 0) from projects, Projectsalespeople, events where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and events.projectID = projects.projectID and events.startdate <= projectsalespeople.bookdate and projectsalespeople.Invoicedate is not null and projects.cancelled = 0";
                } else if ((AxAeEntrybox1.Value == null & AxAeEntrybox2.Value == null)) {
                    cmd1.CommandText = "Select Sum(Duration/60)  from projects, Projectsalespeople, events where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and events.projectID = projects.projectID and events.startdate <= projectsalespeople.bookdate and projects.cancelled = 0";
                }
                // The query for the no-bounds case has no isnull wrapper, so an empty join returns
                // DBNull, which this test shows as N/A. The dated variants return 0 in that
                // situation, and 0 passes the test.
                if (!(cmd1.ExecuteScalar() is System.DBNull)) {
                    // Operators.DivideObject divides the scalar by ProjectsCreated using Visual
                    // Basic late-bound rules, and FormatNumber keeps two decimals. For example, 45
                    // hours over 18 created projects shows 2.50. The command runs again here to
                    // supply the value that the previous line only tested.
                    Label20.Text = Microsoft.VisualBasic.Strings.FormatNumber(Operators.DivideObject(cmd1.ExecuteScalar(), ProjectsCreated), 2, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault);
                } else {
                    Label20.Text = "N/A";
                }
                //P-sale-to-paid
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // Computes the average number of days from each payment's DueBy date to its
                    // received date, over received payments on non-cancelled projects that have a
                    // book date. A payment received before it was due contributes a negative day
                    // count. The outer isnull returns 0 when no payment matches.
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, DueBy,received), 0)),0) from ProjectPayments, projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectpayments.projectid = projects.projectID and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and received is not null";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, DueBy,received), 0)),0) from ProjectPayments, projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectpayments.projectid = projects.projectID  and projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and received is not null";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, DueBy,received), 0)),0) from ProjectPayments, projects, Projectsalespeople where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectpayments.projectid = projects.projectID  and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and received is not null";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select isnull(avg(isnull(DATEDIFF(dd, DueBy,received), 0)),0) from ProjectPayments, projects, Projectsalespeople where projectsalespeople.projectID = projects.ProjectID and projectpayments.projectid = projects.projectID  and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and received is not null";
                }
                // Label38 shows that integer average as unformatted text.
                Label38.Text = Conversions.ToString(cmd1.ExecuteScalar());
                //Units By Project Type
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // For each project type, counts distinct booked, non-cancelled projects and
                    // averages their create-to-book days, grouped by ProjectType. rtrim removes
                    // trailing spaces from the label. The aliases ProjectType, Num and DaysToBook
                    // are the names the reader loop below looks up, so they must not change
                    // independently.
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num, isnull(avg(isnull(DATEDIFF(dd, CreateDate,projectSalespeople.BookDate), 0)),0) as DaysToBook from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By ProjectType";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num, isnull(avg(isnull(DATEDIFF(dd, CreateDate,projectSalespeople.BookDate), 0)),0) as DaysToBook from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By ProjectType";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num, isnull(avg(isnull(DATEDIFF(dd, CreateDate,projectSalespeople.BookDate), 0)),0) as DaysToBook from projects, Projectsalespeople where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By ProjectType";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num, isnull(avg(isnull(DATEDIFF(dd, CreateDate,projectSalespeople.BookDate), 0)),0) as DaysToBook from projects, Projectsalespeople where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By ProjectType";
                }




                // item1 holds the list row currently being filled in each loop below. Subitems are
                // appended in column order, so the order of the Add calls must match the list
                // view's column layout.
                System.Windows.Forms.ListViewItem item1 = null;

                // Clearing first means that a run with no matching groups leaves the list empty
                // rather than showing the previous selection's figures.
                ListView8.Items.Clear();
                // The reader runs on con1 through cmd1. It must be closed before cmd1 gets its
                // next CommandText and is executed again.
                reader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default);
                while (reader.Read()) {
                    // A NULL ProjectType forms its own group, and that row is labelled None.
                    item1 = ListView8.Items.Add(reader["ProjectType"] is System.DBNull ? "None" : Conversions.ToString(reader["ProjectType"]));
                    item1.SubItems.Add(Conversions.ToString(reader["Num"]));
                    item1.SubItems.Add(Conversions.ToString(reader["DaysToBook"]));
                }
                // Closing the reader frees con1 for the market-type query that follows.
                reader.Close();
                //Unit by Market Type
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // Uses the same grouping, keyed on market type. Companies is joined through
                    // projects.companyID to reach MarketType, and the create date is written as
                    // projects.CreateDate. NULL market types are left as NULL in SQL here.
                    cmd1.CommandText = "Select rtrim(MarketType) as MarketType, Count(distinct(Projects.ProjectID)) as Num, isnull(avg(isnull(DATEDIFF(dd, projects.CreateDate,projectSalespeople.BookDate), 0)),0) as DaysToBook from projects, Projectsalespeople, Companies where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and companies.companyID = projects.companyID and projects.cancelled = 0 Group By MarketType";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select rtrim(MarketType) as MarketType, Count(distinct(Projects.ProjectID)) as Num, isnull(avg(isnull(DATEDIFF(dd, projects.CreateDate,projectSalespeople.BookDate), 0)),0) as DaysToBook from projects, Projectsalespeople, Companies where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = projects.companyID and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By MarketType";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select rtrim(MarketType) as MarketType, Count(distinct(Projects.ProjectID)) as Num, isnull(avg(isnull(DATEDIFF(dd, projects.CreateDate,projectSalespeople.BookDate), 0)),0) as DaysToBook from projects, Projectsalespeople, Companies where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and companies.companyID = projects.companyID and projects.cancelled = 0 Group By MarketType";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select rtrim(MarketType) as MarketType, Count(distinct(Projects.ProjectID)) as Num, isnull(avg(isnull(DATEDIFF(dd, projects.CreateDate,projectSalespeople.BookDate), 0)),0) as DaysToBook from projects, Projectsalespeople, Companies where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and companies.companyID = projects.companyID and projects.cancelled = 0 Group By MarketType";
                }

                // ListView13 is cleared before the market-type rows are added.
                ListView13.Items.Clear();
                reader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default);
                while (reader.Read()) {
                    // This query does not replace NULL market types in SQL, so this DBNull test
                    // labels them N/A in the list.
                    if (!(reader["MarketType"] is System.DBNull)) {
                        item1 = ListView13.Items.Add(Conversions.ToString(reader["MarketType"]));
                    } else {
                        item1 = ListView13.Items.Add("N/A");
                    }
                    // The count and the integer average of days to book fill the second and third
                    // columns of each market row.
                    item1.SubItems.Add(Conversions.ToString(reader["Num"]));
                    item1.SubItems.Add(Conversions.ToString(reader["DaysToBook"]));
                }

                reader.Close();

                //Delivery hours by Project Type
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // For each project type, returns the distinct project count and the summed
                    // event hours. Only events starting on or before the book date are counted, as
                    // in the Label20 query. The hours column is aliased so the loop can divide it
                    // by Num.
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num, isnull(Sum(Duration/60), 0) as hours from projects, Projectsalespeople, events where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and events.projectID = projects.projectID and events.startdate <= projectsalespeople.bookdate and projectsalespeople.Invoicedate is not null and projects.cancelled = 0 Group By ProjectType";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num, isnull(Sum(Duration/60), 0) as hours from projects, Projectsalespeople, events where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and events.projectID = projects.projectID and events.startdate <= projectsalespeople.bookdate and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and projectsalespeople.Invoicedate is not null and projects.cancelled = 0 Group By ProjectType";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num, isnull(Sum(Duration/60), 0) as hours from projects, Projectsalespeople, events where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and events.projectID = projects.projectID and events.startdate <= projectsalespeople.bookdate and projectsalespeople.Invoicedate is not null and projects.cancelled = 0 Group By ProjectType";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num, isnull(Sum(Duration/60), 0) as hours  from projects, Projectsalespeople, events where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and events.projectID = projects.projectID and events.startdate <= projectsalespeople.bookdate and projects.cancelled = 0 Group By ProjectType";
                }
                // ListView11 is cleared before the hours-by-type rows are added.
                ListView11.Items.Clear();
                reader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default);
                while (reader.Read()) {
                    // A NULL ProjectType appears as None, as in ListView8.
                    item1 = ListView11.Items.Add(reader["ProjectType"] is System.DBNull ? "None" : Conversions.ToString(reader["ProjectType"]));
                    item1.SubItems.Add(Conversions.ToString(reader["Num"]));
                    // Hours per project is hours divided by Num, with two decimals. For example,
                    // 30 hours across 4 projects shows 7.50. The greater-than-zero test guards the
                    // division, and the N/A branch fills the column otherwise.
                    if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(reader["Num"], 0, false)) {
                        item1.SubItems.Add(Microsoft.VisualBasic.Strings.FormatNumber(Operators.DivideObject(reader["hours"], reader["Num"]), 2, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault));
                    } else {
                        item1.SubItems.Add("N/A");
                    }
                }

                reader.Close();
                //P-to-p ProjectType
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // Groups received payments by TermsofSale, counting distinct projects and
                    // averaging DueBy-to-received days in each group. The average column has no
                    // alias, so the loop below reads all three columns by position rather than by
                    // name.
                    cmd1.CommandText = "Select rtrim(TermsofSale) as TermsOfSale, Count(distinct(Projects.ProjectID)) as Num, isnull(avg(isnull(DATEDIFF(dd, DueBy,received), 0)),0) from ProjectPayments, projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectpayments.projectid = projects.projectID and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and received is not null Group By TermsofSale";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select rtrim(TermsofSale) as TermsOfSale, Count(distinct(Projects.ProjectID)) as Num,isnull(avg(isnull(DATEDIFF(dd, DueBy,received), 0)),0) from ProjectPayments, projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectpayments.projectid = projects.projectID  and projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and received is not null Group By TermsofSale";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select rtrim(TermsofSale) as TermsOfSale, Count(distinct(Projects.ProjectID)) as Num,isnull(avg(isnull(DATEDIFF(dd, DueBy,received), 0)),0) from ProjectPayments, projects, Projectsalespeople where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectpayments.projectid = projects.projectID  and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and received is not null Group By TermsofSale";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select rtrim(TermsofSale) as TermsOfSale, Count(distinct(Projects.ProjectID)) as Num,isnull(avg(isnull(DATEDIFF(dd, DueBy,received), 0)),0) from ProjectPayments, projects, Projectsalespeople where projectsalespeople.projectID = projects.ProjectID and projectpayments.projectid = projects.projectID  and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and received is not null Group By TermsofSale";
                }
                // ListView10 is cleared before the terms-of-sale rows are added.
                ListView10.Items.Clear();
                reader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default);
                while (reader.Read()) {
                    // Columns 0, 1 and 2 are the trimmed terms, the project count and the integer
                    // average of days, added in that order.
                    item1 = ListView10.Items.Add(Conversions.ToString(reader[0]));
                    item1.SubItems.Add(Conversions.ToString(reader[1]));
                    item1.SubItems.Add(Conversions.ToString(reader[2]));
                }
                reader.Close();
                //P-to-p ContractType
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // Computes the same payment-timing breakdown, grouped by ContractType instead
                    // of TermsofSale. Its rows go to ListView2 and are read by column position for
                    // the same reason.
                    cmd1.CommandText = "Select rtrim(ContractType) as ContractType, Count(distinct(Projects.ProjectID)) as Num, isnull(avg(isnull(DATEDIFF(dd, DueBy,received), 0)),0) from ProjectPayments, projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectpayments.projectid = projects.projectID and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and received is not null Group By ContractType";
                } else if (AxAeEntrybox1.Value != null & AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select rtrim(ContractType) as ContractType, Count(distinct(Projects.ProjectID)) as Num,isnull(avg(isnull(DATEDIFF(dd, DueBy,received), 0)),0) from ProjectPayments, projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectpayments.projectid = projects.projectID  and projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and received is not null Group By ContractType";
                } else if (AxAeEntrybox1.Value == null & AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select rtrim(ContractType) as ContractType, Count(distinct(Projects.ProjectID)) as Num,isnull(avg(isnull(DATEDIFF(dd, DueBy,received), 0)),0) from ProjectPayments, projects, Projectsalespeople where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectpayments.projectid = projects.projectID  and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and received is not null Group By ContractType";
                } else if (AxAeEntrybox1.Value == null & AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select rtrim(ContractType) as ContractType, Count(distinct(Projects.ProjectID)) as Num,isnull(avg(isnull(DATEDIFF(dd, DueBy,received), 0)),0) from ProjectPayments, projects, Projectsalespeople where projectsalespeople.projectID = projects.ProjectID and projectpayments.projectid = projects.projectID  and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and received is not null Group By ContractType";
                }



                // ListView2 is cleared first, so contract types with no received payments in the
                // range simply do not appear.
                ListView2.Items.Clear();
                reader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default);
                while (reader.Read()) {
                    item1 = ListView2.Items.Add(Conversions.ToString(reader[0]));
                    item1.SubItems.Add(Conversions.ToString(reader[1]));
                    item1.SubItems.Add(Conversions.ToString(reader[2]));
                }

                reader.Close();
                //Unit per Hour MarketType
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // Computes units per hour by market. NULL market types become N/A in SQL, so
                    // the loop needs no DBNull test. Num is the distinct project count, and hours
                    // is the summed event time under the same start-before-booking rule as before.
                    cmd1.CommandText = "Select isnull(rtrim(companies.MarketType), 'N/A') as MarketType, Count(distinct(Projects.ProjectID)) as Num, isnull(Sum(Duration/60), 0) as hours from projects, Projectsalespeople, events, Companies where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectsalespeople.projectID = projects.ProjectID and companies.companyid = projects.companyID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and events.projectID = projects.projectID and events.startdate <= projectsalespeople.bookdate and projectsalespeople.Invoicedate is not null and projects.cancelled = 0 Group By companies.MarketType";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(rtrim(companies.MarketType), 'N/A') as MarketType, Count(distinct(Projects.ProjectID)) as Num, isnull(Sum(Duration/60), 0) as hours from projects, Projectsalespeople, events, Companies where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and companies.companyid = projects.companyID and projectsalespeople.projectID = projects.ProjectID and events.projectID = projects.projectID and events.startdate <= projectsalespeople.bookdate and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and projectsalespeople.Invoicedate is not null and projects.cancelled = 0 Group By companies.MarketType";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(rtrim(companies.MarketType), 'N/A') as MarketType, Count(distinct(Projects.ProjectID)) as Num, isnull(Sum(Duration/60), 0) as hours from projects, Projectsalespeople, events, Companies where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and companies.companyid = projects.companyID and salesperson in (" + Salespeople + ") and projectsalespeople.Bookdate is not null and events.projectID = projects.projectID and events.startdate <= projectsalespeople.bookdate and projectsalespeople.Invoicedate is not null and projects.cancelled = 0 Group By companies.MarketType";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select isnull(rtrim(companies.MarketType), 'N/A') as MarketType, Count(distinct(Projects.ProjectID)) as Num, isnull(Sum(Duration/60), 0) as hours  from projects, Projectsalespeople, events, Companies where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and companies.companyid = projects.companyID and projectsalespeople.Bookdate is not null and events.projectID = projects.projectID and events.startdate <= projectsalespeople.bookdate and projects.cancelled = 0 Group By companies.MarketType";
                }
                // ListView12 is cleared before the market rows are added.
                ListView12.Items.Clear();
                reader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default);
                while (reader.Read()) {
                    // The market label is read by name, and the SQL isnull guarantees it is never
                    // DBNull.
                    item1 = ListView12.Items.Add(Conversions.ToString(reader["MarketType"]));
                    item1.SubItems.Add(Conversions.ToString(reader["Num"]));
                    // Each market row shows hours divided by Num, with two decimals. For example,
                    // 9 hours across 3 projects gives 3.00. A count that is not greater than zero
                    // shows N/A.
                    if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(reader["Num"], 0, false)) {
                        item1.SubItems.Add(Microsoft.VisualBasic.Strings.FormatNumber(Operators.DivideObject(reader["hours"], reader["Num"]), 2, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault));
                    } else {
                        item1.SubItems.Add("N/A");
                    }
                }

                reader.Close();
                //Booked By Project Type
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // Counts booked, non-cancelled projects per type. For each row, the loop below
                    // runs a second count of all projects of that type for the same salespeople
                    // and dates, without the booked or cancelled filters. The two counts form a
                    // created-to-booked ratio per type.
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By ProjectType";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By ProjectType";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By ProjectType";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By ProjectType";
                }
                // ListView14 is cleared before the booked-by-type rows are added.
                ListView14.Items.Clear();
                reader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default);
                while (reader.Read()) {
                    // A NULL type is labelled None here. The follow-up query must then filter with
                    // "is null", because "= NULL" never matches in SQL.
                    if (!(reader["ProjectType"] is System.DBNull)) {
                        item1 = ListView14.Items.Add(Conversions.ToString(reader["ProjectType"]));
                    } else {
                        item1 = ListView14.Items.Add("None");
                    }
                    // The follow-up count repeats the outer query's create-date branch choice, so
                    // that both numbers cover the same period.
                    if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                        // The type value is embedded as a quoted literal, and Strings.Replace
                        // doubles every single quote. A type such as Owner's Rep therefore becomes
                        // 'Owner''s Rep' and stays one literal. The outer query trimmed the value,
                        // but SQL Server ignores trailing spaces in an equals comparison, so it
                        // still matches the stored column.
                        cmd2.CommandText = "Select Count(distinct(Projects.ProjectID)) from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and " + (reader["ProjectType"] is System.DBNull ? "projects.projecttype is null" : "projects.projecttype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["ProjectType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'");
                    } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                        cmd2.CommandText = "Select Count(distinct(Projects.ProjectID)) from projects, Projectsalespeople where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and " + (reader["ProjectType"] is System.DBNull ? "projects.projecttype is null" : "projects.projecttype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["ProjectType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'");
                    } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                        cmd2.CommandText = "Select Count(distinct(Projects.ProjectID)) from projects, Projectsalespeople where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and " + (reader["ProjectType"] is System.DBNull ? "projects.projecttype is null" : "projects.projecttype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["ProjectType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'");
                    } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                        cmd2.CommandText = "Select Count(distinct(Projects.ProjectID)) from projects, Projectsalespeople where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and " + (reader["ProjectType"] is System.DBNull ? "projects.projecttype is null" : "projects.projecttype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["ProjectType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'");
                    }

                    // The booked count from the outer query fills the second column.
                    item1.SubItems.Add(Conversions.ToString(reader["Num"]));
                    if (!(reader["Num"] is System.DBNull)) {
                        // The third column is 1:N with one decimal, where N is all projects of the
                        // type divided by the booked ones. For example, 20 projects and 8 booked
                        // give 2.5, shown as 1:2.5. cmd2 runs on con2 here while the outer reader
                        // is still open on con1.
                        item1.SubItems.Add("1:" + Microsoft.VisualBasic.Strings.FormatNumber(Operators.DivideObject(cmd2.ExecuteScalar(), reader["Num"]), 1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault));
                    } else {
                        item1.SubItems.Add("N/A");
                    }
                }

                reader.Close();
                //PE By MarketType
                if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                    // Counts booked projects per market type. NULL market types become N/A in SQL,
                    // so the label can be read directly.
                    cmd1.CommandText = "Select isnull(rtrim(MarketType), 'N/A') as MarketType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople, Companies where projects.createdate >= '" + AxAeEntrybox1.Value + "' and companies.companyid = projects.companyid and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By MarketType";
                } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(rtrim(MarketType), 'N/A') as MarketType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople, Companies where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and companies.companyid = projects.companyid and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By MarketType";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                    cmd1.CommandText = "Select isnull(rtrim(MarketType), 'N/A') as MarketType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople, Companies where projects.createdate <= '" + AxAeEntrybox2.Value + "' and companies.companyid = projects.companyid and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By MarketType";
                } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                    cmd1.CommandText = "Select isnull(rtrim(MarketType), 'N/A') as MarketType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople, Companies where projectsalespeople.projectID = projects.ProjectID and companies.companyid = projects.companyid and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By MarketType";
                }
                // ListView15 is cleared before the booked-by-market rows are added.
                ListView15.Items.Clear();
                reader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default);
                while (reader.Read()) {
                    // The N/A label from SQL is shown as is. The branches below choose the
                    // follow-up count's filter from it.
                    item1 = ListView15.Items.Add(Conversions.ToString(reader["MarketType"]));
                    if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value == null) {
                        // The outer query turned NULL into the text N/A, so a row labelled N/A is
                        // matched in the follow-up with "Companies.marketType is null". Any other
                        // value is matched as a literal with its single quotes doubled.
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["MarketType"], "N/A", false)) {
                            cmd2.CommandText = "Select Count(distinct(Projects.ProjectID)) from projects, Projectsalespeople, Companies where projects.createdate >= '" + AxAeEntrybox1.Value + "' and companies.companyid = projects.companyid and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and Companies.Markettype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["MarketType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            // This null-market follow-up keeps the same start-bound filter as the
                            // outer query, so both counts cover the same projects.
                            cmd2.CommandText = "Select Count(distinct(Projects.ProjectID)) from projects, Projectsalespeople, Companies where projects.createdate >= '" + AxAeEntrybox1.Value + "' and companies.companyid = projects.companyid and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and Companies.marketType is null";
                        }
                    } else if (AxAeEntrybox1.Value != null && AxAeEntrybox2.Value != null) {
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["MarketType"], "N/A", false)) {
                            cmd2.CommandText = "Select Count(distinct(Projects.ProjectID)) from projects, Projectsalespeople, Companies where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and companies.companyid = projects.companyid and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and Companies.Markettype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["MarketType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            cmd2.CommandText = "Select Count(distinct(Projects.ProjectID)) from projects, Projectsalespeople, Companies where projects.createdate >= '" + AxAeEntrybox1.Value + "' and projects.createdate <= '" + AxAeEntrybox2.Value + "' and companies.companyid = projects.companyid and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and Companies.Markettype is null";
                        }
                    } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value != null) {
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["MarketType"], "N/A", false)) {
                            cmd2.CommandText = "Select Count(distinct(Projects.ProjectID)) from projects, Projectsalespeople, Companies where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and companies.companyid = projects.companyid and Companies.Markettype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["MarketType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            cmd2.CommandText = "Select Count(distinct(Projects.ProjectID)) from projects, Projectsalespeople, Companies where projects.createdate <= '" + AxAeEntrybox2.Value + "' and projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and companies.companyid = projects.companyid and Companies.Markettype is null";
                        }
                    } else if (AxAeEntrybox1.Value == null && AxAeEntrybox2.Value == null) {
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["MarketType"], "N/A", false)) {
                            cmd2.CommandText = "Select Count(distinct(Projects.ProjectID)) from projects, Projectsalespeople, Companies where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and companies.companyid = projects.companyid and Companies.Markettype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["MarketType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            cmd2.CommandText = "Select Count(distinct(Projects.ProjectID)) from projects, Projectsalespeople, Companies where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and companies.companyid = projects.companyid and Companies.Markettype is null";
                        }
                    }
                    // Num, the booked count for the market, fills the second column.
                    item1.SubItems.Add(Conversions.ToString(reader["Num"]));
                    // A zero count takes the N/A branch. Otherwise the follow-up count is divided
                    // by Num to give a 1:N ratio with one decimal, such as 1:3.0 for 12 projects
                    // against 4 booked.
                    if (!Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(reader["Num"], 0, false)) {
                        if (!(cmd2.ExecuteScalar() is System.DBNull)) {
                            item1.SubItems.Add("1:" + Microsoft.VisualBasic.Strings.FormatNumber(Operators.DivideObject(cmd2.ExecuteScalar(), reader["Num"]), 1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault));
                        } else {
                            item1.SubItems.Add("N/A");
                        }
                        item1.SubItems.Add("1:" + Microsoft.VisualBasic.Strings.FormatNumber(Operators.DivideObject(cmd2.ExecuteScalar(), reader["Num"]), 1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault));
                    } else {
                        item1.SubItems.Add("N/A");
                    }
                }

                reader.Close();
                //Shipped by Project Type
                if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value == null) {
                    // The shipped breakdowns use the second pair of bounds, AxAeEntrybox3 and
                    // AxAeEntrybox4, against projectsalespeople.bookdate instead of the project
                    // create date. When either bound is set, the comparison already excludes rows
                    // with a NULL bookdate, because a comparison with NULL is never true. Only the
                    // unbounded variant needs an explicit "bookdate is not null".
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 Group By ProjectType";
                } else if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value != null) {
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 Group By ProjectType";
                } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value != null) {
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople where projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 Group By ProjectType";
                } else if (AxAeEntrybox3.Value == null & AxAeEntrybox4.Value == null) {
                    // With neither book-date bound set, every booked, non-cancelled project of the
                    // selected salespeople is grouped by type.
                    cmd1.CommandText = "Select rtrim(ProjectType) as ProjectType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By ProjectType";
                }




                // For each project type, the loop shows the project count and then the average
                // ActualSale per project, taken from a follow-up sum on cmd2 for that row.
                ListView5.Items.Clear();
                reader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default);
                while (reader.Read()) {
                    // A NULL type is labelled None, and the follow-up filter below uses
                    // "projecttype is null" for it.
                    item1 = ListView5.Items.Add(reader["ProjectType"] is System.DBNull ? "None" : Conversions.ToString(reader["ProjectType"]));
                    item1.SubItems.Add(Conversions.ToString(reader["Num"]));
                    // The follow-up sum repeats the outer query's book-date branch, so the total
                    // and the count describe the same projects.
                    if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value == null) {
                        // The follow-up sums ActualSale for the same type, book-date range and
                        // salespeople, and isnull returns 0 when no row matches. A NULL type is
                        // matched with "projecttype is null", and any other type as a quoted
                        // literal with its single quotes doubled.
                        cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 and " + (reader["ProjectType"] is System.DBNull ? "projecttype is null" : "projecttype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["ProjectType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'");
                    } else if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value != null) {
                        cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 and " + (reader["ProjectType"] is System.DBNull ? "projecttype is null" : "projecttype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["ProjectType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'");
                    } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value != null) {
                        cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople where projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 and " + (reader["ProjectType"] is System.DBNull ? "projecttype is null" : "projecttype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["ProjectType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'");
                    } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value == null) {
                        cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and " + (reader["ProjectType"] is System.DBNull ? "projecttype is null" : "projecttype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["ProjectType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'");
                    }

                    // The greater-than-zero test on Num guards the division, and the N/A branch
                    // fills the column otherwise.
                    if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(reader["Num"], 0, false)) {
                        // The average is the summed sale divided by Num. FormatCurrency with -1
                        // digits uses the current culture's default number of decimals and
                        // currency format, so a sum of 45000 across 3 projects shows as 15000 in
                        // the local currency form.
                        item1.SubItems.Add(Microsoft.VisualBasic.Strings.FormatCurrency(Operators.DivideObject(cmd2.ExecuteScalar(), reader["Num"]), -1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault));
                    } else {
                        item1.SubItems.Add("N/A");
                    }
                }

                reader.Close();
                //Shipped by MarkType
                if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value == null) {
                    // Counts shipped projects per market type. NULL markets become N/A in SQL, and
                    // Companies is joined through projects.CompanyID.
                    cmd1.CommandText = "Select isnull(rtrim(MarketType), 'N/A') as MarketType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople,Companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and companies.companyID = Projects.CompanyID and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 Group By MarketType";
                } else if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value != null) {
                    cmd1.CommandText = "Select isnull(rtrim(MarketType), 'N/A') as MarketType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople, Companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and companies.companyID = Projects.CompanyID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 Group By MarketType";
                } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value != null) {
                    cmd1.CommandText = "Select isnull(rtrim(MarketType), 'N/A') as MarketType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople, Companies where projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and companies.companyID = Projects.CompanyID and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 Group By MarketType";
                } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value == null) {
                    cmd1.CommandText = "Select isnull(rtrim(MarketType), 'N/A') as MarketType, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople,Companies where projectsalespeople.projectID = projects.ProjectID and companies.companyID = Projects.CompanyID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By MarketType";
                }


                // ListView3 is cleared before the shipped-by-market rows are added.
                ListView3.Items.Clear();
                reader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default);
                while (reader.Read()) {
                    // The market label and count fill the first two columns. The average sale is
                    // added after the follow-up query runs.
                    item1 = ListView3.Items.Add(Conversions.ToString(reader["MarketType"]));
                    item1.SubItems.Add(Conversions.ToString(reader["Num"]));
                    if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value == null) {
                        // As in the booked-by-market list, the N/A row is matched with "Markettype
                        // is null", and any other value as an escaped literal. Each branch also
                        // keeps the same book-date filter as the outer query.
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["MarketType"], "N/A", false)) {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and Markettype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["MarketType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            // The null-market total uses the start bound only, matching the outer
                            // query's branch.
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and Markettype is null";
                        }
                    } else if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value != null) {
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["MarketType"], "N/A", false)) {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and Markettype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["MarketType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and Markettype is null";
                        }
                    } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value != null) {
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["MarketType"], "N/A", false)) {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and Markettype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["MarketType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and Markettype is null";
                        }
                    } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value == null) {
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["MarketType"], "N/A", false)) {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and companies.companyID = Projects.CompanyID and Markettype = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["MarketType"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and companies.companyID = Projects.CompanyID and Markettype is null";
                        }
                    }
                    // The average sale per shipped project in this market is the summed ActualSale
                    // divided by Num, in the current culture's currency format. A count that is
                    // not greater than zero shows N/A.
                    if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(reader["Num"], 0, false)) {
                        item1.SubItems.Add(Microsoft.VisualBasic.Strings.FormatCurrency(Operators.DivideObject(cmd2.ExecuteScalar(), reader["Num"]), -1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault));
                    } else {
                        item1.SubItems.Add("N/A");
                    }
                }
                reader.Close();
                //Shipped By Referred By
                if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value == null) {
                    // Groups shipped projects by ReferredBy, shown as N/A when NULL. The follow-up
                    // sums below mirror the market-type ones but filter on ReferredBy.
                    cmd1.CommandText = "Select isnull(rtrim(ReferredBy), 'N/A') as ReferredBy, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople,Companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and companies.companyID = Projects.CompanyID and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 Group By ReferredBy";
                } else if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value != null) {
                    cmd1.CommandText = "Select isnull(rtrim(ReferredBy), 'N/A') as ReferredBy, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople, Companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and companies.companyID = Projects.CompanyID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 Group By ReferredBy";
                } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value != null) {
                    cmd1.CommandText = "Select isnull(rtrim(ReferredBy), 'N/A') as ReferredBy, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople, Companies where projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and companies.companyID = Projects.CompanyID and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 Group By ReferredBy";
                } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value == null) {
                    cmd1.CommandText = "Select isnull(rtrim(ReferredBy), 'N/A') as ReferredBy, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople,Companies where projectsalespeople.projectID = projects.ProjectID and companies.companyID = Projects.CompanyID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By ReferredBy";
                }


                // ListView7 is cleared before the referral rows are added.
                ListView7.Items.Clear();
                reader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default);
                while (reader.Read()) {
                    // The referral label comes from SQL already trimmed, with NULL replaced by
                    // N/A.
                    item1 = ListView7.Items.Add(Conversions.ToString(reader["ReferredBy"]));
                    item1.SubItems.Add(Conversions.ToString(reader["Num"]));
                    if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value == null) {
                        // An N/A row is matched back with "ReferredBy is null". Any other value is
                        // matched as a quoted literal with its single quotes doubled, within the
                        // same book-date branch as the outer query.
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["ReferredBy"], "N/A", false)) {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and ReferredBy = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["ReferredBy"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and ReferredBy is null";
                        }
                    } else if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value != null) {
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["ReferredBy"], "N/A", false)) {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and ReferredBy = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["ReferredBy"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and ReferredBy is null";
                        }
                    } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value != null) {
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["ReferredBy"], "N/A", false)) {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and ReferredBy = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["ReferredBy"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and ReferredBy is null";
                        }
                    } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value == null) {
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["ReferredBy"], "N/A", false)) {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and companies.companyID = Projects.CompanyID and ReferredBy = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["ReferredBy"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and companies.companyID = Projects.CompanyID and ReferredBy is null";
                        }
                    }
                    // The average sale per referred project is the summed ActualSale over Num, in
                    // currency format. A count that is not greater than zero shows N/A.
                    if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(reader["Num"], 0, false)) {
                        item1.SubItems.Add(Microsoft.VisualBasic.Strings.FormatCurrency(Operators.DivideObject(cmd2.ExecuteScalar(), reader["Num"]), -1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault));
                    } else {
                        item1.SubItems.Add("N/A");
                    }
                }
                reader.Close();
                //Shipped by SalesTerritory
                if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value == null) {
                    // Computes the same shipped breakdown by SalesTerritory. NULL is mapped to N/A
                    // in SQL, and the follow-up total turns it back into "SalesTerritory is null".
                    cmd1.CommandText = "Select isnull(rtrim(SalesTerritory), 'N/A') as SalesTerritory, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople,Companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and companies.companyID = Projects.CompanyID and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 Group By SalesTerritory";
                } else if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value != null) {
                    cmd1.CommandText = "Select isnull(rtrim(SalesTerritory), 'N/A') as SalesTerritory, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople, Companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and companies.companyID = Projects.CompanyID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 Group By SalesTerritory";
                } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value != null) {
                    cmd1.CommandText = "Select isnull(rtrim(SalesTerritory), 'N/A') as SalesTerritory, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople, Companies where projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and companies.companyID = Projects.CompanyID and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and projects.cancelled = 0 Group By SalesTerritory";
                } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value == null) {
                    cmd1.CommandText = "Select isnull(rtrim(SalesTerritory), 'N/A') as SalesTerritory, Count(distinct(Projects.ProjectID)) as Num from projects, Projectsalespeople,Companies where projectsalespeople.projectID = projects.ProjectID and companies.companyID = Projects.CompanyID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 Group By SalesTerritory";
                }


                // ListView6 is cleared before the territory rows are added.
                ListView6.Items.Clear();
                reader = cmd1.ExecuteReader(System.Data.CommandBehavior.Default);
                while (reader.Read()) {
                    // The territory label and count fill the first two columns of each row.
                    item1 = ListView6.Items.Add(Conversions.ToString(reader["SalesTerritory"]));
                    item1.SubItems.Add(Conversions.ToString(reader["Num"]));
                    if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value == null) {
                        // The follow-up total picks the territory filter in the same way as the
                        // other shipped lists: "is null" for N/A, and an escaped literal
                        // otherwise.
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["SalesTerritory"], "N/A", false)) {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and SalesTerritory = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["SalesTerritory"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and SalesTerritory is null";
                        }
                    } else if (AxAeEntrybox3.Value != null && AxAeEntrybox4.Value != null) {
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["SalesTerritory"], "N/A", false)) {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and SalesTerritory = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["SalesTerritory"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.bookdate >= '" + AxAeEntrybox3.Value + "' and projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and SalesTerritory is null";
                        }
                    } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value != null) {
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["SalesTerritory"], "N/A", false)) {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and SalesTerritory = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["SalesTerritory"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.bookdate <= '" + AxAeEntrybox4.Value + "' and projects.projectID = projectsalespeople.ProjectID and salesperson in (" + Salespeople + ") and companies.companyID = Projects.CompanyID and projects.cancelled = 0 and SalesTerritory is null";
                        }
                    } else if (AxAeEntrybox3.Value == null && AxAeEntrybox4.Value == null) {
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(reader["SalesTerritory"], "N/A", false)) {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and companies.companyID = Projects.CompanyID and SalesTerritory = '" + Microsoft.VisualBasic.Strings.Replace(Conversions.ToString(reader["SalesTerritory"]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
                        } else {
                            cmd2.CommandText = "Select isnull(Sum(ActualSale), 0) from projects, Projectsalespeople, Companies where projectsalespeople.projectID = projects.ProjectID and salesperson in (" + Salespeople + ") and projectsalespeople.bookdate is not null and projects.cancelled = 0 and companies.companyID = Projects.CompanyID and SalesTerritory is null";
                        }
                    }
                    // The average sale per shipped project in the territory is the summed
                    // ActualSale over Num, formatted as currency, with N/A when the count is not
                    // above zero.
                    if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(reader["Num"], 0, false)) {
                        item1.SubItems.Add(Microsoft.VisualBasic.Strings.FormatCurrency(Operators.DivideObject(cmd2.ExecuteScalar(), reader["Num"]), -1, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault));
                    } else {
                        item1.SubItems.Add("N/A");
                    }
                }

                // The last reader must be closed before con1 closes. Once the connections are
                // closed, the labels and lists keep their values until the next call clears and
                // refills them.
                reader.Close();
                // All three connections close here, in the order they were opened.
                con1.Close();
                con2.Close();
                con3.Close();
            }
        }
	}
}
