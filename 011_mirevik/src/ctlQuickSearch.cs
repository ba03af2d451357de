/*
 * Runs a quick-search panel where the user enters a project, job, quote or service-ticket number
 * and picks a view in cboOpenWith. Job and quote numbers are first turned into a project ID by a
 * database lookup. openProject then checks that the project exists and stores it in the shared
 * Functions.ProjectID, and OpenWithBasedOnValue maps the chosen combo text to a section key for
 * subs.OpenProjectSubWindow. Service tickets skip the project path and go to
 * subs.OpenTicketSubWindow. Pressing Enter in an editor triggers that row's Go button through
 * PerformClick, so keyboard and mouse share one code path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;
namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlQuickSearch : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The combo list is built here in a fixed order, and entries inside a CheckRight test
        /// appear only for users holding that right. Globals.LoggedInUser must therefore already be
        /// set when the control is constructed.
        /// </summary>
        public ctlQuickSearch()
        {
            InitializeComponent();

            cboOpenWith.Items.Clear();
            // The blank entry lets the user return to the default view; OpenWithBasedOnValue
            // treats the empty string the same as "Project Information".
            cboOpenWith.Items.Add("", "");
            cboOpenWith.Items.Add("Project Information");
            cboOpenWith.Items.Add("Project Surveys");
            cboOpenWith.Items.Add("Bids/Competitors");
            if ((Globals.LoggedInUser.CheckRight("Can Configure Budgets for Time/Services Billing")))
            {
                cboOpenWith.Items.Add("Budget Management");
            }

            cboOpenWith.Items.Add("BOM/Estimating/Quoting");
            if ((Globals.LoggedInUser.CheckRight("Enter Invoice Information")))
            {
                cboOpenWith.Items.Add("Customer Orders");
            }

            if ((Globals.LoggedInUser.CheckRight("Create Purchase Orders")))
            {
                cboOpenWith.Items.Add("Create Purchase Orders");
            }

            cboOpenWith.Items.Add("View Purchase Orders");
            cboOpenWith.Items.Add("View Documents");
            if ((Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments")))
            {
                cboOpenWith.Items.Add("Invoicing and Payments");
            }

            if ((Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates")))
            {
                cboOpenWith.Items.Add("Acknowledgements and Vendor Invoices");
            }

            if ((Globals.LoggedInUser.CheckRight("Receive Product From Purchase Orders and Print Pallet Labels")))
            {
                cboOpenWith.Items.Add("Receiving");
            }

            if ((Globals.LoggedInUser.CheckRight("Figure Commissions")))
            {
                cboOpenWith.Items.Add("Pay Commissions");
            }

            if ((Globals.LoggedInUser.CheckRight("View Final Profit and Loss")))
            {
                cboOpenWith.Items.Add("Final Profit");
            }

            cboOpenWith.Items.Add("View All History");
        }
        private void UltraButton3_Click(object sender, EventArgs e)
        {
            // The project is opened only for a non-null, positive number; otherwise the click does
            // nothing and, unlike the job and quote buttons, shows no message.
            if (ProjNum.Value != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ProjNum.Value, 0, false)))
            {
                openProject(Conversions.ToInteger(ProjNum.Value));
            }
        }
        private void UltraButton4_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtJobNum.Value, 0, false)))
            {
                // The job number is passed on as text, because OpenJob compares it against
                // Projects.JobNumber as a string parameter.
                OpenJob(Conversions.ToString(txtJobNum.Value));
            }
            else
            {
                Interaction.MsgBox("There is nothing in the search box. Please enter a Job number and try again.", MsgBoxStyle.OkOnly);
            }
        }
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtQuoteID.Value, 0, false)))
            {
                OpenQuote(Conversions.ToString(txtQuoteID.Value));
            }
            else
            {
                Interaction.MsgBox("There is nothing in the search box. Please enter a Quote number and try again.", MsgBoxStyle.OkOnly);
            }
        }
        /// <summary>
        /// Looks up the project that owns a job number and, if one is found, hands its ID to
        /// openProject. openProject queries the database again, so the project's existence is
        /// checked twice. If several projects share the job number, only the first row read is
        /// used.
        /// </summary>
        private void OpenJob(string txt)
        {
            if (!string.IsNullOrEmpty(txt))
            {
                // A new connection is opened on each call and closed by hand on both the found and
                // not-found paths.
                var conn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand();
                cmd.Connection = conn;
                conn.Open();
                cmd.CommandText = "Select ProjectID from Projects where JobNumber = @JobNumber";
                cmd.Parameters.AddWithValue("@JobNumber", txt);
                SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.SingleResult);
                if (rs.Read())
                {
                    Functions.ProjectID = Conversions.ToInteger(rs[0]);
                }
                else
                {
                    Interaction.MsgBox("Either the Job does not exist or you do not have the rights to open it.  Please check the number and try again.", MsgBoxStyle.OkOnly);
                    rs.Close();
                    conn.Close();
                    // Resetting the shared ID to 0 keeps later readers of Functions.ProjectID from
                    // acting on a previously opened project.
                    Functions.ProjectID = 0;
                    return;
                }

                rs.Close();
                conn.Close();
                // The box is cleared only after a successful lookup, so a mistyped number stays in
                // place for the user to correct.
                txtJobNum.Text = "";
                if (Functions.ProjectID > 0)
                {
                    openProject(Functions.ProjectID);
                }
            }
            else
            {
                Interaction.MsgBox("Input Error.  You must supply a job number here to open a job.", MsgBoxStyle.OkOnly);
            }
        }
        private void txtJobNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtJobNum.Value, 0, false)))
                {
                    // The drag type is set to Project before the click; the project-number and
                    // combo handlers do the same.
                    Functions.PublicDragType = DragRecordType.Project;
                    UltraButton4.PerformClick();
                }
            }
        }
        private void ProjNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Conversions.ToBoolean is true for any non-zero number. After the click the box
                // is emptied, so the next Enter needs a new number.
                if ((Conversions.ToBoolean(ProjNum.Value)))
                {
                    Functions.PublicDragType = DragRecordType.Project;
                    UltraButton3.PerformClick();
                    ProjNum.Value = null;
                }
            }
        }
        /// <summary>
        /// Users without "View All Companies" must pass a count query: the ticket has to exist and
        /// belong to a company listed in CompanyAccess for their user ID. Users with that right
        /// open the ticket window directly, with no existence check.
        /// </summary>
        private void btnSTSearch_Click(object sender, EventArgs e)
        {
            if (txtSTNumber.Value != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtSTNumber.Value, 0, false)))
            {
                var cmd = new SqlCommand();
                if (!Globals.LoggedInUser.CheckRight("View All Companies"))
                {
                    cmd.CommandText = "Select Count(ServiceTicketID) from ServiceTickets where ServiceTicketID = @ServiceTicketID and CompanyID in (select CompanyID from CompanyAccess where userid = @UserID)";
                    cmd.Parameters.AddWithValue("@ServiceTicketID", txtSTNumber.Value);
                    cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    // subs.PerformScalarQry returns the count; any value above zero means the
                    // ticket is visible to this user.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(subs.PerformScalarQry(cmd), 0, false)))
                    {
                        subs.OpenTicketSubWindow(Conversions.ToInteger(txtSTNumber.Value), "");
                    }
                    else
                    {
                        Interaction.MsgBox("The Service Ticket Number you provided does not exist or you do not have access to it", MsgBoxStyle.Critical, "Invalid Ticket Number");
                    }
                }
                else
                {
                    subs.OpenTicketSubWindow(Conversions.ToInteger(txtSTNumber.Value), "");
                }
            }
        }
        private void txtSTNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtSTNumber.Value, 0, false)))
            {
                btnSTSearch.PerformClick();
            }
        }
        /// <summary>
        /// Follows the same flow as OpenJob. Here the query returns every column of
        /// ProjectNodeBuilderView for the project that owns the quote, and the first column is read
        /// as the project ID. The parameter value comes from txtQuoteID.Value, not from the txt
        /// argument.
        /// </summary>
        private void OpenQuote(string txt)
        {
            if (!string.IsNullOrEmpty(txt))
            {
                var conn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand();
                cmd.Connection = conn;
                conn.Open();
                cmd.CommandText = "Select * from ProjectNodeBuilderView where projectid = (Select ProjectID from ProjectQuotes where ProjectQuoteID = @ProjectQuoteID)";
                cmd.Parameters.AddWithValue("@ProjectQuoteID", txtQuoteID.Value);
                SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.SingleResult);
                if (rs.Read())
                {
                    Functions.ProjectID = Conversions.ToInteger(rs[0]);
                }
                else
                {
                    Interaction.MsgBox("Either the Qoute does not exist or you do not have the rights to open it.  Please check the number and try again.", MsgBoxStyle.OkOnly);
                    rs.Close();
                    conn.Close();
                    Functions.ProjectID = 0;
                    return;
                }

                rs.Close();
                conn.Close();
                // As in OpenJob, the box is cleared only when a matching row was found.
                txtQuoteID.Text = "";
                if (Functions.ProjectID > 0)
                {
                    openProject(Functions.ProjectID);
                }
            }
            else
            {
                Interaction.MsgBox("Input Error.  You must supply a Quote number here.", MsgBoxStyle.OkOnly);
            }
        }
        private void txtQuoteID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtQuoteID.Value, 0, false)))
                {
                    // Unlike the job and project handlers, this path leaves
                    // Functions.PublicDragType unchanged.
                    UltraButton1.PerformClick();
                }
            }
        }
        /// <summary>
        /// Counts the rows with this ID and sets the shared Functions.ProjectID only after at least
        /// one is found; then it dispatches to the chosen view. The ID is built into the SQL text
        /// as an integer string, so 1234 gives "... where projectid = 1234".
        /// </summary>
        public void openProject(int PrjID)
        {
            var conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            cmd.CommandText = "Select Count(ProjectID) from projects where projectid = " + (PrjID.ToString());
            int TrueCount = Conversions.ToInteger(cmd.ExecuteScalar());
            conn.Close();
            if (TrueCount > 0)
            {
                Functions.ProjectID = PrjID;
                OpenWithBasedOnValue();
            }
            else
            {
                Interaction.MsgBox("Project does not exist", MsgBoxStyle.OkOnly);
            }
        }
        /// <summary>
        /// Reads Functions.ProjectID, which the caller must set first. A null combo value opens the
        /// default project window. The switch then matches no case for null, so the window opens
        /// only once.
        /// </summary>
        public void OpenWithBasedOnValue()
        {
            if (cboOpenWith.Value == null)
                subs.OpenProjectSubWindow(Functions.ProjectID, "");
            // The "as string" cast yields null for any non-string value, which matches no case and
            // opens nothing.
            switch (cboOpenWith.Value as string)
            {
                // An empty string and "Project Information" both open the project window with an
                // empty section key.
                case "":
                case "Project Information":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "");
                        break;
                    }

                case "Project Surveys":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "Surveys");
                        break;
                    }

                case "Bids/Competitors":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "Bids");
                        break;
                    }

                case "Budget Management":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "Budget");
                        break;
                    }

                case "BOM/Estimating/Quoting":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "BOM");
                        break;
                    }

                case "Customer Orders":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "OrderEntry");
                        break;
                    }

                case "Create Purchase Orders":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "Cr8PO");
                        break;
                    }

                case "View Purchase Orders":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "ViewPO");
                        break;
                    }

                // This label and "Acknowledgements and Vendor Invoices" both map to the same
                // "VendorInvoice" section.
                case "Acknowledgements and Costing":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "VendorInvoice");
                        break;
                    }

                case "View Documents":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "Documents");
                        break;
                    }

                case "Invoicing and Payments":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "Invoicing");
                        break;
                    }

                case "Acknowledgements and Vendor Invoices":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "VendorInvoice");
                        break;
                    }

                case "Receiving":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "Receiving");
                        break;
                    }

                case "Final Profit":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "FinalProfit");
                        break;
                    }

                case "Pay Commissions":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "Commission");
                        break;
                    }

                case "View All History":
                    {
                        subs.OpenProjectSubWindow(Functions.ProjectID, "AllHistory");
                        break;
                    }
            }
        }
        /// <summary>
        /// Changing the chosen view while a positive project number is in ProjNum opens that
        /// project in the new view at once, then empties the project box.
        /// </summary>
        private void cboOpenWith_SelectionChanged(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ProjNum.Value, 0, false)))
            {
                Functions.PublicDragType = DragRecordType.Project;
                UltraButton3.PerformClick();
                ProjNum.Value = null;
                ProjNum.Value = System.DBNull.Value;
            }
        }
        private void ProjNum_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
