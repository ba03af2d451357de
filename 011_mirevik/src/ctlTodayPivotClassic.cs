/*
 * Shows one of several dashboard lists in a pivot grid template that fills the control. The
 * constructor's arguments pick the source: an item key, a saved query ID, a custom list ID, or
 * several of them. The constructor builds the template and takes the Managed toggle from its
 * toolbar. It then runs RefreshToday, LoadFavorites and LoadSelectedList in that order, for
 * whichever inputs are set. Each method turns its input into SQL text or a stored procedure call
 * scoped to the current user and passes it to the template's setDatatable; the aging item instead
 * builds and binds its own table. The methods share the Managed toggle state, the item key and
 * savedQueryType.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using mirevik.My;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraEditors;
using BusinessObjects = jalvoTec.BusinessObjects;

namespace mirevik
{
    public partial class ctlTodayPivotClassic
    {
        /// <summary>
        /// Copies of the item key and its caption, taken in the constructor only when an item key
        /// is given.
        /// </summary>
        private string tItem;
        private string tItemString;
        /// <summary>
        /// The grid template docked over the whole control. Every load path either passes query
        /// text to its setDatatable or binds its pivot grid directly.
        /// </summary>
        private PivotGridTemplate todayControl;
        /// <summary>
        /// The key that picks the RefreshToday branch. RefreshToday can overwrite it with
        /// tpOppsSimple, and every later refresh then follows that branch instead.
        /// </summary>
        private string TodayItem;
        /// <summary>
        /// Caption written to the parent form's title at the end of a refresh that is not cut
        /// short.
        /// </summary>
        private string TodayItemString;
        /// <summary>
        /// Saved query to load. Zero means none, and the constructor then skips LoadFavorites.
        /// </summary>
        private int QueryID;
        private string sName;
        /// <summary>
        /// Custom list to load. Zero means none. ListName picks the list family, and lName is the
        /// caption used in the grid name and the control text.
        /// </summary>
        private int CustomListID;
        private string ListName;
        private string lName;
        private DragRecordType Category;
        private bool UpdateNew;
        /// <summary>
        /// Set by LoadFavorites from the saved row's Type column, or by LoadSelectedList from the
        /// list family. LoadFavorites uses it to build a default grid name.
        /// </summary>
        private string savedQueryType;
        private string myTabText;

        /// <summary>
        /// Accepts any mix of inputs: a null item key, a zero QID or a zero CListID each switch off
        /// one load path. The order of steps matters, because the template and the Managed tool
        /// must exist before the first refresh reads them.
        /// </summary>
        public ctlTodayPivotClassic(string TItm, string TItmString, int QID, string sN, int CListID, string LiName, string ln, DragRecordType Cat)
        {
            // Designer setup runs first, so the control already has its size and name before the
            // template is docked inside it.
            InitializeComponent();
            subs.UserControlBackgroundChanger(this);
            // The template must exist before cManaged is read from its toolbar below. cManaged
            // must be assigned before RefreshToday, which reads its Checked state for many items.
            todayControl = new PivotGridTemplate();
            todayControl.Dock = DockStyle.Fill;
            Controls.Add(todayControl);
            TodayItem = TItm;
            TodayItemString = TItmString;
            QueryID = QID;
            sName = sN;
            CustomListID = CListID;
            ListName = LiName;
            lName = ln;
            Category = Cat;
            // Tools is indexed by key, so the template's toolbar must hold a tool keyed Managed of
            // type StateButtonTool for this cast to succeed.
            cManaged = (StateButtonTool)todayControl.UltraToolbarsManager1.Tools["Managed"];
            // A null key skips the whole item path, including the Managed toggle setup and the
            // first refresh.
            if (TodayItem is not null)
            {
                tItem = TodayItem;
                tItemString = TodayItemString;
                // The listed keys show the Managed toggle. Any other key, including
                // tpReadyInvoicing (whose RefreshToday branch also tests Checked), leaves the
                // button's visibility and state as the template set them.
                switch (TodayItem ?? "")
                {
                    case "tpCashFlow":
                    case "tpSimpleBacklog":
                    case "tpActiveQuotes":
                    case "tpExpiredQuotes":
                    case "tpBacklog":
                    case "tpHotJobs":
                    case "tpOnHold":
                    case "tpAging":
                    case "tpProductReceived":
                    case "tpOverdueProjects":
                    case "tpInstallingProjects":
                    case "tpReceiving":
                    case "tpBids":
                    case "tpAckNotInvoiced":
                    case "tpSendPOs":
                    case "tpCompletedOrders":
                    case "tpOppsSimple":
                    case "tpSalesReview":
                    case "tpBodingComplete":
                    case "tpBondingInProcess":
                        {
                            cManaged.SharedProps.Visible = true;
                            // The non-short-circuit | evaluates both operands. The toggle starts
                            // checked for a user who is not a primary salesperson or who has
                            // ShowManaged. A primary salesperson without ShowManaged starts
                            // unchecked and so gets the primary-salesperson queries.
                            if (!em7User.CurrentUser.IsPrimarySalesperson | em7User.CurrentUser.ShowManaged)
                            {
                                cManaged.Checked = true;
                            }

                            break;
                        }
                }
                // ParentForm is still null while the control is being constructed, so on this
                // first call the title assignment at the end of RefreshToday does nothing.
                RefreshToday();
            }

            // These loads run after the item refresh. When several inputs are given, each later
            // load calls setDatatable again on the same template.
            if (QueryID != 0)
            {
                LoadFavorites();
            }

            if (CustomListID != 0)
            {
                LoadSelectedList();
            }
        }

        /// <summary>
        /// Reads one saved query row by QueryID and hands its stored query text to the template. It
        /// then names the grid from the row's gName, or from its Type when the template reports no
        /// grid name.
        /// </summary>
        public void LoadFavorites()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            SqlDataReader dataReader;
            string qry = null;
            cmd.Connection = cn;
            cn.Open();
            // The integer ID is concatenated into the SQL text. The view row supplies the stored
            // query text, a layout ID (null read as 0), a type, a grid name and a record type.
            cmd.CommandText = "SELECT Query, isnull(GridLayoutID,0), Type, gName, DragRecordType FROM SavedQueryViewV7 WHERE SavedQueryID = " + QueryID;
            dataReader = cmd.ExecuteReader();
            string gName = null;
            DragRecordType Cat;
            // Only the first matching row is used. With no row, qry and gName stay null and
            // savedQueryType keeps whatever value it had before.
            if (dataReader.Read())
            {
                qry = Conversions.ToString(dataReader[0]);
                int glID = Conversions.ToInteger(dataReader[1]);
                // Appending an empty string turns a database null into empty text before the
                // trailing spaces are trimmed.
                savedQueryType = Strings.RTrim(Conversions.ToString(dataReader["Type"]  + ""));
                // Prefixes the stored name with Tk. A null gName gives just Tk, because string
                // concatenation treats DBNull as empty text.
                gName = Conversions.ToString("Tk" + dataReader["gName"]);
                Cat = (DragRecordType)Conversions.ToInteger(dataReader["DragRecordType"]);
            }

            // The reader and the connection are closed before the query text goes to the template.
            dataReader.Close();
            cn.Close();
            todayControl.setDatatable(qry);
            // GridName is tested after setDatatable has run. When it is empty, the name becomes
            // New Tk joined to the type with no space, e.g. type Orders gives New TkOrders.
            // Otherwise it is replaced by the Tk-prefixed saved name.
            if (string.IsNullOrEmpty(todayControl.GridName))
            {
                todayControl.GridName = "New Tk" + savedQueryType;
            }
            else
            {
                todayControl.GridName = gName;
            }

        }

        /// <summary>
        /// Sub     : RefreshToday
        /// Purpose : Refreshes the current view of the Todays Items
        /// </summary>
        public void RefreshToday()
        {
            // Empty text means nothing is passed to setDatatable at the end. Branches that deny
            // access return before that point, and the aging branch clears this after binding its
            // own table.
            string strStatement = "";
            var cn = new SqlConnection(Functions.ADONet);
            var dt = new DataTable("TodayGrid");
            var da = new SqlDataAdapter();
            var cmd = new SqlCommand("", cn);
            // The timeout is in seconds. It matters only in the aging branch, the one place this
            // method executes cmd itself.
            cmd.CommandTimeout = 13600000;
            // A null key is compared as empty text, matches no case and leaves strStatement empty,
            // so only the title is updated.
            switch (TodayItem ?? "")
            {
                case "tpCashFlow":
                    {
                        // With Managed checked, the salesperson set is everyone the user manages
                        // (manage = 1). Unchecked, it is only rows where the user is the primary
                        // salesperson. Most toggled branches below follow this checked/unchecked
                        // pattern, with differing filters.
                        if (cManaged.Checked)
                        {
                            strStatement = "Select * from CashflowManagementSalesCredit where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and manage = 1)";
                        }
                        else
                        {
                            strStatement = "Select * from CashflowManagementSalesCredit where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1)";
                        }

                        break;
                    }

                case "tpNewZipCodes":
                    {
                        // Stored procedure names, with any arguments appended, go through
                        // setDatatable in the same way as SELECT statements.
                        strStatement = "LoadTodayZipCodes";
                        break;
                    }

                case "tpAckNotInvoiced":
                    {
                        // No Managed split here. A row must be both in one of the user's divisions
                        // and on a project the user has access to.
                        strStatement = "Select * from AcknowledgementsNotInvoicedView where corporatedivisionid in (Select Corporatedivisionid from corporatedivisionuser where userid = " + em7User.CurrentUser.UserID + ") and ProjectID in (Select ProjectID from ProjectAccess Where UserID = " + em7User.CurrentUser.UserID + ")";
                        break;
                    }

                case "tpSendPOs":
                    {
                        if (cManaged.Checked)
                        {
                            // Unlike tpCashFlow, the managed form has no manage = 1 filter, so it
                            // takes every salesperson listed for the user in UserManagerOf.
                            strStatement = "Select * from SendPOsView where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + "))";
                        }
                        else
                        {
                            strStatement = "Select * from SendPOsView where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1))";
                        }

                        break;
                    }

                case "tpActiveQuotes":
                    {
                        // The managed form scopes by ProjectAccess rather than by salespeople, so
                        // it covers any project the user can reach. Rows must be unbooked, valid,
                        // and either not yet expired or with no expiry set.
                        if (cManaged.Checked)
                        {
                            strStatement = "Select * from ProjectQuoteSearch where OrderBookDate is Null and Valid = 1 and (ExpiresOn > getdate() or ExpiresOn is Null) and ProjectID in (Select ProjectID from ProjectAccess where userid = " + em7User.CurrentUser.UserID + ")";
                        }
                        else
                        {
                            strStatement = "Select * from ProjectQuoteSearch where OrderBookDate is Null and Valid = 1 and (ExpiresOn > getdate() or ExpiresOn is Null) and ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1))";
                        }

                        break;
                    }

                case "tpExpiredQuotes":
                    {
                        if (cManaged.Checked)
                        {
                            // The strict ExpiresOn < getdate() fails when ExpiresOn is null.
                            // Quotes with no expiry therefore appear only under active quotes,
                            // never here.
                            strStatement = "Select * from ProjectQuoteSearch where OrderBookDate is Null and Valid = 1 and ExpiresOn < getdate() and ProjectID in (Select ProjectID from ProjectAccess where userid = " + em7User.CurrentUser.UserID + ")";
                        }
                        else
                        {
                            strStatement = "Select * from ProjectQuoteSearch where OrderBookDate is Null and Valid = 1 and ExpiresOn < getdate() and ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1))";
                        }

                        break;
                    }

                case "tpBodingComplete":
                    {
                        // Both bonding items branch on the user's ShowManaged setting, not on the
                        // toggle, so checking Managed does not change their rows.
                        if (em7User.CurrentUser.ShowManaged)
                        {
                            // Selects the previous calendar quarter, year included. For a refresh
                            // in February, dateadd gives a November date, so rows completed in
                            // quarter 4 of the prior year qualify.
                            strStatement = "Select * from bondingreport WHERE datepart(quarter,CompletedDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CompletedDate) = year(dateadd(quarter,-1,getdate())) AND  Cancelled = 0 AND CorporateDivisionID in (Select CorporateDivisionID From CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + " and active = 1) and ProjectID in (Select ProjectID from ProjectAccess where UserID = " + em7User.CurrentUser.UserID + ")";
                        }
                        else
                        {
                            strStatement = "Select * from bondingreport WHERE datepart(quarter,CompletedDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CompletedDate) = year(dateadd(quarter,-1,getdate())) AND  Cancelled = 0 AND CorporateDivisionID in (Select CorporateDivisionID From CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + " and active = 1) and ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where UserID = " + em7User.CurrentUser.UserID + " and PrimarySalesperson = 1))";
                        }

                        break;
                    }

                case "tpBondingInProcess":
                    {
                        if (em7User.CurrentUser.ShowManaged)
                        {
                            // In process means booked, not yet completed and not cancelled, within
                            // the user's active divisions.
                            strStatement = "Select * from bondingreport WHERE BookDate is not null and completeddate is null AND  Cancelled = 0  AND CorporateDivisionID in (Select CorporateDivisionID From CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + " and active = 1) and ProjectID in (Select ProjectID from ProjectAccess where UserID = " + em7User.CurrentUser.UserID + ")";
                        }
                        else
                        {
                            strStatement = "Select * from bondingreport WHERE BookDate is not null and completeddate is null AND  Cancelled = 0  AND CorporateDivisionID in (Select CorporateDivisionID From CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + " and active = 1) and ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where UserID = " + em7User.CurrentUser.UserID + " and PrimarySalesperson = 1))";
                        }

                        break;
                    }

                case "tpOpenServiceProposals":
                    {
                        // Without this right, the user sees a message and the method returns
                        // before any load and before the title update.
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Service Agreements"))
                        {
                            strStatement = "Select * from OpenServiceAgreementProposalsView where ExpiresOn >= getdate() and AcceptedOn is null and DeclinedOn is null";
                        }
                        else
                        {
                            Interaction.MsgBox("You do not have the right to manage service agreements. Please see your administrator");
                            return;
                        }

                        break;
                    }

                case "tpExpiredServiceProposals":
                    {
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Service Agreements"))
                        {
                            // This uses <= where the open-proposals branch uses >=, so a proposal
                            // whose ExpiresOn equals the current instant matches both.
                            strStatement = "Select * from OpenServiceAgreementProposalsView where ExpiresOn <= getdate() and AcceptedOn is null and DeclinedOn is null";
                        }
                        else
                        {
                            Interaction.MsgBox("You do not have the right to manage service agreements. Please see your administrator");
                            return;
                        }

                        break;
                    }

                case "tpAging":
                    {
                        // Builds the collections table by hand instead of sending a query to the
                        // template, so that each invoice's balance can be placed in one aging
                        // bucket column.
                        string ppidl = null;
                        DataTable inv_dt = new DataTable("Invoices");
                        DataSet ds = new DataSet("CollectMe");
                        inv_dt.Columns.Add("ProjectPaymentID", typeof(int));
                        inv_dt.Columns.Add("Invoice Type", typeof(string));
                        inv_dt.Columns.Add("Invoice #", typeof(string));
                        inv_dt.Columns.Add("ParentID", typeof(int));
                        inv_dt.Columns.Add("CompanyID", typeof(int));
                        inv_dt.Columns.Add("Customer", typeof(string));
                        inv_dt.Columns.Add("CompanyType", typeof(string));
                        inv_dt.Columns.Add("Contact", typeof(string));
                        inv_dt.Columns.Add("MainPhone", typeof(string));
                        inv_dt.Columns.Add("InvoiceDate", typeof(DateTime));
                        inv_dt.Columns.Add("DueBy", typeof(DateTime)).AllowDBNull = true;
                        inv_dt.Columns.Add("NonPaymentReason", typeof(string));
                        inv_dt.Columns.Add("ExpectedPayDate", typeof(DateTime)).AllowDBNull = true;
                        inv_dt.Columns.Add("LastCallDate", typeof(DateTime)).AllowDBNull = true;
                        inv_dt.Columns.Add("Total", typeof(decimal));
                        inv_dt.Columns.Add("Paid", typeof(decimal));
                        inv_dt.Columns.Add("Balance", typeof(decimal));
                        inv_dt.Columns.Add("FinalInvoice", typeof(short));
                        inv_dt.Columns.Add("Salesperson", typeof(string));
                        inv_dt.Columns.Add("Division", typeof(string));
                        inv_dt.Columns.Add("CorporateDivisionID", typeof(int));
                        inv_dt.Columns.Add("Salespeople", typeof(string));
                        inv_dt.Columns.Add("Note", typeof(string));
                        // The bucket columns default to zero. A new row therefore carries zero in
                        // every bucket except the one the switch below fills.
                        inv_dt.Columns.Add("Current", typeof(decimal)).DefaultValue = 0;
                        inv_dt.Columns.Add("Thirty", typeof(decimal)).DefaultValue = 0;
                        inv_dt.Columns.Add("Sixty", typeof(decimal)).DefaultValue = 0;
                        inv_dt.Columns.Add("Ninety", typeof(decimal)).DefaultValue = 0;
                        inv_dt.Columns.Add("OverNinety", typeof(decimal)).DefaultValue = 0;
                        // These text columns default to empty text for any row that does not set
                        // them.
                        inv_dt.Columns.Add("CustomerPO", typeof(string)).DefaultValue = string.Empty;
                        inv_dt.Columns.Add("EndUser", typeof(string)).DefaultValue = string.Empty;
                        inv_dt.Columns.Add("TeamMembers", typeof(string)).DefaultValue = string.Empty;
                        inv_dt.Rows.Clear();
                        cn.Open();
                        // Takes invoices with a balance above 0.25 on projects whose salespeople
                        // are linked to the user in UserManagerOf. The Managed toggle is not
                        // consulted here.
                        cmd.CommandText = "Select * from ProjectCAgingDetailedV7 where balance > .25 and ParentID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where UserID = " + em7User.CurrentUser.UserID + "))";
                        var dr4 = cmd.ExecuteReader();
                        while (dr4.Read())
                        {
                            DataRow r = inv_dt.NewRow();
                            r["ProjectPaymentID"] = dr4["ProjectPaymentID"];
                            r["Invoice Type"] = dr4["InvoiceType"];
                            r["Invoice #"] = dr4["InvoiceNumber"];
                            r["ParentID"] = dr4["ParentID"];
                            r["CompanyID"] = dr4["CompanyID"];
                            // Text columns are right-trimmed. The ones with + "" first turn a
                            // database null into empty text.
                            r["Customer"] = Strings.RTrim(Conversions.ToString(dr4["CompanyName"]));
                            r["CompanyType"] = Strings.RTrim(Conversions.ToString(dr4["CompanyType"]));
                            r["Contact"] = Strings.RTrim(Conversions.ToString(dr4["Contact"] + ""));
                            r["MainPhone"] = Strings.RTrim(Conversions.ToString(dr4["MainPhone"] + ""));
                            r["InvoiceDate"] = dr4["InvoiceDate"];
                            r["DueBy"] = dr4["DueBy"];
                            r["NonPaymentReason"] = Strings.RTrim(Conversions.ToString(dr4["NonPaymentReason"] + ""));
                            // When the date is null it is not assigned, so the column stays
                            // DBNull, which these columns allow.
                            if (dr4["ExpectedPayDate"] != DBNull.Value)
                            {
                                r["ExpectedPayDate"] = dr4["ExpectedPayDate"];
                            }

                            if (dr4["LastCallDate"] != DBNull.Value)
                            {
                                r["LastCallDate"] = dr4["LastCallDate"];
                            }

                            r["Total"] = dr4["Total"];
                            r["Note"] = dr4["Note"];
                            r["Paid"] = dr4["Paid"];
                            r["Balance"] = dr4["Balance"];
                            r["FinalInvoice"] = dr4["FinalInvoice"];
                            r["Salesperson"] = Strings.RTrim(Conversions.ToString(dr4["Salesperson"]));
                            r["Division"] = Strings.RTrim(Conversions.ToString(dr4["CorporateDivisionName"]));
                            r["CorporateDivisionID"] = dr4["CorporateDivisionID"];
                            r["Salespeople"] = dr4["Salespeople"];
                            // The DueBy column allows nulls; a row with no due date fills no
                            // bucket.
                            switch (dr4["DueBy"] is DBNull ? (subs.DueType?)null : subs.GetDueType(Conversions.ToDate(dr4["DueBy"])))
                            {
                                // Example: a row with Balance 500 that GetDueType places in
                                // ThiryOneToSixty gets Sixty = 500, with zero in Current, Thirty,
                                // Ninety and OverNinety.
                                case subs.DueType.Current:
                                    {
                                        r["Current"] = dr4["Balance"];
                                        break;
                                    }

                                case subs.DueType.ZeroToThirty:
                                    {
                                        r["Thirty"] = dr4["Balance"];
                                        break;
                                    }

                                case subs.DueType.ThiryOneToSixty:
                                    {
                                        r["Sixty"] = dr4["Balance"];
                                        break;
                                    }

                                case subs.DueType.SixtyOneToNinety:
                                    {
                                        r["Ninety"] = dr4["Balance"];
                                        break;
                                    }

                                case subs.DueType.OverNinety:
                                    {
                                        r["OverNinety"] = dr4["Balance"];
                                        break;
                                    }
                            }

                            // A null PO is stored as empty text, the same as the column default.
                            if (dr4["CustomerPO"] != DBNull.Value)
                            {
                                r["CustomerPO"] = dr4["CustomerPO"];
                            }
                            else
                            {
                                r["CustomerPO"] = "";
                            }

                            // These are copied as read. A database null here overwrites the
                            // empty-text default with DBNull.
                            r["EndUser"] = dr4["EndUser"];
                            r["TeamMembers"] = dr4["TeamMembers"];
                            inv_dt.Rows.Add(r);
                            // Builds a comma-terminated list of IDs; a null ppidl concatenates as
                            // empty. IDs 12 then 15 give 12,15,.
                            ppidl = Conversions.ToString(ppidl + dr4["ProjectPaymentID"] + ",");
                        }

                        dr4.Close();
                        cn.Close();
                        // The table is bound straight to the pivot grid and does not pass through
                        // setDatatable.
                        todayControl.RadPivotGrid1.DataSource = inv_dt;
                        todayControl.GridName = "Tk Collections";
                        // Clearing the statement skips the shared setDatatable step, so the grid
                        // name stays Tk Collections.
                        strStatement = "";
                        break;
                    }

                case "tpSalesReview":
                    {
                        strStatement = "Select * from ProjectClosedBySalesperson where ProjectSalesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ")";
                        break;
                    }

                case "tpCustClose":
                    {
                        // TopCustomers is concatenated into TOP, so this returns at most that many
                        // companies. Only companies the user can access with CreatedAll above zero
                        // are ranked, highest BookingsAll first.
                        strStatement = "Select Top " + Functions.TopCustomers + " * from CloseRatioByCompany where CompanyName in (Select CompanyName from Companies where CompanyID in (Select CompanyID from CompanyAccess where userid = " + em7User.CurrentUser.UserID + ")) and CreatedAll > 0 order by BookingsAll desc";
                        break;
                    }

                case "tpReadyInvoicing":
                    {
                        if (cManaged.Checked)
                        {
                            // Only the salesperson filter changes with the toggle. Both forms also
                            // require one of the user's divisions and sort by installation
                            // completion date.
                            strStatement = "Select * from ReadyForInvoicing where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ") and corporateDivisionID in (Select CorporateDivisionID from CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + ") order by InstallationCompletedOn";
                        }
                        else
                        {
                            strStatement = "Select * from ReadyForInvoicing where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarySalesperson = 1) and corporateDivisionID in (Select CorporateDivisionID from CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + ") order by InstallationCompletedOn";
                        }

                        break;
                    }

                case "tpCompletedOrders":
                    {
                        if (cManaged.Checked)
                        {
                            // Completed orders from roughly the last month, i.e. CompletedOn on or
                            // after the same time one month ago.
                            strStatement = "Select * from OrderAnalysisV7Full where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ")) and CompletedOn >= dateadd(month, -1, getdate())";
                        }
                        else
                        {
                            strStatement = "Select * from OrderAnalysisV7Full where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1)) and CompletedOn >= dateadd(month, -1, getdate())";
                        }

                        break;
                    }

                case "tpBacklog":
                    {
                        if (cManaged.Checked)
                        {
                            // Only booked, non-cancelled orders. The simple backlog below checks
                            // the booking date but not cancelled.
                            strStatement = "Select * from OrderBacklogV7 where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ")) and cancelled = 0 and Orderbookdate is not null";
                        }
                        else
                        {
                            strStatement = "Select * from OrderBacklogV7 where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1)) and cancelled = 0 and Orderbookdate is not null";
                        }

                        break;
                    }

                case "tpSimpleBacklog":
                    {
                        if (cManaged.Checked)
                        {
                            strStatement = "Select * from OrderBacklogSimple where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ")) and Orderbookdate is not null";
                        }
                        else
                        {
                            strStatement = "Select * from OrderBacklogSimple where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1)) and Orderbookdate is not null";
                        }

                        break;
                    }

                case "tpProductReceived":
                    {
                        // Three-way split. A primary salesperson without ShowManaged gets the
                        // sales procedure. Anyone else needs the receiving right, and without it
                        // the user sees a warning and the method returns before any load or title
                        // update.
                        if (em7User.CurrentUser.IsPrimarySalesperson && !em7User.CurrentUser.ShowManaged)
                        {
                            strStatement = "LoadTodayReceivedSales5 " + Functions.UserID;
                        }
                        else if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Receive Product From Purchase Orders and Print Pallet Labels"))
                        {
                            strStatement = "LoadTodayReceivedNoSales5 " + Functions.UserID;
                        }
                        else
                        {
                            XtraMessageBox.Show("You do not have the right to view received product. Please see your administrator", "Access Denied", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        break;
                    }

                case "tpOpenSTInvoices":
                    {
                        strStatement = "Select * from TodayOpenSTInvoices order by daysold desc";
                        break;
                    }

                case "tpOpenMessages":
                    {
                        // Doubling each apostrophe in the full name keeps the quoted literal
                        // closed when the name contains one.
                        strStatement = "Select * from UnansweredMessageView where CreatedBy = '" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "' order by RequiredCallBackDate";
                        break;
                    }

                case "tpRecentMessages":
                    {
                        strStatement = "Select * from AnsweredMessageView where CreatedBy = '" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "' and CallBackDateTime >= dateadd(dd,-30,getdate()) order by CallBackDateTime";
                        break;
                    }

                case "tpHotJobs":
                    {
                        // Hot jobs follow ShowManaged rather than the toggle: only a primary
                        // salesperson without ShowManaged gets the first procedure.
                        if (em7User.CurrentUser.IsPrimarySalesperson && !em7User.CurrentUser.ShowManaged)
                        {
                            strStatement = "LoadMyHotJobs " + Functions.UserID;
                        }
                        else
                        {
                            strStatement = "LoadMyHotJobs2 " + Functions.UserID;
                        }

                        break;
                    }

                case "tpOnHold":
                    {
                        // On hold tests only IsPrimarySalesperson, so neither ShowManaged nor the
                        // toggle changes the procedure.
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            strStatement = "LoadMyOnHoldProjects " + Functions.UserID;
                        }
                        else
                        {
                            strStatement = "LoadMyOnHoldProjects2 " + Functions.UserID;
                        }

                        break;
                    }

                case "tpOpenSAInvoices":
                    {
                        strStatement = "Select * from TodayOpenSAInvoices order by daysold desc";
                        break;
                    }

                case "tpUpcomingEvents":
                    {
                        // Today's date is formatted as a short date in the current culture and
                        // quoted as the second argument after the user ID.
                        strStatement = "LoadTodayUpcomingEvents2 " + Functions.UserID + ",'" + Strings.FormatDateTime(DateTime.Now, DateFormat.ShortDate) + "'";
                        break;
                    }

                case "tpServiceContract":
                    {
                        strStatement = "LoadTodayServiceContracts2 " + Functions.UserID;
                        break;
                    }

                case "tpOverdueProjects":
                    {
                        // Answering No runs the full procedures. Answering Yes, or closing the box
                        // any other way that does not return No, takes the simple path.
                        if (Interaction.MsgBox("Running the Current Opportunities (Full) can take a considerable amount of time and slow other users down. Would you like to run the Current Opportunities (Simple) Instead?", MsgBoxStyle.YesNo, "Confirm Run of Current Opportunities (Full)") == MsgBoxResult.No)
                        {
                            if (cManaged.Checked)
                            {
                                strStatement = "CurrentOpportunitiesManaged2 " + Functions.UserID;
                            }
                            else
                            {
                                strStatement = "CurrentOpportunitiesPrimary " + Functions.UserID;
                            }
                        }
                        else
                        {
                            // Rewriting TodayItem makes this refresh and every later one use
                            // tpOppsSimple, and the grid name becomes tk tpOppsSimple. That
                            // branch's managed form calls CurrentOpportunitiesManagedNew rather
                            // than the CurrentOpportunitiesManagedSimple used here.
                            TodayItem = "tpOppsSimple";
                            // This sets the control's own Text. The end of the method writes
                            // TodayItemString to the parent form's title, unchanged by this
                            // switch.
                            Text = "Current Opportunities (Simple)";
                            if (cManaged.Checked)
                            {
                                strStatement = "CurrentOpportunitiesManagedSimple " + Functions.UserID;
                            }
                            else
                            {
                                strStatement = "CurrentOpportunitiesPrimarySimple " + Functions.UserID;
                            }
                        }

                        break;
                    }

                case "tpOppsSimple":
                    {
                        if (cManaged.Checked)
                        {
                            strStatement = "CurrentOpportunitiesManagedNew " + Functions.UserID;
                        }
                        else
                        {
                            strStatement = "CurrentOpportunitiesPrimarySimple " + Functions.UserID;
                        }

                        break;
                    }

                case "tpInstallingProjects":
                    {
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            strStatement = "LoadTodayInstallationScheduleSales5 '" + Strings.FormatDateTime(DateTime.Now, DateFormat.ShortDate) + "'," + Functions.UserID;
                        }
                        else
                        {
                            strStatement = "LoadTodayInstallationScheduleNoSales5 '" + Strings.FormatDateTime(DateTime.Now, DateFormat.ShortDate) + "'," + Functions.UserID;
                        }

                        break;
                    }

                case "tpReceiving":
                    {
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            // A primary salesperson sees product only for projects reachable
                            // through a managing user entry. Everyone else gets the unfiltered
                            // view.
                            strStatement = "Select * from TodayProduct4 where projectid in (select ProjectID from ProjectAccess where UserID in (Select UserID from UserManagerOf where UserID = " + Functions.UserID + " and Manage = 1))";
                        }
                        else
                        {
                            strStatement = "Select * from TodayProduct4";
                        }

                        break;
                    }

                case "tpBalance":
                    {
                        // ! binds tighter than ==, so this reads as primary and not ShowManaged.
                        // Primary with ShowManaged gets the Manage filter, and everyone else gets
                        // all rows.
                        if (em7User.CurrentUser.IsPrimarySalesperson & !em7User.CurrentUser.ShowManaged == true)
                        {
                            strStatement = "Select * from POsWithBalance where projectid in (select ProjectID from ProjectAccess where UserID in (Select UserID from UserManagerOf where UserID = " + Functions.UserID + " and PrimarySalesperson = 1))";
                        }
                        else if (em7User.CurrentUser.IsPrimarySalesperson & em7User.CurrentUser.ShowManaged == true)
                        {
                            strStatement = "Select * from POsWithBalance where projectid in (select ProjectID from ProjectAccess where UserID in (Select UserID from UserManagerOf where UserID = " + Functions.UserID + " and Manage = 1))";
                        }
                        else
                        {
                            strStatement = "Select * from POsWithBalance";
                        }

                        break;
                    }

                case "tpBids":
                    {
                        // Non-primary users get the no-sales procedure whatever their ShowManaged
                        // setting.
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            if (!em7User.CurrentUser.ShowManaged)
                            {
                                strStatement = "LoadTodayBidsSales3 " + Functions.UserID;
                            }
                            else
                            {
                                strStatement = "LoadTodayBidsSalesManaged3 " + Functions.UserID;
                            }
                        }
                        else
                        {
                            strStatement = "LoadTodayBidsNoSales3 " + Functions.UserID;
                        }
                        ((ToolBase)todayControl.UltraToolbarsManager1.Tools["Adv"]).SharedProps.Visible = true;
                        break;
                    }

                case "tpReviews":
                    {
                        strStatement = "LoadTodayReviews2 " + Functions.UserID;
                        break;
                    }

                case "tpOvertime":
                    {
                        strStatement = "LoadOverTime2 " + Functions.UserID;
                        break;
                    }

                case "tpServiceTickets":
                    {
                        strStatement = "LoadTodayServiceTickets";
                        break;
                    }

                case "tpFirstProposals":
                    {
                        strStatement = "LoadTodayFirstProposals " + Functions.UserID;
                        break;
                    }

                case "tpTimeBilling":
                    {
                        strStatement = "LoadTodayProjectBudgets " + Functions.UserID;
                        break;
                    }
            }

            // CompareString with text comparison off returns a positive value for any non-empty
            // string and zero for empty or null text, so this test means a statement was chosen.
            if (Operators.CompareString(strStatement, "", false) > 0)
            {
                todayControl.setDatatable(strStatement);
                // The grid name is tk plus the current key, e.g. tk tpBacklog. The aging branch
                // never reaches this point.
                todayControl.GridName = "tk " + TodayItem;
            }

            // ParentForm is null during construction and while the control has no parent form, so
            // the title is written only once the control sits in a form.
            if (ParentForm is not null)
            {
                ParentForm.Text = TodayItemString;
            }
        }

        /// <summary>
        /// Chooses a custom list view by ListName, filters it to CustomListID and, for primary
        /// salespeople in some families, to what they can access. It then loads the result into the
        /// template and records the list family in savedQueryType.
        /// </summary>
        public void LoadSelectedList()
        {
            string querystr = null;
            var cn = new SqlConnection(Functions.ADONet);
            var dt = new DataTable("TodayGrid");
            var da = new SqlDataAdapter();
            var cmd = new SqlCommand("", cn);

            // An unrecognised ListName leaves querystr null, so nothing is loaded and
            // savedQueryType keeps its earlier value.
            switch (ListName ?? "")
            {
                case "Project":
                    {
                        savedQueryType = "Project Lists";
                        // Primary salespeople see only projects they can access. Other users see
                        // the whole list.
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            // Conversion.Val turns the ID into a Double, which concatenates as a
                            // plain integer: ID 42 gives CustomListID = 42.
                            querystr = "Select * from CustomListViewProject where CustomListID = " + Conversion.Val(CustomListID) + " and ProjectID in (Select ProjectID from ProjectAccess where UserID = " + em7User.CurrentUser.UserID + ")";
                        }
                        else
                        {
                            querystr = "Select * from CustomListViewProject where CustomListID = " + Conversion.Val(CustomListID);
                        }

                        break;
                    }

                case "Company":
                    {
                        savedQueryType = "Company Lists";
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            // Company and Contact lists both filter on CompanyID through
                            // CompanyAccess for primary salespeople.
                            querystr = "Select * from CustomListViewCompany where CustomListID = " + Conversion.Val(CustomListID) + " and CompanyID in (Select CompanyID from CompanyAccess where UserID = " + em7User.CurrentUser.UserID + ")";
                        }
                        else
                        {
                            querystr = "Select * from CustomListViewCompany where CustomListID = " + Conversion.Val(CustomListID);
                        }

                        break;
                    }

                case "Contact":
                    {
                        savedQueryType = "Contact Lists";
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            querystr = "Select * from CustomListViewContact where CustomListID = " + Conversion.Val(CustomListID) + "  and CompanyID in (Select CompanyID from CompanyAccess where UserID = " + em7User.CurrentUser.UserID + ")";
                        }
                        else
                        {
                            querystr = "Select * from CustomListViewContact where CustomListID = " + Conversion.Val(CustomListID);
                        }

                        break;
                    }

                case "Sales Lead":
                    {
                        savedQueryType = "Sales Lead Lists";
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            // Lead lists are filtered by salesperson through UserManagerOf rather
                            // than by an access table.
                            querystr = "Select * from CustomListViewLead where CustomListID = " + Conversion.Val(CustomListID) + " and Salesperson in (Select Salesperson from UserManagerOf where UserID = " + em7User.CurrentUser.UserID + ")";
                        }
                        else
                        {
                            querystr = "Select * from CustomListViewLead where CustomListID = " + Conversion.Val(CustomListID);
                        }

                        break;
                    }

                case "Service Agreement":
                    {
                        savedQueryType = "Service Agreement Lists";
                        // The three service list families have no per-user filter.
                        querystr = "Select * from CustomListViewSAG where CustomListID = " + Conversion.Val(CustomListID);
                        break;
                    }

                case "Serviceable Item":
                    {
                        savedQueryType = "Serviceable Item Lists";
                        querystr = "Select * from CustomListViewSI where CustomListID = " + Conversion.Val(CustomListID);
                        break;
                    }

                case "Service Ticket":
                    {
                        savedQueryType = "Service Ticket Lists";
                        querystr = "Select * from CustomListViewST where CustomListID = " + Conversion.Val(CustomListID);
                        break;
                    }
            }
            if (Operators.CompareString(querystr, "", false) > 0)
            {
                todayControl.setDatatable(querystr);
                // The grid name is New Tk, a space and the list caption: caption Key Accounts
                // gives New Tk Key Accounts.
                todayControl.GridName = "New Tk " + lName;
                // Unlike RefreshToday, this sets the control's own Text, and only once a parent
                // form exists, so the call from the constructor never sets it.
                if (ParentForm is not null)
                {
                    Text = lName;
                }
            }
        }

        /// <summary>
        /// Nested public enum with 26 members numbered by default from Events = 0 to CashManagement
        /// = 25. Inserting or reordering members changes those numbers for any stored or compared
        /// value.
        /// </summary>
        public enum Views
        {
            Events,
            FollowUps,
            OverdueProjects,
            ProjectsInstalling,
            Receiving,
            Received,
            Aging,
            STAging,
            SAGAging,
            Bids,
            Reviews,
            Overtime,
            ServiceContracts,
            FirstProposals,
            ServiceTickets,
            Support,
            TimeBilling,
            OpenMessages,
            CompletedMessages,
            HotJobs,
            OnHold,
            ZipCodes,
            ReadyForInvoicing,
            OrderFulfillment,
            Balance,
            CashManagement
        }
    }
}
