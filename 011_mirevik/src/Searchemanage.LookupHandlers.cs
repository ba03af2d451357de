/*
 * Builds a search panel that turns values typed or picked in entry boxes into SQL queries over
 * record views such as projects, companies, contacts, service tickets and help desk incidents, and
 * shows the results in a hosted grid. Most lookups put the query text into a SqlCommand, record it
 * with InsertHistory, pass it to FinalizeSearch and then set SearchControl.GridName. The invoice
 * and customer PO lookups first probe several tables in a fixed order and stop at the first one
 * that has rows. SearchCriteria, ChosenSearch and RestrictSearch are shared between the handlers
 * and the lookups. Whenever code sets AxaeentryBox6.Value, it detaches
 * AxaeentryBox6_SelectionChanged first and reattaches it afterwards, so the change made in code
 * does not fire that handler.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using DevExpress.Utils.Behaviors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
    public partial class Searchmirevik : UserControl
    {

        /// <summary>
        /// Sets up the result grid, the user's search restriction and the navigation bar entries
        /// that the Enter handlers and lookups later select by key.
        /// </summary>
        public Searchmirevik()
        {
            InitializeComponent();
            // Double buffering with all painting done in WM_PAINT cuts flicker while the grid and
            // group boxes redraw.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            // Starts with no record type and an empty name; each lookup later sets RecordType and
            // GridName to match the rows it loads.
            SearchControl = new GridTemplate(null, "", DragRecordType.None);
            SearchControl.Dock = DockStyle.Fill;
            dcSearchEM.Controls.Add(SearchControl);
            SearchControl.Show();
            // The "Adv" toolbar tool is hidden for this panel only.
            SearchControl.TBar.Tools["Adv"].SharedProps.Visible = false;
            // Assigning through the property, not the backing field, is what hooks the grid's
            // DragDrop and DragEnter handlers.
            SearchUltraGrid = SearchControl.grid;
            SearchControl.BringToFront();
            // Read once at construction; JobLookup checks it to decide whether to limit results to
            // the user's managed salespeople.
            RestrictSearch = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("User Can Only Search Based On Manager Settings in Search e-manage Panel");
            try
            {
                // Any exception from reading the stored position or applying it as an index is
                // swallowed, and the editor keeps its designer selection.
                UltraComboEditor1.SelectedIndex = (int)em7User.CurrentUser.ExplorerBarPosition;
            }
            catch
            {
            }

            // Each location key is the string the handlers later pass to Locations["n"], and it
            // matches the ImageList index used for the icon. "Serviceable Items" (key "4") is
            // added before "Service Agreements" (key "3"), so the display order is not the key
            // order; always look locations up by key, never by position.
            iQuery = new UltraNavigationBarLocation("0", "Company Locations");
            iQuery.Settings.Appearance.Image = Functions.frmLogin.ImageList1.Images[0];
            UltraNavigationBar1.RootLocation.Locations.Add(iQuery);
            iQuery = new UltraNavigationBarLocation("1", "Contacts");
            iQuery.Settings.Appearance.Image = Functions.frmLogin.ImageList1.Images[1];
            UltraNavigationBar1.RootLocation.Locations.Add(iQuery);
            iQuery = new UltraNavigationBarLocation("2", "Projects");
            iQuery.Settings.Appearance.Image = Functions.frmLogin.ImageList1.Images[2];
            UltraNavigationBar1.RootLocation.Locations.Add(iQuery);

            iQuery = new UltraNavigationBarLocation("4", "Serviceable Items");
            iQuery.Settings.Appearance.Image = Functions.frmLogin.ImageList1.Images[4];
            UltraNavigationBar1.RootLocation.Locations.Add(iQuery);

            iQuery = new UltraNavigationBarLocation("3", "Service Agreements");
            iQuery.Settings.Appearance.Image = Functions.frmLogin.ImageList1.Images[3];
            UltraNavigationBar1.RootLocation.Locations.Add(iQuery);

            iQuery = new UltraNavigationBarLocation("5", "Service Tickets");
            iQuery.Settings.Appearance.Image = Functions.frmLogin.ImageList1.Images[5];
            UltraNavigationBar1.RootLocation.Locations.Add(iQuery);

            iQuery = new UltraNavigationBarLocation("6", "Help Desk Incidents");
            iQuery.Settings.Appearance.Image = Functions.frmLogin.ImageList1.Images[6];
            UltraNavigationBar1.RootLocation.Locations.Add(iQuery);

            var oData = subs.CreateDataTable("LoadRecentSearchEMQueries " + Conversions.ToString(em7User.CurrentUser.UserID));
        }

        /// <summary>
        /// Synchronized accessor whose setter moves the drag handlers from the old grid to the new
        /// one. Swapping grids therefore never leaves handlers on a discarded grid or subscribes a
        /// grid twice.
        /// </summary>
        internal virtual UltraGrid SearchUltraGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _SearchUltraGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The old grid is unhooked before the field is overwritten, because afterwards
                // there would be no reference left to unhook it.
                if (_SearchUltraGrid != null)
                {
                    _SearchUltraGrid.DragDrop -= SearchUltraGrid_DragDrop;
                    _SearchUltraGrid.DragEnter -= SearchUltraGrid_DragEnter;
                }

                _SearchUltraGrid = value;
                if (_SearchUltraGrid != null)
                {
                    _SearchUltraGrid.DragDrop += SearchUltraGrid_DragDrop;
                    _SearchUltraGrid.DragEnter += SearchUltraGrid_DragEnter;
                }
            }
        }

        private int oldleft = 0;
        private int oldTop = 0;

        /// <summary>
        /// Shared handler for the three expandable group boxes; it passes the sender's control Name
        /// on to ExpandableGroupHandler.
        /// </summary>
        private void exComp_ExpandedStateChanged(object sender, EventArgs e)
        {
            var oUExpander = (UltraExpandableGroupBox)sender;
            ExpandableGroupHandler(oUExpander.Name);
        }

        /// <summary>
        /// Adjusts the other group boxes when one named box changes state. A name other than
        /// "exComp", "exOther" or "exServ" only detaches and reattaches the handlers.
        /// </summary>
        public void ExpandableGroupHandler(string gName)
        {
            // All three subscriptions are removed first, so that setting Expanded below does not
            // raise ExpandedStateChanged and re-enter this method. Removing a handler that is not
            // attached does nothing.
            exServ.ExpandedStateChanged -= exComp_ExpandedStateChanged;
            exComp.ExpandedStateChanged -= exComp_ExpandedStateChanged;
            exOther.ExpandedStateChanged -= exComp_ExpandedStateChanged;
            // Layout is suspended so that several Expanded changes produce a single relayout at
            // ResumeLayout.
            UltraExpandableGroupBox1.SuspendLayout();
            // Each branch changes only the two boxes other than the one that raised the event.
            if (gName == "exComp")
            {
                {
                    if (exOther.Expanded)
                        exOther.Expanded = true;
                    if (exServ.Expanded)
                        exServ.Expanded = true;
                }
            }
            else if (gName == "exOther")
            {
                {
                    if (exComp.Expanded)
                        exComp.Expanded = true;
                    if (exServ.Expanded)
                        exServ.Expanded = false;
                }
            }
            else if (gName == "exServ")
            {
                {
                    if (exComp.Expanded)
                        exComp.Expanded = true;
                    if (exOther.Expanded)
                        exOther.Expanded = false;
                }
            }

            // Handlers are reattached only after layout resumes. Because each was removed first,
            // every box ends up with exactly one subscription, however many times this method
            // runs.
            UltraExpandableGroupBox1.ResumeLayout(true);
            exComp.ExpandedStateChanged += exComp_ExpandedStateChanged;
            exServ.ExpandedStateChanged += exComp_ExpandedStateChanged;
            exOther.ExpandedStateChanged += exComp_ExpandedStateChanged;
        }

        /// <summary>
        /// Focusing the invoice box clears the previous search and switches the panel to projects
        /// (AxaeentryBox6 value 2, navigation key "2") before any lookup runs.
        /// </summary>
        private void AxaeentryBox12_Enter(object sender, EventArgs e)
        {
            clearSearch();
            SearchCriteria = "";
            AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
            ChosenSearch = DragRecordType.Project;
            AxaeentryBox6.Value = 2;
            UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["2"];
            AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
        }

        private void AxaeentryBox12_KeyDown(object sender, KeyEventArgs e)
        {
            // There is no empty check here; InvoiceProjectLookup returns by itself when the
            // invoice box is empty.
            if (e.KeyCode == Keys.Return)
            {
                SearchCriteria = txtInvoiceNum.Text;
                InvoiceProjectLookup();
            }
        }

        /// <summary>
        /// Looks for the invoice in three sources in turn, and the first hit decides the record
        /// type. The InvoiceLookup2 procedure is tried for projects, then payments joined to
        /// service agreements, then payments joined to service tickets. Example: an invoice found
        /// only on a ticket payment gets null from both ExecuteScalar calls, the reader returns a
        /// row, and the panel switches to key "5" with the ticket query. If all three find nothing,
        /// the search is cleared.
        /// </summary>
        public void InvoiceProjectLookup()
        {
            if (!string.IsNullOrEmpty(txtInvoiceNum.Text))
            {
                {
                    // Doubles single quotes so the number can sit inside a quoted SQL literal;
                    // O'Brien becomes O''Brien.
                    string invoiceNumber = Strings.Replace(txtInvoiceNum.Text, "'", "''");
                    var cnDB = new SqlConnection(Functions.ADONet);
                    var cmdSql = new SqlCommand();
                    cmdSql.Connection = cnDB;
                    cnDB.Open();
                    cmdSql.CommandText = "InvoiceLookup2 '" + invoiceNumber + "'";
                    // ExecuteScalar returns null when the query yields no rows, and that result is
                    // what sends control on to the next source.
                    if (cmdSql.ExecuteScalar() == null)
                    {
                        {
                            cmdSql.CommandText = "Select ServiceAgreements.*, Projectpayments.*, Companies.CompanyName from ServiceAgreements,projectpayments, Companies where ProjectPayments.InvoiceNumber = '" + invoiceNumber + "' and Serviceagreements.ServiceAgreementID = projectpayments.ServiceAgreementID and Companies.companyID = ServiceAgreements.companyID";
                            if (cmdSql.ExecuteScalar() == null)
                            {
                                // This reader only tests whether a row exists. The same command,
                                // still holding this ticket query, is what FinalizeSearch
                                // receives.
                                cmdSql.CommandText = "Select ServiceTickets.ServiceTicketID, rtrim(ServiceTicketType) as ServiceTicketType, rtrim(ServiceTicketPriority) as ServiceTicketPriority, rtrim(ServiceTicketStatus) as ServiceTicketStatus from ServiceTickets, ProjectPayments where InvoiceNumber = '" + invoiceNumber + "' AND ServiceTickets.ServiceTicketID = Projectpayments.ServiceTicketID";
                                var tmpreader = cmdSql.ExecuteReader();
                                if (tmpreader.Read())
                                {
                                    {
                                        // The reader is closed before anything else uses the
                                        // command, because the connection cannot run another
                                        // command while a reader is open on it.
                                        tmpreader.Close();
                                        AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
                                        AxaeentryBox6.Value = 5;
                                        UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["5"];
                                        SearchControl.RecordType = DragRecordType.ServiceTicket;
                                        // The history entry stores the command text before
                                        // FinalizeSearch runs, and GridName is set only after
                                        // FinalizeSearch.
                                        InsertHistory(0, cmdSql.CommandText, "Service Ticket by Invoice # " + txtInvoiceNum.Text, "txtInvoiceNum", txtInvoiceNum.Text);
                                        FinalizeSearch(cmdSql);
                                        SearchControl.GridName = "Main Search Service Tickets";
                                        AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
                                    }
                                }
                                else
                                {
                                    {
                                        tmpreader.Close();
                                        // Perform is false only while clearSearch runs here, and
                                        // is then set to true rather than back to whatever value
                                        // it had before.
                                        Functions.Perform = false;
                                        clearSearch();
                                        Functions.Perform = true;
                                    }
                                }
                            }
                            else
                            {
                                {
                                    // A hit in service agreements switches to key "3". cmdSql
                                    // still holds the agreement query, so that is the query that
                                    // gets recorded and finalized.
                                    AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
                                    AxaeentryBox6.Value = 3;
                                    UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["3"];
                                    SearchControl.RecordType = DragRecordType.ServiceAgreement;
                                    InsertHistory(0, cmdSql.CommandText, "Service Agreement by Invoice # " + txtInvoiceNum.Text, "txtInvoiceNum", txtInvoiceNum.Text);
                                    FinalizeSearch(cmdSql);
                                    SearchControl.GridName = "Main Search Service Agreements";
                                    AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
                                }
                            }
                        }
                    }
                    else
                    {
                        {
                            // A hit from InvoiceLookup2 switches to projects. The command text is
                            // still the procedure call, so history and FinalizeSearch get
                            // "InvoiceLookup2 '...'".
                            AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
                            AxaeentryBox6.Value = 2;
                            UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["2"];
                            SearchControl.RecordType = DragRecordType.Project;
                            InsertHistory(0, cmdSql.CommandText, "Projects by Invoice # " + txtInvoiceNum.Text, "txtInvoiceNum", txtInvoiceNum.Text);
                            FinalizeSearch(cmdSql);
                            SearchControl.GridName = "Main Search Projects";
                            AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
                        }
                    }

                    // The connection is closed only after FinalizeSearch has been handed the
                    // command bound to it.
                    cnDB.Close();
                }
            }
        }

        /// <summary>
        /// Unlike the other Enter handlers, focusing the customer PO box resets neither
        /// SearchCriteria nor ChosenSearch; it only clears the results and switches to projects.
        /// </summary>
        private void AxAeEntryBox11_Enter(object sender, EventArgs e)
        {
            clearSearch();
            AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
            AxaeentryBox6.Value = 2;
            UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["2"];
            AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
        }

        /// <summary>
        /// Focusing the incident box switches to help desk (value 6, key "6") and resets the
        /// criteria.
        /// </summary>
        private void txtSIncident_Enter(object sender, EventArgs e)
        {
            clearSearch();
            SearchCriteria = "";
            ChosenSearch = DragRecordType.HelpDesk;
            AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
            AxaeentryBox6.Value = 6;
            UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["6"];
            AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
        }

        private void AxAeEntryBox11_KeyDownEvent(object sender, KeyEventArgs e)
        {
            // A Return in an empty PO box is ignored.
            if (e.KeyCode == Keys.Return && txtCustomerPO.TextLength > 0)
            {
                SearchCriteria = txtCustomerPO.Text;
                CustPOProjectLookup();
            }
        }

        private void txtSIncident_KeyDownEvent(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A null value is skipped, so SupportIncidentLookup is never called with a stale
                // or empty SearchCriteria from this box.
                if (txtSIncident.Value != null)
                {
                    SearchCriteria = Conversions.ToString(txtSIncident.Value);
                    SupportIncidentLookup();
                }
            }
        }

        /// <summary>
        /// Runs only when SearchCriteria parses as a whole number; otherwise it returns without
        /// recording history. The parsed number is formatted again with the invariant culture, so
        /// only digits and an optional sign reach the query. Example: " 1234 " becomes "...
        /// HelpDeskIncidentID = 1234", while "12a" does nothing.
        /// </summary>
        public void SupportIncidentLookup()
        {
            if (!long.TryParse(SearchCriteria, NumberStyles.Integer, CultureInfo.InvariantCulture, out long incidentId))
                return;
            var oCmd = new SqlCommand();
            oCmd.CommandText = "Select * from HelpDeskNodeBuilderView where HelpDeskIncidentID = " + incidentId.ToString(CultureInfo.InvariantCulture);
            // The history description uses SearchCriteria, while the stored value is the box's
            // current text.
            InsertHistory(0, oCmd.CommandText, "Help Desk by Incident # " + SearchCriteria, "txtSIncident", txtSIncident.Text);
            FinalizeSearch(oCmd);
            SearchControl.GridName = "Main HD Search";
        }

        /// <summary>
        /// Finds companies that are selected directly, that own a selected help desk incident, or
        /// that are attached to one with Type 'Company'. The selection strings are placed inside IN
        /// (...), so each must expand to a valid value list.
        /// </summary>
        public void SupportCompanyLookup()
        {
            var oCmd = new SqlCommand();
            oCmd.CommandText = "Select * from CompanyNodeBuilderView where companyid in (" + GetSelectedCompanyItems() + ") or companyID in (Select CompanyID from HelpDeskIncidents where helpdeskincidentID in (" + GetSelectedHelpDeskItems() + ")) or companyID in (Select ReferenceID from HelpDeskIncidentAttachments where HelpDeskIncidentID in (" + GetSelectedHelpDeskItems() + ") and Type = 'Company')";
            InsertHistory(0, oCmd.CommandText, "Companies by Found / Selected Help Desk(s)", "", "");
            FinalizeSearch(oCmd);
            SearchControl.GridName = "Main Search Companies";
        }

        /// <summary>
        /// Finds projects attached to the selected help desk incidents. Like the other Support
        /// lookups, it leaves AxaeentryBox6 and RecordType unchanged.
        /// </summary>
        public void SupportProjectLookup()
        {
            var oCmd = new SqlCommand();
            oCmd.CommandText = "Select * from ProjectNodeBuilderView where ProjectID in (Select ReferenceID from HelpDeskIncidentAttachments where helpDeskIncidentID in (" + GetSelectedHelpDeskItems() + ") and Type = 'Project')";
            InsertHistory(0, oCmd.CommandText, "Projects by Found / Selected Help Desk(s)", "", "");
            FinalizeSearch(oCmd);
            SearchControl.GridName = "Main Search Projects";
        }

        /// <summary>
        /// Finds contacts that are either selected directly or attached to a selected incident with
        /// Type 'Contact'.
        /// </summary>
        public void SupportContactLookup()
        {
            var oCmd = new SqlCommand();
            oCmd.CommandText = "Select * from ContactNodeBuilderView where contactid in (" + GetSelectedContactItems() + ") or ContactID in (Select ReferenceID from HelpDeskIncidentAttachments where HelpDeskIncidentID in (" + GetSelectedHelpDeskItems() + ") and Type = 'Contact')";
            InsertHistory(0, oCmd.CommandText, "Contacts by Found / Selected Help Desk(s)", "", "");
            FinalizeSearch(oCmd);
            SearchControl.GridName = "Main Search Contacts";
        }

        /// <summary>
        /// Finds service agreements attached to the selected incidents with Type 'Service
        /// Agreement'.
        /// </summary>
        public void SupportSALookup()
        {
            var oCmd = new SqlCommand();
            oCmd.CommandText = "Select * from ServiceAgreementNodeBuilderView where ServiceagreementID in (Select ReferenceID from HelpDeskIncidentAttachments where HelpDeskIncidentID in (" + GetSelectedHelpDeskItems() + ") and Type = 'Service Agreement')";
            InsertHistory(0, oCmd.CommandText, "Service Agreements by Found / Selected Help Desk(s)", "", "");
            FinalizeSearch(oCmd);
            SearchControl.GridName = "Main Search Service Agreements";
        }

        /// <summary>
        /// Finds service tickets attached to the selected incidents with Type 'Service Ticket'.
        /// </summary>
        public void SupportSTLookup()
        {
            var oCmd = new SqlCommand();
            oCmd.CommandText = "Select * from ServiceTicketNodeBuilderView where Serviceticketid in (Select ReferenceID from HelpDeskIncidentAttachments where helpdeskincidentID in (" + GetSelectedHelpDeskItems() + ") and type = 'Service Ticket')";
            InsertHistory(0, oCmd.CommandText, "Service tickets by Found / Selected Help Desk(s)", "", "");
            FinalizeSearch(oCmd);
            SearchControl.GridName = "Main Search Service Tickets";
        }

        /// <summary>
        /// Serviceable items are matched through EquipmentID against attachments of Type 'Service
        /// Item'...
        /// </summary>
        public void SupportSILookup()
        {
            var oCmd = new SqlCommand();
            // The attachment ReferenceID is compared with EquipmentID, and only attachments of
            // Type 'Serviceable Item' count.
            oCmd.CommandText = "Select * from ServiceableItemNodeBuilderView where EquipmentID in (Select ReferenceID from HelpDeskIncidentAttachments where HelpDeskIncidentID in (" + GetSelectedHelpDeskItems() + ") and type = 'Serviceable Item')";
            InsertHistory(0, oCmd.CommandText, "Service Items by Found / Selected Help Desk(s)", "", "");
            FinalizeSearch(oCmd);
            SearchControl.GridName = "Main Search Serviceable Items";
        }

        /// <summary>
        /// Calls the SearchCustPOlocations procedure with the quote-doubled PO text. It reads
        /// txtCustomerPO directly rather than SearchCriteria.
        /// </summary>
        public void CustPOCompanyLookup()
        {
            var cmd = new SqlCommand();
            cmd.CommandText = "SearchCustPOlocations '" + Strings.Replace(txtCustomerPO.Text, "'", "''") + "'";
            InsertHistory(0, cmd.CommandText, "Company by Customer PO # " + txtCustomerPO.Text, "txtCustomerPO", txtCustomerPO.Text);
            FinalizeSearch(cmd);
            SearchControl.GridName = "Main Search Companies";
        }

        /// <summary>
        /// Matches the PO text anywhere in the PO field, trying projects first, then service
        /// tickets, then service agreements, and binds the first non-empty result straight to the
        /// grid instead of going through FinalizeSearch. Example: "4500" matches "PO-4500-A". When
        /// none of the three has rows, the grid keeps what it showed before.
        /// </summary>
        public void CustPOProjectLookup()
        {
            var cnDB = new SqlConnection(Functions.ADONet);
            var cmdSql = new SqlCommand();
            var oDataTable = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();
            cmdSql.Connection = cnDB;
            cmdSql.CommandText = "select * from ProjectNodeBuilderView where projectid in (Select ProjectID from projectOrderEntry where CustomerPO LIKE '%" + Strings.Replace(txtCustomerPO.Text, "'", "''") + "%')";
            oAdapter.SelectCommand = cmdSql;
            oDataTable.Rows.Clear();
            oDataTable.Columns.Clear();
            // SqlDataAdapter.Fill opens the closed connection itself and closes it again
            // afterwards, which is why cnDB is never opened here.
            oAdapter.Fill(oDataTable);
            if (oDataTable.Rows.Count > 0)
            {
                AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
                AxaeentryBox6.Value = 2;
                InsertHistory(0, cmdSql.CommandText, @"Customer PO Search - Project", "txtCustomerPO", txtCustomerPO.Text);
                SearchControl.RecordType = DragRecordType.Project;
                AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
                // The table is bound only after RecordType is set, so the grid receives rows of
                // the type it has been told to expect.
                SearchUltraGrid.DataSource = oDataTable;
                SearchUltraGrid.DataBind();
                SearchControl.GridName = "Main Search Projects";
            }
            else
            {
                cmdSql.CommandText = "Select * from ServiceTicketNodeBuilderView where ServiceticketID in (Select ServiceTicketID from ServiceTickets where customerPO LIKE '%" + Strings.Replace(txtCustomerPO.Text, "'", "''") + "%')";
                // Fill appends rows and adds any missing columns to an existing table. Both
                // collections are cleared so the ticket columns don't merge with the project
                // columns from the previous attempt.
                oDataTable.Rows.Clear();
                oDataTable.Columns.Clear();
                oAdapter.Fill(oDataTable);
                if (oDataTable.Rows.Count > 0)
                {
                    AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
                    AxaeentryBox6.Value = 5;
                    InsertHistory(0, cmdSql.CommandText, @"Customer PO Search - Service Ticket", "txtCustomerPO", txtCustomerPO.Text);
                    SearchControl.RecordType = DragRecordType.ServiceTicket;
                    SearchUltraGrid.DataSource = oDataTable;
                    SearchUltraGrid.DataBind();
                    SearchControl.GridName = "Main Search Service Tickets";
                    AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
                }
                else
                {
                    cmdSql.CommandText = "Select * from ServiceAgreementNodeBuilderView where ServiceAgreementID in (Select ServiceAgreementID from ServiceAgreements where customerPO LIKE '%" + Strings.Replace(txtCustomerPO.Text, "'", "''") + "%')";
                    // Cleared again for the same reason before the service agreement schema is
                    // loaded.
                    oDataTable.Rows.Clear();
                    oDataTable.Columns.Clear();
                    oAdapter.Fill(oDataTable);
                    if (oDataTable.Rows.Count > 0)
                    {
                        AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
                        AxaeentryBox6.Value = 3;
                        InsertHistory(0, cmdSql.CommandText, @"Customer PO Search - Service Agreement", "txtCustomerPO", txtCustomerPO.Text);
                        SearchControl.RecordType = DragRecordType.ServiceAgreement;
                        SearchUltraGrid.DataSource = oDataTable;
                        SearchUltraGrid.DataBind();
                        SearchControl.GridName = "Main Search Service Agreements";
                        AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
                    }
                }
            }
        }

        private void AxAeEntryBox13_Change(object sender, EventArgs e)
        {
            // Searches as the user types, but only once the text is longer than four characters:
            // "Main" does not search, "Main " does. Strings.Len returns 0 for null.
            if (Strings.Len(txtLocation.Text) > 4)
            {
                SearchCriteria = txtLocation.Text;
                LocationLookup();
                // ChosenSearch is set after LocationLookup returns, so the lookup sees the value
                // that was set earlier, when the box was entered.
                ChosenSearch = DragRecordType.Company;
            }
        }

        /// <summary>
        /// Focusing the location box switches to companies (value 0, key "0") and resets the
        /// criteria.
        /// </summary>
        private void AxAeEntryBox13_Enter(object sender, EventArgs e)
        {
            clearSearch();
            SearchCriteria = "";
            ChosenSearch = DragRecordType.Company;
            AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
            AxaeentryBox6.Value = 0;
            UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["0"];
            AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
        }

        private void AxAeEntryBox13_KeyDownEvent(object sender, KeyEventArgs e)
        {
            // Searches on Return only when text is present; the same lookup also runs from the
            // Change handler.
            if (e.KeyCode == Keys.Return & txtLocation.TextLength > 0)
            {
                SearchCriteria = txtLocation.Text;
                LocationLookup();
                ChosenSearch = DragRecordType.Company;
            }
        }

        /// <summary>
        /// An empty combo text clears the search. Otherwise the query returns projects with the
        /// chosen status that the current user can access through ProjectAccess, whose order entry
        /// is not completed and which are not cancelled.
        /// </summary>
        private void AxAeEntryBox3_Change(object sender, EventArgs e)
        {
            string Text4;
            // A null Text is treated as empty, which sends it to the clearSearch branch.
            string argtext_Renamed = cboStatus.Text ?? "";
            Text4 = argtext_Renamed;
            if (Text4 != "")
            {
                {
                    var oCmd = new SqlCommand();
                    // The status is taken from the item's Value, which is the trimmed status, not
                    // the display text that includes the count.
                    oCmd.CommandText = "Select * from ProjectNodeBuilderView where projectstatus = '" + Strings.Replace(Conversions.ToString(cboStatus.Value), "'", "''") + "' and ProjectID in (Select ProjectID from ProjectAccess where UserID = " + Conversions.ToString(em7User.CurrentUser.UserID) + ") and projectID in (select projectid from ProjectOrderEntry where Completed = 0) and cancelled = 0";
                    InsertHistory(0, oCmd.CommandText, Conversions.ToString("Projects by Chosen Status " + cboStatus.Value), "cboStatus", Conversions.ToString(cboStatus.Value));
                    FinalizeSearch(oCmd);
                    SearchControl.GridName = "Main Search Projects";
                }
            }
            else
            {
                clearSearch();
            }
        }

        /// <summary>
        /// Refills the status list each time the box gains focus, so the counts come from the
        /// database at that moment.
        /// </summary>
        private void AxAeEntryBox3_Enter(object sender, EventArgs e)
        {
            clearSearch();
            SearchCriteria = "";
            var cnDB = new SqlConnection(Functions.ADONet);
            var cmdSql = new SqlCommand();
            cmdSql.Connection = cnDB;
            cnDB.Open();
            cboStatus.Items.Clear();
            // A blank first item gives the user a way back to an empty choice, which the Change
            // handler treats as a request to clear the search.
            cboStatus.Items.Add(@"", "");
            cmdSql.CommandText = "LoadProjectStatus " + Conversions.ToString(Functions.UserID);
            var tmpreader = cmdSql.ExecuteReader();
            // For each row, the value is the trimmed status and the display text adds the second
            // column in brackets. Example: "Open    " with 12 shows "Open (12)" with the value
            // "Open". Appending "" turns a DBNull status into an empty string before it is
            // trimmed.
            while (tmpreader.Read())
                cboStatus.Items.Add(Strings.RTrim(Conversions.ToString(tmpreader["ProjectStatus"] + "")), Conversions.ToString(Strings.RTrim(Conversions.ToString(tmpreader["ProjectStatus"] + "")) + " (" + tmpreader[1] + ")"));
            // The reader is closed before the connection, and the selection handler is detached
            // only after loading, while Value is set.
            tmpreader.Close();
            cnDB.Close();
            ChosenSearch = DragRecordType.Project;
            AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
            AxaeentryBox6.Value = 2;
            UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["2"];
            AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
        }
        // Job #
        public void JobLookup()
        {
            var oCmd = new SqlCommand();
            // When RestrictSearch is set, only projects with a salesperson in the user's
            // ManagerOfString list match, ordered by ProjectID. Otherwise any project with an
            // exactly equal job number matches.
            if (RestrictSearch)
            {
                oCmd.CommandText = "Select * from ProjectNodeBuilderView where JobNumber = '" + SearchCriteria.Replace("'", "''") + "' and ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (" + em7User.CurrentUser.ManagerOfString + ")) order by ProjectID";
            }
            else
            {
                oCmd.CommandText = "Select * from ProjectNodeBuilderView where JobNumber = '" + SearchCriteria.Replace("'", "''") + "'";
            }

            // History is stored under the control name "txtJobNum" with the raw criteria, not the
            // quote-doubled form.
            InsertHistory(0, oCmd.CommandText, "Project By Job # " + SearchCriteria, "txtJobNum", SearchCriteria);
            FinalizeSearch(oCmd);
            SearchControl.GridName = "Main Search Projects";
        }

        private void AxAeEntryBox5_KeyDownEvent(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A Return in an empty job box is ignored.
                if (txtJobNum.TextLength > 0)
                {
                    SearchCriteria = txtJobNum.Text;
                    JobLookup();
                }
            }
        }

        private void AxAeEntryBox1_KeyDownEvent(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A Return in an empty address box is ignored; otherwise the address text becomes
                // SearchCriteria for AddressLocationLookup.
                if (txtAddress.TextLength > 0)
                {
                    SearchCriteria = txtAddress.Text;
                    AddressLocationLookup();
                }
            }
        }
    }
}
