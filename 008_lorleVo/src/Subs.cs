/*
 * Shared static helpers for a WinForms desktop client. They fill Infragistics and DevExpress
 * drop-downs and list views from SQL Server queries or cached lists, find and activate MDI tabs
 * that are already open, open or switch the shared QB connection held in Functions, and restyle
 * forms and controls by the theme name in Functions.Theme. Most data helpers open a new
 * SqlConnection from the Functions.ADONet string, run one command and close it, so no connection
 * is shared between calls. The spelling handlers pass state through Functions in a fixed order:
 * SpellCheckedTextBox_MouseDown records the clicked box and error, spellingContextMenu_Popup
 * builds the menu from that error, and the menu click handlers act on it. The three list-changed
 * events let open screens refresh when the matching On... method is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using lorleVo.My;

namespace lorleVo
{
    /// <summary>
    /// Holds no instance state; apart from its three static events, the state it reads and writes
    /// lives in Functions, em7User.CurrentUser, ddlists and the other static holders it calls.
    /// </summary>
    static class Subs
    {
        public delegate void InvoiceListChangedEventHandler();
        /// <summary>
        /// Static event, so a subscribed handler keeps its target object reachable until it
        /// unsubscribes; it is raised through OnInvoiceListChanged.
        /// </summary>
        public static event InvoiceListChangedEventHandler InvoiceListChanged;
        public delegate void POInvoiceListChangedEventHandler();
        /// <summary>
        /// Raised through OnPOInvoiceListChanged; as a static event it holds its subscribers until
        /// they remove themselves.
        /// </summary>
        public static event POInvoiceListChangedEventHandler POInvoiceListChanged;
        public delegate void PaymentListChangedEventHandler();
        /// <summary>
        /// Raised through OnPaymentListChanged; subscribers stay referenced until they unsubscribe.
        /// </summary>
        public static event PaymentListChangedEventHandler PaymentListChanged;

        /// <summary>
        /// Closing and then nulling Functions.qbC makes the next GetQBPath call build a fresh
        /// connection, because it only creates one when qbC is null.
        /// </summary>
        public static void CloseQBConn()
        {
            if (Functions.qbC != null)
            {
                Functions.qbC.CloseConnection();
                Functions.qbC = null;
            }
        }

        /// <summary>
        /// A tab matches when its form's full type name equals WindowName, or when it is a
        /// frmGenericMDI whose first Panel1 control has that type name. For example,
        /// "lorleVo.frmGenericMDI" is the name string used for that host form.
        /// </summary>
        public static bool ActivateTab(MdiTabGroup tgroup, string WindowName)
        {
            // The loop stops at the first match, so only one tab is activated even when several
            // tabs would match.
            var ActivateTab = false;
            foreach (MdiTab tg in tgroup.Tabs)
            {
                // GetType().ToString() gives the namespace-qualified name, so callers must pass a
                // name like "lorleVo.SomeForm", not the bare class name.
                if (tg.Form.GetType().ToString() == WindowName)
                {
                    tg.Activate();
                    ActivateTab = true;
                    break;
                }

                // A generic host form carries the real screen as the first control of Panel1, so
                // matching on that child's type lets a hosted user control count as an open
                // window.
                if (tg.Form.GetType().ToString() == "lorleVo.frmGenericMDI")
                {
                    var c = (frmGenericMDI)tg.Form;
                    // Hosts with an empty Panel1 are skipped, since Controls[0] on an empty
                    // collection would throw.
                    if (c.Panel1.Controls.Count > 0)
                    {
                        if (c.Panel1.Controls[0].GetType().ToString() == WindowName)
                        {
                            tg.Activate();
                            ActivateTab = true;
                            break;
                        }
                    }
                }
            }
            return ActivateTab;
        }

        public static void FillQBDivisionDropDown(ComboBoxTool cbo)
        {
            // Rebuilds the tool's list from scratch, with each division's ID as the value and its
            // name as the shown text, taken from the logged-in user's corporate divisions.
            cbo.ValueList.ValueListItems.Clear();
            foreach (jalvoTec.BusinessObjects.EMCorporateDivision cdiv in jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions)
                cbo.ValueList.ValueListItems.Add(cdiv.ID, cdiv.Name);
        }

        /// <summary>
        /// Either prepares the online proxy, or makes sure Functions.qbC is a desktop connection
        /// open for CDivID and its file path. The path, tax flag and default credit come from the
        /// current user's granted division with that ID; when no division matches, qPth stays empty
        /// and DefCred stays zero.
        /// </summary>
        public static async System.Threading.Tasks.Task GetQBPath(int CDivID)
        {
            // In online mode the method returns after the token check and never touches
            // Functions.qbC; the message box is shown when TokensValid returns false.
            if (QBPIntegration.QBOProxy.qboActive == true)
            {
                await QBPIntegration.QBOProxy.InitializeInstance(Functions.ADONet, CDivID, em7User.CurrentUser.UserID);

                var accessDenied = await QBPIntegration.QBOProxy.TokensValid();
                if (!accessDenied)
                {
                    Interaction.MsgBox("Tokens invalid. Please have an admin sign in to the QuickBooks Online account to refresh tokens.", MsgBoxStyle.OkOnly);
                }

                return;
            }

            string qPth = "";
            decimal DefCred;
            DefCred = 0;
            bool qTax = false;
            // The loop does not stop on a match, so if two granted divisions shared the ID, the
            // last one's values would be used.
            foreach (CorporateDivision c in em7User.CurrentUser.GrantedCorporateDivisions)
            {
                if (c.CorporateDivisionID == CDivID)
                {
                    qTax = c.UseQBTax;
                    // Path choice: a remote user gets QBPath; otherwise QBPath is used only when
                    // it is set and InternalQBPath is empty, else InternalQBPath. Example: QBPath
                    // "X" with an empty InternalQBPath gives "X"; with both set, the internal path
                    // wins.
                    if (em7User.CurrentUser.QBRemote == true)
                    {
                        qPth = c.QBPath;
                    }
                    else if (!string.IsNullOrEmpty(c.QBPath) & string.IsNullOrEmpty(c.InternalQBPath))
                    {
                        qPth = c.QBPath;
                    }
                    else
                    {
                        qPth = c.InternalQBPath;
                    }
                    DefCred = c.DefaultCreditAmount;
                }
            }

            // First call: build the connection, record division and path in Functions, then
            // SetConnection, set location and BeginSession in that order. If qbC exists and the
            // division is unchanged, neither branch runs and the open session stays as it is.
            if (Functions.qbC == null)
            {
                Functions.qbC = new QBPIntegration.qbMain(Functions.ADONet, CDivID, qPth, DefCred, Functions.ShowExplorer.UltraDesktopAlert1, em7User.CurrentUser.QBRemote, qTax, em7User.CurrentUser.UserID);
                Functions.currentQBDivision = CDivID;
                Functions.qbC.SetConnection();
                Functions.currentQPath = qPth;
                Functions.qbC.location = qPth;
                Functions.qbC.BeginSession();

            }
            else if (CDivID != Functions.currentQBDivision)
            {
                {
                    // Switching division: the existing connection is pointed at the new division
                    // first, and rebuilt only when the new path does not contain the current
                    // file's name.
                    Functions.currentQBDivision = CDivID;
                    Functions.qbC.SetCorporateDivision(Functions.currentQBDivision);
                    // Strings.Mid is 1-based while LastIndexOf is 0-based, so +2 starts just after
                    // the last backslash. Example: location "C:\QB\Alpha.qbw" has its last "\" at
                    // index 5, so Mid from 7 yields "Alpha.qbw"; a new path containing that name
                    // keeps the open session.
                    if (!qPth.Contains(Strings.Mid(Functions.qbC.location, Functions.qbC.location.LastIndexOf(@"\") + 2)))
                    {
                        {
                            Functions.qbC.CloseConnection();
                            Functions.qbC = null;
                            Functions.qbC = new QBPIntegration.qbMain(Functions.ADONet, CDivID, qPth, DefCred, Functions.ShowExplorer.UltraDesktopAlert1, em7User.CurrentUser.QBRemote, qTax, em7User.CurrentUser.UserID);
                            Functions.currentQBDivision = CDivID;
                            Functions.qbC.SetConnection();
                            Functions.currentQPath = qPth;
                            Functions.qbC.location = qPth;
                            Functions.qbC.BeginSession();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Searches the MDI manager's tab groups down to three levels of nesting and activates the
        /// first tab whose window matches. It returns true when one was found, so the caller can
        /// tell a matching window is already open; deeper groups are not searched.
        /// </summary>
        public static bool CheckIfSingletonWindow(string WindowName)
        {
            var CheckWindow = false;
            foreach (MdiTabGroup tgroup in Functions.ShowExplorer.UltraTabbedMdiManager1.TabGroups)
            {
                // Once a match is found, each loop level breaks on its next pass, so no later
                // group is checked and no second tab is activated.
                if (CheckWindow == false)
                {
                    CheckWindow = ActivateTab(tgroup, WindowName);
                }
                else
                {
                    break;
                }

                foreach (MdiTabGroup tgroup2 in tgroup.TabGroups)
                {
                    if (CheckWindow == false)
                    {
                        CheckWindow = ActivateTab(tgroup2, WindowName);
                    }
                    else
                    {
                        break;
                    }

                    foreach (MdiTabGroup tgroup3 in tgroup2.TabGroups)
                    {
                        if (CheckWindow == false)
                        {
                            CheckWindow = ActivateTab(tgroup3, WindowName);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            return CheckWindow;
        }

        /// <summary>
        /// Fills the box with each order of project PID, using ProjectOrderID as the value and the
        /// trimmed name as the text; the box is cleared even when the project has no orders.
        /// </summary>
        public static void LoadOrdersForOther(int PID, UltraComboEditor box)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);

            cn.Open();

            box.Items.Clear();

            cmd.CommandText = "Select ProjectOrderID, rtrim(Name) from projectOrderEntry where ProjectID = " + PID.ToString();
            SqlDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
                box.Items.Add(dr[0], dr[1].ToString());

            dr.Close();
            cn.Close();
        }

        /// <summary>
        /// Loads the Salespeople list for the division, then inserts an "All Salespeople" entry
        /// with value 0 at index 1, right after the blank first item that LoadDropDownInfra adds.
        /// </summary>
        public static void LoadSalespeople(UltraComboEditor cbo, int CDivID)
        {
            LoadDropDownInfra(CDivID, cbo, "Salespeople");
            cbo.Items.Insert(1, 0, "All Salespeople");
            // A primary salesperson starts with their own name selected, matched by text.
            if (em7User.CurrentUser.IsPrimarySalesperson == true)
            {
                cbo.Text = em7User.CurrentUser.PrimeSales;
            }
        }

        /// <summary>
        /// Lists only salespeople with sales credit above zero on the project; when exactly one is
        /// found it is selected automatically.
        /// </summary>
        public static void LoadProjectSalespeopleDropDown(UltraComboEditor box, int ProjID)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            SqlDataReader dr;

            cn.Open();
            box.Items.Clear();

            cmd.CommandText = "Select ProjectSalespersonID, rtrim(Salesperson) from ProjectSalespeople where salescredit > 0 and projectid = " + ProjID.ToString();
            dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);

            while (dr.Read()) box.Items.Add(dr[0], dr[1].ToString());

            dr.Close();
            cn.Close();
            if (box.Items.Count == 1)
            {
                box.SelectedIndex = 0;
            }
        }

        public static void LoadDefaultShipToST(int STID, DropCompanyLabel cLabel)
        {
            var cmd = new SqlCommand();
            // The command text is the procedure name followed by the ticket ID, which SQL Server
            // runs as a procedure call; PerformScalarQry supplies the connection and the returned
            // ship-to ID goes into the label.
            cmd.CommandText = "GetShipToFromServiceTicket " + STID.ToString();
            cLabel.RecordID = Conversions.ToInteger(PerformScalarQry(cmd));
        }

        /// <summary>
        /// Rebuilds the list view with the orders of project PrID, newest created first. It
        /// activates the order whose ID equals ID, or the first row when none was activated. The
        /// sub-items follow the column order: create date, book date, sale price, invoiced,
        /// invoiced fraction, company ID.
        /// </summary>
        public static void ListProjectOrders(int ID, int PrID, UltraListView nView)
        {
            nView.Items.Clear();
            UltraListViewItem LVItem;
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = cn;

            cn.Open();
            // The CompanyID column is hidden in details view while each item still carries the
            // value.
            nView.SubItemColumns["CompanyID"].VisibleInDetailsView = DefaultableBoolean.False;

            cmd.CommandText = "Select * from ProjectOrdersViewV7 where ProjectID = " + PrID.ToString() + " order by CreateDate Desc";
            SqlDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
            while (dr.Read())
            {
                // Four cases cross "book date missing" with "sale price above zero". The fraction
                // Invoiced/SalePrice is only computed when SalePrice is positive, which keeps
                // division by zero out; otherwise 0 is shown. Example: SalePrice 2000 and Invoiced
                // 500 give 0.25.
                if (dr["OrderBookDate"] == DBNull.Value)
                {
                    if (Conversions.ToDecimal(dr["SalePrice"]) > 0.0m)
                    {
                        LVItem = new UltraListViewItem(dr[0], new UltraListViewSubItem[] { new UltraListViewSubItem(dr["CreateDate"]), new UltraListViewSubItem(), new UltraListViewSubItem(dr["SalePrice"]), new UltraListViewSubItem(dr["Invoiced"]), new UltraListViewSubItem(Conversions.ToDouble(dr["Invoiced"]) / Conversions.ToDouble(dr["SalePrice"])), new UltraListViewSubItem(dr["CompanyID"]) });
                    }
                    else
                    {
                        LVItem = new UltraListViewItem(dr[0], new UltraListViewSubItem[] { new UltraListViewSubItem(dr["CreateDate"]), new UltraListViewSubItem(), new UltraListViewSubItem(dr["SalePrice"]), new UltraListViewSubItem(dr["Invoiced"]), new UltraListViewSubItem(0), new UltraListViewSubItem(dr["CompanyID"]) });
                    }
                }
                else if (Conversions.ToDecimal(dr["SalePrice"]) > 0.0m)
                {
                    // With a book date present, it is shown as a short date string without the
                    // time part.
                    LVItem = new UltraListViewItem(dr[0], new UltraListViewSubItem[] { new UltraListViewSubItem(dr["CreateDate"]), new UltraListViewSubItem(dr["OrderBookDate"] == DBNull.Value ? null : Strings.FormatDateTime(Conversions.ToDate(dr["OrderBookDate"]), DateFormat.ShortDate)), new UltraListViewSubItem(dr["SalePrice"]), new UltraListViewSubItem(dr["Invoiced"]), new UltraListViewSubItem(Conversions.ToDecimal(dr["SalePrice"]) > 0.0m ? Conversions.ToDouble(dr["Invoiced"]) / Conversions.ToDouble(dr["SalePrice"]) : 0), new UltraListViewSubItem(dr["CompanyID"]) });
                }
                else
                {
                    LVItem = new UltraListViewItem(dr[0], new UltraListViewSubItem[] { new UltraListViewSubItem(dr["CreateDate"]), new UltraListViewSubItem(dr["OrderBookDate"] == DBNull.Value ? null : Strings.FormatDateTime(Conversions.ToDate(dr["OrderBookDate"]), DateFormat.ShortDate)), new UltraListViewSubItem(dr["SalePrice"]), new UltraListViewSubItem(dr["Invoiced"]), new UltraListViewSubItem(0), new UltraListViewSubItem(dr["CompanyID"]) });
                }

                // The item's main text is the trimmed order name, and Tag keeps the order ID for
                // callers that read the selection.
                LVItem.Value = Strings.RTrim(dr["Name"].ToString());

                LVItem.Tag = dr[0];
                nView.Items.Add(LVItem);
                // The invoice date is filled only when present. It is set by column key after Add,
                // once the item belongs to the view whose columns define that key.
                if (!(dr["OrderInvoiceDate"] == DBNull.Value))
                {
                    LVItem.SubItems["OrderInvoicedate"].Value = dr["OrderInvoiceDate"];
                }
                // An ID of 0 or less activates nothing here, leaving the fallback below to pick
                // the first row.
                if (ID > 0)
                {
                    if (Conversions.ToInteger(dr[0]) == ID)
                    {
                        LVItem.Activate();
                    }
                }
            }

            dr.Close();
            cn.Close();

            if (nView.Items.Count > 0 & nView.ActiveItem == null)
            {
                {
                    nView.Items[0].Activate();
                }
            }
        }

        /// <summary>
        /// Loads a named list for a division from the cached ddlists data. GetDropDownList runs
        /// before the lookup, and the rows are then picked from emLists by the list's ID in
        /// DDListIDs and the division, and ordered by Priority.
        /// </summary>
        public static void LoadDropDownInfra(int CorpDivID, UltraComboEditor lbox, string DListText)
        {
            DataRow[] myRow;

            ddlists.GetDropDownList(Strings.Trim(DListText), CorpDivID);

            lbox.Items.Clear();
            // A blank item always goes first, so the box holds one more entry than there are rows.
            lbox.Items.Add("", "");
            // Starts as pick-only; any row flagged FreeForm = 1 turns the box editable with
            // contains-matching suggestions.
            lbox.DropDownStyle = DropDownStyle.DropDownList;

            myRow = ddlists.emLists.Select("DropDownListID = " + ddlists.DDListIDs[Strings.Trim(DListText)].ToString() + " and CorporateDivisionID = " + CorpDivID.ToString(), "Priority");
            // GetUpperBound(0) is -1 for an empty array, so with no rows the loop runs zero times.
            var loopTo = myRow.GetUpperBound(0);
            for (int i = 0, loopTo1 = loopTo, loopToStep = 1; i <= loopTo1; i += loopToStep)
            {
                {
                    lbox.Items.Add(myRow[i]["DropDownListItemtext"], myRow[i]["DropDownListItemText"].ToString());
                    if (Conversions.ToShort(myRow[i]["FreeForm"]) == 1)
                    {
                        lbox.DropDownStyle = DropDownStyle.DropDown;
                        lbox.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                        lbox.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
                    }
                }
            }
            // A count of 1 means only the blank item, so the box is made editable for typing. A
            // count of 2 means exactly one real item, which is selected.
            if (lbox.Items.Count == 1)
            {
                lbox.DropDownStyle = DropDownStyle.DropDown;
            }
            else if (lbox.Items.Count == 2)
            {
                lbox.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Lists the user's granted divisions by ID and name as pick-only. The box is disabled when
        /// there are none, and the only entry is selected when there is one.
        /// </summary>
        public static void LoadCorporateDivisionsInfra(UltraComboEditor box)
        {
            box.Items.Clear();
            ValueListItem listItem;
            foreach (CorporateDivision cdiv in em7User.CurrentUser.GrantedCorporateDivisions)
            {
                listItem = new ValueListItem(cdiv.CorporateDivisionID, cdiv.Name);
                box.Items.Add(listItem);
            }

            box.DropDownStyle = DropDownStyle.DropDownList;
            if (box.Items.Count > 0)
            {
                box.Enabled = true;
                if (box.Items.Count == 1)
                {
                    box.SelectedIndex = 0;
                }
            }
            else
            {
                box.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the account's number and name joined with " - ", in the order set by the user's
        /// AccountDisplay flag: true gives e.g. "4000 - Sales", false gives "Sales - 4000". Returns
        /// an empty string when no account has that ID.
        /// </summary>
        public static string LoadAccountName(int accountid)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = cn;

            cn.Open();

            if (em7User.CurrentUser.AccountDisplay == true)
            {
                cmd.CommandText = "Select rtrim(AccountNumber) + ' - ' + rtrim(Name) as Account From Accounts WHERE AccountID = " + accountid.ToString();
            }
            else
            {
                cmd.CommandText = "Select rtrim(Name) + ' - ' + rtrim(AccountNumber) as Account From Accounts WHERE AccountID = " + accountid.ToString();
            }

            SqlDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow);
            string ret;
            if (dr.Read())
            {
                ret = dr[0].ToString();
            }
            else
            {
                ret = "";
            }

            dr.Close();
            cn.Close();
            return ret;
        }

        /// <summary>
        /// Reads the time from the database server rather than the local clock. Because the select
        /// reads from globalsettings, a value comes back only when that table has a row.
        /// </summary>
        public static DateTime GetServerDate()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();

            cmd.Connection = cn;

            cn.Open();

            cmd.CommandText = "Select getdate() from globalsettings";

            var ret = Conversions.ToDate(cmd.ExecuteScalar());
            cn.Close();
            return ret;
        }

        public static void OnPOInvoiceListChanged()
        {
            // Each raiser invokes its event through a null-conditional call, so it does nothing
            // when no handler is subscribed.
            POInvoiceListChanged?.Invoke();
        }

        public static void OnInvoiceListChanged()
        {
            InvoiceListChanged?.Invoke();
        }

        public static void OnPaymentListChanged()
        {
            PaymentListChanged?.Invoke();
        }

        /// <summary>
        /// The command text is only the procedure name, which SQL Server runs as a procedure call
        /// because it is the whole batch; the first column of the first row is returned as a short.
        /// </summary>
        public static short CheckActuals()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = cn;

            cn.Open();

            cmd.CommandText = "CheckActuals";

            var ret = Conversions.ToShort(cmd.ExecuteScalar());
            cn.Close();
            return ret;
        }

        /// <summary>
        /// Fills the box with every application right, sorted by name, using the ID as the value.
        /// </summary>
        public static void ListAppRights(UltraComboEditor box)
        {
            box.Items.Clear();

            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            SqlDataReader dr;

            cn.Open();

            cmd.CommandText = "Select ApplicationRightID, rtrim(ApplicationRight) from ApplicationRights order by ApplicationRight";
            dr = cmd.ExecuteReader();

            while (dr.Read())
                box.Items.Add(dr[0], dr[1].ToString());

            dr.Close();
            cn.Close();
        }

        /// <summary>
        /// Lists groups not marked deleted, sorted by group name; the value is the first column of
        /// UserGroups and the text is the trimmed GroupName.
        /// </summary>
        public static void ListGroups(UltraComboEditor Box)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var dr = default(SqlDataReader);
            var cmd = new SqlCommand("", cn);

            cn.Open();

            Box.Items.Clear();

            cmd.CommandText = "Select * from UserGroups where deleted = 0 order by groupname";
            dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);

            while (dr.Read())
                Box.Items.Add(dr[0], Strings.RTrim(dr["GroupName"].ToString()));

            dr.Close();
            cn.Close();
        }

        /// <summary>
        /// Runs any select text into a new DataTable. The adapter's Fill opens the closed
        /// connection and closes it again itself.
        /// </summary>
        public static DataTable CreateDataTable(string SQL)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var da = new SqlDataAdapter(SQL, cn);
            {
                da.SelectCommand.CommandTimeout = 3600000;
                var dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// Sets the form's background from Functions.Theme. A null theme is treated as an empty
        /// name and, like any unlisted name, falls to white. Setting AutoScaleMode to None stops
        /// the form from being rescaled for font or DPI.
        /// </summary>
        public static void FormBackgroundChanger(Form f)
        {
            f.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            switch (Functions.Theme ?? "")
            {
                case "Dark Gray":
                    {
                        f.BackColor = Color.FromArgb(43, 43, 43);
                        break;
                    }

                case "Light Gray":
                    {
                        f.BackColor = Color.FromArgb(238, 238, 238);
                        break;
                    }

                case "Light Blue":
                    {
                        f.BackColor = Color.AliceBlue;
                        break;
                    }

                case "Paperwhite":
                case "Windows10":
                case "e-manage ONE":
                case "Modern":
                    {
                        f.BackColor = Color.White;
                        break;
                    }

                default:
                    {
                        f.BackColor = Color.White;
                        break;
                    }
            }
        }

        /// <summary>
        /// Wraps a control in a new tool window owned by the main explorer form and sizes the
        /// window so its client area fits the control. The title falls back to the control's
        /// AccessibleDescription. The window is shown before measuring, so borderWidth comes from
        /// the window as displayed.
        /// </summary>
        public static void AddV7ToolWindow(Control x, string Title)
        {
            var f = new NewToolWindow();
            if (string.IsNullOrEmpty(Title))
            {
                f.Text = x.AccessibleDescription;
            }
            else
            {
                f.Text = Title;
            }
            f.Owner = Functions.ShowExplorer;
            f.Show();
            // Height allowance is the caption height plus one frame border plus 4 pixels. Example:
            // a 400x300 control with an 8-pixel border width, a 23-pixel caption and a 4-pixel
            // frame border gives a 408x331 window.
            int capBarHeight = SystemInformation.CaptionHeight + SystemInformation.FrameBorderSize.Height;
            int borderWidth = f.Width - f.ClientSize.Width;
            {
                f.NewToolWindow_Fill_Panel.Width = x.Width;
                f.NewToolWindow_Fill_Panel.Height = x.Height;
                f.Width = x.Width + borderWidth;
                f.Height = x.Height + capBarHeight + 4;
                f.NewToolWindow_Fill_Panel.ClientArea.Controls.Add(x);
                x.Dock = DockStyle.Fill;
                f.Show();
                f.Invalidate();
                f.BringToFront();
            }
        }

        /// <summary>
        /// Same sizing as AddV7ToolWindow, but the window is reshown modally, so the call blocks
        /// until it closes.
        /// </summary>
        public static void AddV7ToolWindowDialog(Control x, string Title)
        {
            var f = new NewToolWindow();
            if (string.IsNullOrEmpty(Title))
            {
                f.Text = x.AccessibleDescription;
            }
            else
            {
                f.Text = Title;
            }
            f.Owner = Functions.ShowExplorer;
            f.Show();
            int capBarHeight = SystemInformation.CaptionHeight + SystemInformation.FrameBorderSize.Height;
            int borderWidth = f.Width - f.ClientSize.Width;
            {
                f.NewToolWindow_Fill_Panel.Width = x.Width;
                f.NewToolWindow_Fill_Panel.Height = x.Height;
                f.Width = x.Width + borderWidth;
                f.Height = x.Height + capBarHeight + 4;
                f.NewToolWindow_Fill_Panel.ClientArea.Controls.Add(x);
                x.Dock = DockStyle.Fill;
                // ShowDialog cannot show a form that is already visible, so the window shown above
                // for measuring is hidden first.
                f.Hide();
                f.ShowDialog(Functions.ShowExplorer);
                // These lines run only after the dialog has closed.
                f.Invalidate();
                f.BringToFront();
            }
        }

        /// <summary>
        /// Walks every child control depth-first. Infragistics editors are matched by exact type,
        /// so subclasses are skipped; matched editors get AutoSize off and the default border. Text
        /// editors also get the shared spell checker and the mouse-down hook that feeds the
        /// spelling menu. Plain Panels take the theme color.
        /// </summary>
        public static void ReccursiveColorChanger(Control ctl)
        {
            foreach (Control c in ctl.Controls)
            {
                if (c.GetType() == typeof(UltraTextEditor))
                {
                    UltraTextEditor t = (UltraTextEditor)c;
                    t.AutoSize = false;
                    t.BorderStyle = UIElementBorderStyle.Default;
                    t.SpellChecker = Functions.Spell;
                    t.ShowOverflowIndicator = false;
                    ((EditorWithText)t.Editor).TextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(SpellCheckedTextBox_MouseDown);
                }

                if (c.GetType() == typeof(UltraComboEditor))
                {
                    UltraComboEditor t = (UltraComboEditor)c;
                    t.AutoSize = false;
                    t.BorderStyle = UIElementBorderStyle.Default;
                    t.ValueList.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
                }

                if (c.GetType() == typeof(UltraNumericEditor))
                {
                    UltraNumericEditor t = (UltraNumericEditor)c;
                    t.AutoSize = false;
                    t.BorderStyle = UIElementBorderStyle.Default;
                }

                if (c.GetType() == typeof(UltraDateTimeEditor))
                {
                    UltraDateTimeEditor t = (UltraDateTimeEditor)c;
                    t.AutoSize = false;
                    t.BorderStyle = UIElementBorderStyle.Default;
                }

                if (c.GetType() == typeof(UltraCurrencyEditor))
                {
                    UltraCurrencyEditor t = (UltraCurrencyEditor)c;
                    t.AutoSize = false;
                    t.BorderStyle = UIElementBorderStyle.Default;
                }

                if (c.GetType() == typeof(Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit))
                {
                    Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit t = (Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)c;
                    t.AutoSize = false;
                    t.BorderStyle = UIElementBorderStyle.Default;
                }

                // A panel whose AccessibleName is "a" keeps its own color. Under Light Gray,
                // panels turn transparent so the parent's color shows through, and unlisted themes
                // give Gainsboro.
                if (c.GetType() == typeof(Panel))
                {
                    if ((c.AccessibleName == "a") == false)
                    {
                        switch (Functions.Theme ?? "")
                        {
                            case "Dark Gray":
                                {
                                    c.BackColor = Color.FromArgb(43, 43, 43);
                                    break;
                                }

                            case "Light Gray":
                                {
                                    c.BackColor = Color.Transparent;
                                    break;
                                }

                            case "Light Blue":
                                {
                                    c.BackColor = Color.AliceBlue;
                                    break;
                                }

                            case "Paperwhite":
                            case "Windows10":
                            case "e-manage One":
                            case "Modern":
                                {
                                    c.BackColor = Color.White;
                                    break;
                                }

                            default:
                                {
                                    c.BackColor = Color.Gainsboro;
                                    break;
                                }
                        }
                    }
                }

                // This pass also refreshes a Light Gray panel, so its transparent background is
                // repainted.
                if (c.GetType() == typeof(Panel))
                {
                    if ((c.AccessibleName == "a") == false)
                    {
                        switch (Functions.Theme ?? "")
                        {
                            case "Dark Gray":
                                {
                                    c.BackColor = Color.FromArgb(43, 43, 43);
                                    break;
                                }

                            case "Light Gray":
                                {
                                    c.BackColor = Color.Transparent;
                                    c.Refresh();
                                    break;
                                }

                            case "Light Blue":
                                {
                                    c.BackColor = Color.AliceBlue;
                                    break;
                                }

                            case "Paperwhite":
                            case "Windows10":
                            case "e-manage One":
                            case "Modern":
                                {
                                    c.BackColor = Color.White;
                                    break;
                                }

                            default:
                                {
                                    c.BackColor = Color.Gainsboro;
                                    break;
                                }
                        }
                    }
                }

                // The recursion goes into every child, matched or not, so editors inside nested
                // containers are reached.
                ReccursiveColorChanger(c);
            }
        }

        /// <summary>
        /// Mouse-down hook on the inner text box of each spell-checked editor. The sender is that
        /// inner box, which is why it is cast to EmbeddableTextBoxWithUIPermissions.
        /// </summary>
        public static void SpellCheckedTextBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // This captures the control that was just clicked
            Functions.lastClickedControl = sender;

            // Create a point with the mouse event parameter values (x and y location of mouse pointer)
            var mousePos = new Point(e.X, e.Y);

            // tell the SpellChecker to get the misspelled word error at the clicked location
            Functions.lastClickedError = Functions.Spell.GetErrorAtPoint(Functions.lastClickedControl, mousePos);

            // Was there a misspelled word at the point clicked?
            if (Functions.lastClickedError != null)
            {
                // Yes, show the custom contextmenu and only the custom context menu for this control
                ((EmbeddableTextBoxWithUIPermissions)Functions.lastClickedControl).ContextMenu = Functions.spellingContextMenu;
            }
            else
            {
                // No misspelled word at the point clicked, so just turn the contextmenu off for now
                ((EmbeddableTextBoxWithUIPermissions)Functions.lastClickedControl).ContextMenu = null;
            }
        }

        /// <summary>
        /// Rebuilds the shared menu each time it opens. Old items are disposed from a copy of the
        /// collection, since disposing a MenuItem can take it out of the live collection being
        /// enumerated. Up to five suggestions are shown, then a separator, Add to Dictionary and
        /// Ignore All.
        /// </summary>
        public static void spellingContextMenu_Popup(object sender, EventArgs e)
        {
            // Remove previous suggestions...
            foreach (MenuItem menuItem in new System.Collections.ArrayList(Functions.spellingContextMenu.MenuItems))
            {
                if (menuItem != null)
                {
                    menuItem.Dispose();
                }
            }

            Functions.spellingContextMenu.MenuItems.Clear();

            // If there is a cached error...
            if (Functions.lastClickedError != null)
            {
                MenuItem oItem;

                // If there aren't any suggestions, add a No Suggestions item
                if (Functions.lastClickedError.Suggestions.Count == 0)
                {
                    var omi = Functions.spellingContextMenu.MenuItems.Add("(no spelling suggestions)");
                    omi.Enabled = false;
                }
                // ...otherwise, add the suggestions
                else
                {
                    for (int i = 0, loopTo = Functions.lastClickedError.Suggestions.Count - 1; i <= loopTo; i++)
                    {
                        // Example: with eight suggestions, the first five are added and the loop
                        // ends when i reaches 5.
                        if (i >= 5)
                        {
                            break;
                        }

                        Functions.spellingContextMenu.MenuItems.Add(Functions.lastClickedError.Suggestions[i], new EventHandler(contextMenuSuggestion_Click));
                    }
                }

                // Add ignore all/all to dictionary...
                Functions.spellingContextMenu.MenuItems.Add("-");
                oItem = Functions.spellingContextMenu.MenuItems.Add("Add to Dictionary", new EventHandler(contextMenuAddToDictionary_Click));
                Functions.spellingContextMenu.MenuItems.Add("Ignore All", new EventHandler(contextMenuIgnoreAll_Click));
            }
        }

        /// <summary>
        /// Acts on the error cached by the last mouse-down; the menu only gets this item while that
        /// error is non-null.
        /// </summary>
        private static void contextMenuIgnoreAll_Click(object sender, System.EventArgs e)
        {
            Functions.Spell.IgnoreAll(Functions.lastClickedError.CheckedWord);
        }

        /// <summary>
        /// Adds the word to the spell checker's user dictionary and to the shared UserDictionary
        /// table.
        /// </summary>
        private static void contextMenuAddToDictionary_Click(object sender, EventArgs e)
        {
            Functions.Spell.AddWordToUserDictionary(Functions.lastClickedError.CheckedWord);
            AddToGlobalDictionary(Functions.lastClickedError.CheckedWord);
        }

        public static void AddToGlobalDictionary(string w)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);

            cn.Open();

            cmd.CommandText = "Select Count(DictionaryID) from UserDictionary where DictionaryItem = @DictionaryItem";
            cmd.Parameters.AddWithValue("@DictionaryItem", w);
            if (Conversions.ToInteger(cmd.ExecuteScalar()) == 0)
            {
                cmd.CommandText = "Insert UserDictionary(DictionaryItem, UserID) VALUES(@DictionaryItem, @UserID)";
                cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                {
                    cmd.ExecuteNonQuery();
                }
            }
            cn.Close();
        }

        /// <summary>
        /// Replaces the cached misspelled range. EndIndex is inclusive, so the length is End -
        /// Start + 1; for example, StartIndex 4 and EndIndex 8 select five characters.
        /// </summary>
        private static void contextMenuSuggestion_Click(object sender, System.EventArgs e)
        {
            // This handles the click event for each suggestion in the contextmenu

            // First, obtain a reference to the item clicked
            var oItem = (MenuItem)sender;

            // Select the misspelled word that was cached
            ((EmbeddableTextBoxWithUIPermissions)Functions.lastClickedControl).Select(Functions.lastClickedError.StartIndex, Functions.lastClickedError.EndIndex - Functions.lastClickedError.StartIndex + 1);

            // Replace the selected text with the text for the clicked suggestion
            ((EmbeddableTextBoxWithUIPermissions)Functions.lastClickedControl).SelectedText = oItem.Text;
        }

        /// <summary>
        /// Runs a non-query on its own connection, and empty or null text does nothing. Any "Total
        /// Time" in the text is rewritten to "TotalTime" before it runs. CommandTimeout is in
        /// seconds.
        /// </summary>
        public static void PerformUpdateQry(string SQL)
        {
            if (string.IsNullOrEmpty(SQL)) return;
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            cn.Open();
            cmd.CommandText = SQL.Replace("Total Time", "TotalTime");
            {
                cmd.CommandTimeout = 93000;
                cmd.ExecuteNonQuery();
            }
            cn.Close();
            cn = null;
            System.GC.Collect();
        }

        /// <summary>
        /// Overload for a prepared command. The caller's command is changed in place: its text gets
        /// the same "Total Time" rewrite, it is bound to a new connection and it gets the long
        /// timeout, so a reused command keeps these changes.
        /// </summary>
        public static void PerformUpdateQry(SqlCommand sqlCommand)
        {
            if (string.IsNullOrEmpty(sqlCommand?.CommandText)) return;
            var cn = new SqlConnection(Functions.ADONet);
            cn.Open();
            sqlCommand.CommandText = sqlCommand.CommandText.Replace("Total Time", "TotalTime");
            sqlCommand.Connection = cn;
            {
                sqlCommand.CommandTimeout = 93000;
                sqlCommand.ExecuteNonQuery();
            }
            cn.Close();
            cn = null;
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the command or its text is
        /// empty; ExecuteScalar itself returns null when no row comes back. The command's
        /// Connection is replaced with a new one.
        /// </summary>
        public static object PerformScalarQry(SqlCommand sqlCommand)
        {
            if (string.IsNullOrEmpty(sqlCommand?.CommandText)) return null;
            var cn = new SqlConnection(Functions.ADONet);
            cn.Open();
            sqlCommand.Connection = cn;
            {
                sqlCommand.CommandTimeout = 93000;
                var ret = sqlCommand.ExecuteScalar();
                cn.Close();
                return ret;
            }
        }

        /// <summary>
        /// Same theme switch as FormBackgroundChanger but for user controls, with its own colors.
        /// Light Gray goes transparent to show the parent, and themes not named here, such as
        /// Modern, fall to Gainsboro.
        /// </summary>
        public static void UserControlBackgroundChanger(System.Windows.Forms.UserControl f)
        {

            f.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            switch (Functions.Theme ?? "")
            {
                case "Dark Gray":
                    {
                        f.BackColor = Color.FromArgb(38, 38, 38);
                        break;
                    }

                case "Light Gray":
                    {
                        f.BackColor = Color.Transparent;

                        break;
                    }

                case "Light Blue":
                    {
                        f.BackColor = Color.AliceBlue;
                        break;
                    }

                case "Paperwhite":
                case "Windows10":
                case "e-manage One":
                    {
                        f.BackColor = Color.White;
                        break;
                    }

                default:
                    {
                        f.BackColor = Color.Gainsboro;
                        break;
                    }
            }
        }

        // Sub to load LookUpEdit DropDown for DevExpress
        public static void LoadDevExpressDropDownProperties(LookUpEdit cbo, System.Collections.Generic.IEnumerable<object> datalist, LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn = 0)
        {
            // Columns are cleared before binding so a reload does not stack columns. SortColumn
            // indexes into ColumnList, so it must be less than its length or the Columns lookup
            // throws.
            cbo.Properties.Columns.Clear();
            cbo.Properties.DataSource = datalist;
            cbo.Properties.DisplayMember = Display;
            cbo.Properties.KeyMember = Key;
            cbo.Properties.Columns.AddRange(ColumnList);
            cbo.Properties.SortColumnIndex = SortColumn;
            cbo.Properties.Columns[SortColumn].SortOrder = ColumnSortOrder.Ascending;
            cbo.Properties.BestFit(); // Auto fit column lengths
            cbo.Properties.PopupWidth = 600; // Set the width of the dropdown
        }

        /// <summary>
        /// The same setup applied to a repository lookup editor, which a grid shares among the
        /// cells it edits.
        /// </summary>
        public static void LoadRepositoryDevExpressDropDownProperties(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbo, System.Collections.Generic.IEnumerable<object> datalist, DevExpress.XtraEditors.Controls.LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn = 0)
        {
            cbo.Columns.Clear();
            cbo.DataSource = datalist;
            cbo.DisplayMember = Display;
            cbo.KeyMember = Key;
            cbo.Columns.AddRange(ColumnList);
            cbo.SortColumnIndex = SortColumn;
            cbo.Columns[SortColumn].SortOrder = ColumnSortOrder.Ascending;
            cbo.BestFit(); // Auto fit column lengths
            cbo.PopupWidth = 600; // Set the width of the dropdown
        }

        /// <summary>
        /// Hosts the control in a new dxQBToolWindow whose client size is the control's size, shown
        /// without blocking. When closeEventAsync is given, it runs after the window closes.
        /// </summary>
        public static void AddDXToolWindow(Control x, string Title, Func<Task> closeEventAsync = null)
        {
            var f = new dxQBToolWindow();
            if (string.IsNullOrEmpty(Title))
            {
                f.Text = x.AccessibleDescription;
            }
            else
            {
                f.Text = Title;
            }
            f.Owner = Functions.ShowExplorer;
            int capBarHeight = SystemInformation.CaptionHeight + SystemInformation.FrameBorderSize.Height;
            int borderWidth = My.MyProject.Forms.NewToolWindow.Width - f.ClientSize.Width; // default window size - size of borders
            f.ClientSize = x.Size;
            f.Controls.Add(x);
            x.Dock = DockStyle.Fill;
            f.Show();
            f.Invalidate();
            f.BringToFront();
            // The close handler is an async lambda on an event, so it runs as async void: an
            // exception from the callback is not returned to this method or its caller.
            if (closeEventAsync != null)
            {
                // Hook the close event.
                f.FormClosed += async (object sender, FormClosedEventArgs e) => await closeEventAsync.Invoke();
            }
        }

        /// <summary>
        /// Reads a string under the per-user key that VB's SaveSetting uses; for example, folder
        /// "App" and item "Grid" read from "...\App\Grid". The default comes back when the key or
        /// value is missing or the value is not a string.
        /// </summary>
        public static string GetRegistryString(string folder, string item, string key, string defaultValue = "") => Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\" + folder + @"\" + item, key, defaultValue) as string ?? defaultValue;

        /// <summary>
        /// Writes to the same location as a string value; Registry.SetValue creates the key when it
        /// does not exist.
        /// </summary>
        public static void SaveRegistryString(string folder, string item, string key, string value) => Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\" + folder + @"\" + item, key, value, Microsoft.Win32.RegistryValueKind.String);

        /// <summary>A payable (a POInvoices row) as the bill sends take it.</summary>
        public static async Task<jalvoTec.BusinessObjects.EMVendorInvoice> GetVendorInvoiceAsync(int poInvoiceId)
        {
            // The await happens inside the using, so the data context is disposed only after Get
            // has completed.
            using (var context = new jalvoTec.EMDataContext())
                return await new jalvoTec.Repositories.EMVendorInvoiceRepository(context).Get(poInvoiceId);
        }

        /// <summary>
        /// Puts the number in a phone box in the form "(555) 123-4567" (7 digits "123-4567", an
        /// 11th leading 1 as "1 (555) 123-4567", more digits as " x89"); other text is only trimmed.
        /// </summary>
        public static void FormatPhone2(UltraTextEditor txt)
        {
            // Example: "1-555-123-4567 ext 89" gives the digits "1555123456789". With 13 digits
            // starting with 1, the prefix "1 " is set and the 1 dropped, leaving "555123456789",
            // which becomes "1 (555) 123-4567 x89". Eight or nine digits leave the text only
            // trimmed.
            string digits = new string((txt.Text ?? "").Where(char.IsDigit).ToArray());
            // Exactly 10 digits starting with 1 keep that 1 as part of the area code, since the
            // prefix needs 11 or more digits.
            string prefix = digits.Length >= 11 && digits[0] == '1' ? "1 " : "";
            if (prefix != "") digits = digits.Substring(1);
            if (digits.Length == 7) txt.Text = digits.Substring(0, 3) + "-" + digits.Substring(3);
            else if (digits.Length < 10) txt.Text = (txt.Text ?? "").Trim();
            else txt.Text = prefix + "(" + digits.Substring(0, 3) + ") " + digits.Substring(3, 3) + "-" + digits.Substring(6, 4) + (digits.Length > 10 ? " x" + digits.Substring(10) : "");
        }

        /// <summary>Entering an empty phone box starts it with the area code of the record's zip code.</summary>
        public static void AreaCodeEnter2(UltraTextEditor txt, ZipCode zCode)
        {
            // Does nothing when the box already holds text or when the zip code or its area code
            // is missing. The caret goes after "(555) " so typing continues the number.
            if (string.IsNullOrWhiteSpace(txt.Text) && !string.IsNullOrWhiteSpace(zCode?.AreaCode))
            {
                txt.Text = "(" + zCode.AreaCode.Trim() + ") ";
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>Leaving a phone box that holds only the area code clears it.</summary>
        public static void AreaCodeLeave2(UltraTextEditor txt)
        {
            // Three or fewer digits count as only an area code: "(555) " has 3 digits and is
            // cleared, while "(555) 12" has 5 and stays.
            if ((txt.Text ?? "").Count(char.IsDigit) <= 3) txt.Text = "";
        }

        /// <summary>The name of the signed-in user's own company (the one of the user's logo).</summary>
        public static string GetMyCompany2()
        {
            // The nested selects go from user to logo company ID (0 when null), to MyCompanyID, to
            // company name. When nothing matches, the result is an empty string, because
            // PerformScalarQry yields null and Convert.ToString(null) returns "".
            var cmd = new SqlCommand("Select CompanyName from Companies where CompanyID = (Select MyCompanyID from MyCompanyLogos where CrystalLogoCompanyID = (Select isnull(CrystalLogoCompanyID, 0) from Users where UserID = @UserID))");
            cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
            return Convert.ToString(PerformScalarQry(cmd))?.Trim() ?? "";
        }
    }
}
