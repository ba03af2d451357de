/*
 * Runs the explorer window's menu commands by opening screens, either as tabbed child windows
 * through subs.AddNewMDIWindow or as tool windows through AddDXToolWindow or AddV7ToolWindow, and
 * by closing tabs; ProcessItemClick maps a toolbar button's key to one of these actions. No state
 * is passed in: the methods read shared static state in Functions (the explorer form, the
 * connection string, the signed-in user and the record last selected). Most methods set the wait
 * cursor first and restore the default cursor at the end. The two calendar openers read the user's
 * switched-on calendars from the database and open one window per calendar. When no calendar
 * window opens, they show a configuration screen instead.
 */
#pragma warning disable IDE1006
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabbedMdi;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
#pragma warning restore IDE1006

namespace mirevik
{
    static class NewMenuStuff
    {
        /// <summary>
        /// Opens the employee review screen only when CheckIfSingletonWindow finds no open window
        /// of that type. The steps run in a fixed order: the window is added to the explorer first,
        /// its employees are loaded next, and DisableForm is called last, after the load.
        /// </summary>
        public static void ReviewEmployees()
        {
#pragma warning disable IDE0059
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            if (subs.CheckIfSingletonWindow(typeof(EmployeeReviews).ToString()) == false)
            {
                var NewEmpReviews = new EmployeeReviews();
                subs.AddNewMDIWindow(NewEmpReviews);
                NewEmpReviews.LoadEmployeesforReview();
                NewEmpReviews.DisableForm();
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
#pragma warning restore IDE0059
        }

        /// <summary>
        /// Closes the tab of every explorer child form except the one whose caption is the day
        /// planner's title. Nothing happens when the tab manager has no tab groups.
        /// </summary>
        public static void CloseAllWindows()
        {
#pragma warning disable IDE0059
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // close all windows except 1dp
            if (Functions.ShowExplorer.UltraTabbedMdiManager1.TabGroups.Count > 0)
            {
                MdiTab CurrentTab;
                // MdiChildren returns an array, so closing tabs inside the loop does not change
                // the collection being enumerated.
                foreach (Form f in Functions.ShowExplorer.MdiChildren)
                {
                    CurrentTab = Functions.ShowExplorer.UltraTabbedMdiManager1.TabFromForm(f);
                    // The day planner is recognised only by an exact match on its form caption, so
                    // a form with any other caption text is closed.
                    if (CurrentTab.Form.Text is not "e-manage | ONE Day Planner")
                    {
                        CurrentTab.Close();
                    }
                }
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
#pragma warning restore IDE0059
        }

        /// <summary>
        /// Opens the time clock only when no window of that type is open. DoEvents lets the wait
        /// cursor appear before the check and the window build.
        /// </summary>
        public static void OpenTimeClock()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            if (subs.CheckIfSingletonWindow(typeof(EmployeeTimeClock).ToString()) == false)
            {
                var NewEmployeeTimeClock = new EmployeeTimeClock();
                subs.AddNewMDIWindow(NewEmployeeTimeClock);
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// No single-instance check is made here, so each call adds another inventory issuance tool
        /// window.
        /// </summary>
        public static void IssueInvToJobs()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            var NewInventoryIssuance = new InventoryIssuance();
            subs.AddDXToolWindow(NewInventoryIssuance, "Issue Inventory To Project");

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens one installation calendar window for each distinct calendar the user has switched
        /// on in UserImpView. Each window is built for its row's corporate division, which is 1
        /// when the row has none. In each window, items in ListViewEx2 are checked when their text
        /// matches one of the user's DropDownListItem rows for that calendar, and then the calendar
        /// reloads. A failure on one calendar is shown to the user and the loop moves on to the
        /// next one. If no calendar reaches its reload, the calendar configuration tool window
        /// opens instead.
        /// </summary>
        public static void OpenInstallationCalendar()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            var cnSQL = new SqlConnection(Functions.ADONet);
            var cmdSQL = new SqlCommand { Connection = cnSQL };

            cnSQL.Open();

            SqlDataReader IRSQL;

            bool HasCalendar = false;
            // A second connection is needed because the per-calendar query runs while the outer
            // reader IRSQL still holds the first connection open. A SqlDataReader occupies its
            // connection until it is closed.
            var cnSQL2 = new SqlConnection(Functions.ADONet);
            var cmdSQL2 = new SqlCommand { Connection = cnSQL2 };

            cnSQL2.Open();

            cmdSQL.CommandText = "Select Distinct Count(Calendar) from UserImpView where userid = " + Functions.UserID.ToString() + " and onoff = 1 and calendar is not null";

            SqlDataReader IRSQL2;
            var iCals = Conversions.ToShort(cmdSQL.ExecuteScalar());

            // Column 0 holds the calendar and column 1 the division ID, with a null division read
            // as 1. Rows are ordered by calendar, so the windows open in that order.
            cmdSQL.CommandText = "Select Distinct Calendar, isnull(CorporateDivisionID,1) from UserImpView where userid = " + Functions.UserID.ToString() + " and onoff = 1 and calendar is not null order by Calendar";

            IRSQL = cmdSQL.ExecuteReader();

            while (IRSQL.Read())
            {
                try
                {
                    var MainCal = new InstallCalendarv7(Conversions.ToInteger(IRSQL[1]));
                    // The tab text comes from the calendar configuration for this calendar and
                    // division. When that text is null or empty, the window's
                    // AccessibleDescription is not overwritten.
                    var tabText = new jalvoTec.Repositories.EMInstallCalendarConfigurationRepository(new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                        .GetCalTabDisplayText(Convert.ToInt16(IRSQL[0]), Convert.ToInt32(IRSQL[1]));
                    if (!string.IsNullOrEmpty(tabText)) MainCal.AccessibleDescription = tabText;
                    // The window is added to the explorer before its list items are checked and it
                    // reloads. DoEvents lets the window draw while the loop goes on to the next
                    // calendar.
                    subs.AddNewMDIWindow(MainCal);
                    Application.DoEvents();
                    MainCal.Tag = 0;

                    cmdSQL2.CommandText = "Select * from userimpView where userid = " + Functions.UserID.ToString() + " and onoff = 1 and calendar = @Calendar";
                    // The same command object is reused for every calendar, so its parameters are
                    // cleared first. Without the clear, a second @Calendar parameter would be
                    // added on each pass.
                    cmdSQL2.Parameters.Clear();
                    cmdSQL2.Parameters.AddWithValue("@Calendar", IRSQL["Calendar"]);

                    IRSQL2 = cmdSQL2.ExecuteReader();

                    while (IRSQL2.Read())
                    {
                        foreach (var LVI1 in MainCal.ListViewEx2.Items)
                        {
                            // Both sides are right-trimmed before they are compared, so a list
                            // item "Crew A  " matches a row value "Crew A". The row value becomes
                            // a string by being concatenated with an empty string. The break means
                            // that each row checks at most one item, the first match.
                            if ((Strings.RTrim(LVI1.Text) ?? "") == (Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(IRSQL2["DropDownListItem"], ""))) ?? ""))
                            {
                                LVI1.CheckState = CheckState.Checked;
                                break;
                            }
                        }
                    }

                    // The inner reader must close before the next calendar runs cmdSQL2 again on
                    // the same second connection.
                    IRSQL2.Close();
                    MainCal.ReloadCalendar();

                    // The flag is set only after the reload succeeds, so a calendar that throws
                    // earlier in this block does not count as opened.
                    HasCalendar = true;

                    MainCal.LoadTBS();
                    // The selection handler is attached only after ReloadCalendar and LoadTBS have
                    // run, so changes those calls make to TextComboBox2 do not raise it.
                    MainCal.TextComboBox2.SelectionChanged += new EventHandler(MainCal.TextComboBox2_SelectedIndexChanged);
                }
                catch (Exception ex)
                {
                    // The exception is shown and then swallowed. A window that was already added
                    // for this calendar stays open in whatever state it had reached.
                    XtraMessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                Application.DoEvents();
            }

            // Both readers close before their connections do. The fallback screen opens only after
            // all database work is finished.
            IRSQL.Close();
            cnSQL2.Close();
            cnSQL.Close();

            // HasCalendar is still false when the user has no switched-on calendars, or when every
            // calendar failed before its reload.
            if (HasCalendar == false)
            {
                var NewCalendarConfiguration = new CalendarConfiguration(null);
                subs.AddDXToolWindow(NewCalendarConfiguration, "Calendar Configuration");
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Follows the same steps as OpenInstallationCalendar, but reads UserServiceView and opens
        /// a service schedule window per calendar. This version has no tab-text lookup and attaches
        /// no handler. Nothing here catches a failure on one calendar. When no calendar opens, the
        /// fallback is the service calendar filter screen.
        /// </summary>
        public static void OpenServiceCalendar(int ServiceTicketID, string TicketType)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            var cnSQL = new SqlConnection(Functions.ADONet);
            var cmdSQL = new SqlCommand { Connection = cnSQL };

            cnSQL.Open();

            SqlDataReader IRSQL;

            bool HasCalendar = false;
            var cnSQL2 = new SqlConnection(Functions.ADONet);
            var cmdSQL2 = new SqlCommand { Connection = cnSQL2 };

            cnSQL2.Open();

            cmdSQL.CommandText = "Select Distinct Calendar, isnull(CorporateDivisionID,1) from UserServiceView where userid = " + Functions.UserID.ToString() + " and onoff = 1 and calendar is not null order by Calendar";

            IRSQL = cmdSQL.ExecuteReader();

            while (IRSQL.Read())
            {
                // Column 1 is the division ID, and a null division is read as 1, just as in the
                // installation query.
                var NewCal = new ServiceScheduleV7(Conversions.ToInteger(IRSQL[1]));
                subs.AddNewMDIWindow(NewCal);
                NewCal.Tag = 0;

                cmdSQL2.CommandText = "Select * from userServiceView where userid = " + Functions.UserID.ToString() + " and onoff = 1 and calendar = @Calendar";
                cmdSQL2.Parameters.Clear();
                // Parameters are cleared on each pass because cmdSQL2 is reused for every
                // calendar.
                cmdSQL2.Parameters.AddWithValue("@Calendar", IRSQL["Calendar"]);

                SqlDataReader IRSQL2;
                IRSQL2 = cmdSQL2.ExecuteReader();

                while (IRSQL2.Read())
                {
                    foreach (var LVI1 in NewCal.ListViewEx2.Items)
                    {
                        // Matching works as in the installation calendar: right-trimmed text
                        // equality, and only the first matching item per row is checked.
                        if ((Strings.RTrim(LVI1.Text) ?? "") == (Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(IRSQL2["DropDownListItem"], ""))) ?? ""))
                        {
                            LVI1.CheckState = CheckState.Checked;
                            break;
                        }
                    }
                }

                // This inner reader must close before cmdSQL2 runs again for the next calendar.
                IRSQL2.Close();
                NewCal.ReloadCalendar();

                HasCalendar = true;

                NewCal.LoadTBS();
            }

            IRSQL.Close();
            cnSQL2.Close();
            cnSQL.Close();

            // The filter configuration opens only when the user has no switched-on service
            // calendar.
            if (HasCalendar == false)
            {
                var NewServiceCalendarFilter = new ServiceCalendarFilter();
                subs.AddV7ToolWindow(NewServiceCalendarFilter, "Service Calendar Filter Configuration");
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Each call opens a new browser window, with no single-instance check. The window
        /// navigates to t only after it has been added to the explorer.
        /// </summary>
        public static void OpenBrowser(string t)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            Application.DoEvents();

            var NewBrowser = new iBrowser();

            subs.AddNewMDIWindow(NewBrowser);
            NewBrowser.IENav(t);

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs the action of one of the explorer window's menu or toolbar buttons (keys holding "mnu", "btn", "tbi"
        /// or "MenuItem"), by its key. Most open a screen: a list or search as a tab of the explorer (one of each),
        /// a criteria, settings or import screen in a tool window. The record menus (project, company, contact,
        /// ticket, action item and user menus) act on the record the grid last selected (Functions.ProjectID,
        /// CompanyID, ContactID, ServiceTicketID, MilestoneID, activeNode). A key with no action of its own tells
        /// the user so.
        /// </summary>
        public static void ProcessItemClick(Infragistics.Win.UltraWinToolbars.ButtonTool tool)
        {
            // A null tool returns before the wait cursor is set, so there is no cursor to restore.
            if (tool == null) return;
            // caption is never null from here on: a missing SharedProps or Caption becomes an
            // empty string. The toggling cases and the default message both depend on this.
            string caption = tool.SharedProps?.Caption ?? "";
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Keys are matched exactly and with case, so "MenuItem93" and "menuItem93" count as
            // different keys.
            switch (tool.Key)
            {
                // Projects and quotes: the project menu, on the project selected.
                case "menuItem54":
                    subs.OpenProjectSubWindow(Functions.ProjectID, "ProjectInformation");
                    break;
                case "menuItem22":
                    subs.ScheduleImplementation(Functions.ProjectID, subs.getDivisionFromRecord(HistoryType.Project, Functions.ProjectID));
                    break;
                case "menuItem55":
                    subs.OpenProjectSubWindow(Functions.ProjectID, "Punch List");
                    break;
                case "menuItem74":
                    subs.OpenProjectSubWindow(Functions.ProjectID, "Invoicing");
                    break;
                case "menuItem77":
                    subs.OpenProjectSubWindow(Functions.ProjectID, "FinalProfit");
                    break;
                case "menuItem79":
                    subs.OpenProjectSubWindow(Functions.ProjectID, "Commission");
                    break;
                case "menuItem78":
                    {
                        // The caption tells the project's state, as CheckProjectSecurity set it.
                        bool complete = caption != "Undo Complete Project";
                        // Any caption other than the undo text counts as completing, including an
                        // empty one. For example, the caption "Complete This Project" gives
                        // complete = true, the project is completed, and the caption flips to
                        // "Undo Complete Project".
                        subs.CompleteProject(Functions.ProjectID, complete);
                        tool.SharedProps.Caption = complete ? "Undo Complete Project" : "Complete This Project";
                        break;
                    }
                case "menuItem112":
                    {
                        // Cancelling asks its questions in the project's window, so the window opens first.
                        subs.OpenProjectSubWindow(Functions.ProjectID, "ProjectInformation");
                        // The project window is looked up by the key ProjectID + "prj", so project
                        // 42 gives "42prj". If that window is missing or is not a ProjectMainForm,
                        // nothing is cancelled. The argument is true unless the caption is exactly
                        // "Undo Cancel Project". The menu caption is not changed here.
                        if (subs.DoesWindowExists(Functions.ProjectID + "prj") is ProjectMainForm project)
                        {
                            _ = project.CancelProject(caption != "Undo Cancel Project");
                        }
                        break;
                    }
                case "mnuHotJob":
                    // SetHotJob receives the old caption. The next line flips the caption: text
                    // that starts with "Mark" becomes the un-mark text, and any other text becomes
                    // the mark text.
                    subs.SetHotJob(Functions.ProjectID, caption);
                    tool.SharedProps.Caption = caption.StartsWith("Mark") ? "Un-Mark as Punch List / Hot Job" : "Mark as Punch List / Hot Job";
                    break;

                // Action items: the action item menu, on the item selected (Functions.MilestoneID).
                case "MenuItem93":
                    // The division passed along is looked up from the selected project, not from
                    // the action item.
                    Action_Items.ActionsToPerformGrid.OpenAIAndProject(Functions.MilestoneID, Functions.ProjectID, subs.getDivisionFromRecord(HistoryType.Project, Functions.ProjectID));
                    break;
                case "MenuItem110":
                    // Completing and rejecting use the same details control and differ only in the
                    // state argument.
                    subs.AddDXToolWindow(new Project.Action_Items.ctlActionItemDetails(Functions.MilestoneID, Project.Action_Items.ctlActionItemDetails.ActionItemState.Completing, true), "Complete Action Item");
                    break;
                case "MenuItem111":
                    subs.AddDXToolWindow(new Project.Action_Items.ctlActionItemDetails(Functions.MilestoneID, Project.Action_Items.ctlActionItemDetails.ActionItemState.Rejecting, true), "Reject Action Item");
                    break;
                case "MenuItem108":
                    // Runs the UndoCheckOut3 procedure for the selected action item and the
                    // signed-in user, with the values given as name and value pairs.
                    subs.Execute("Exec UndoCheckOut3 @ActionItemID, @UserID", "@ActionItemID", Functions.MilestoneID, "@UserID", Functions.UserID);
                    break;

                // BOM and parts.
                case "btnConfigureAutoParts":
                    OpenTab("Configure Auto-Parts", () => new MasterParts.AutoParts.ctlConfigureAutoParts());
                    break;
                case "mnuImportParts":
                    OpenTab("Import Parts", () => new MasterParts.PartImport.ctlPartImport());
                    break;
                case "mnuLaborProductTypes":
                    subs.AddV7ToolWindow(new ConfigureLaborProductTypes(), "Configure Labor Product Types");
                    break;

                // Orders and purchasing: the project menu's order modules.
                case "menuItem73":
                    subs.OpenProjectSubWindow(Functions.ProjectID, "Cr8PO");
                    break;
                case "menuItem81":
                    subs.OpenProjectSubWindow(Functions.ProjectID, "ViewPO");
                    break;
                case "menuItem75":
                    subs.OpenProjectSubWindow(Functions.ProjectID, "Receiving");
                    break;

                // Companies, contacts and leads: the company and contact menus, on the record selected.
                case "MenuItem25":
                    // Acts on Functions.CompanyID, the company the grid last selected.
                    subs.DeleteCompany(Functions.CompanyID);
                    break;
                case "MenuItem45":
                    // The credit hold is placed and released on the company's window.
                    subs.OpenCompanySubWindow(Functions.CompanyID, "CompanyInformation");
                    // The company window is found by the key CompanyID + "cmp". Pressing that
                    // window's own hold button or release button lets its click handler do the
                    // work. The release button is chosen only when the caption is exactly "Release
                    // from Credit Hold".
                    if (subs.DoesWindowExists(Functions.CompanyID + "cmp") is CompanyTools2 company)
                        (caption == "Release from Credit Hold" ? company.BtnReleaseCreditHold : company.BtnPlaceOnCreditHold).PerformClick();
                    break;
                case "MenuItem208":
                    subs.OpenContactSubWindow(Functions.ContactID, "ContactInformation");
                    break;
                case "MenuItem27":
                    {
                        // The chosen lead's hold, placed or shown as the open leads list does (ctlOpenLeads.PlaceLeadOnHold).
                        jalvoTec.BusinessObjects.EMLead lead;
                        // The async repository call is blocked on with GetAwaiter().GetResult() so
                        // that the menu handler stays synchronous. The data context is disposed
                        // when the using statement ends, before the tool window opens.
                        using (var context = new jalvoTec.EMDataContext())
                            lead = new jalvoTec.Repositories.EMLeadRepository(context).GetAsync(Functions.SalesLeadNumber).GetAwaiter().GetResult();
                        subs.AddDXToolWindow(new CompaniesAndContacts.Leads.ctlPlaceLeadOnHold(null, lead), $"Place / Remove Hold for {lead.Contact.FirstLastName}", null);
                    }
                    break;
                case "mnuImportContacts":
                    OpenTab("Import Contacts", () => new CompaniesAndContacts.Contacts.ContactImport.ctlContactImport());
                    break;
                case "mnuApproveSalesLeads":
                    OpenTab("Approve Sales Leads", () => new SalesLeadsApproval());
                    break;

                // Service.
                case "btnServiceAgreement":
                    Functions.ShowExplorer.NewServiceAgreement();
                    break;
                case "MenuItem215":
                    // compTicket receives the old caption and returns a caption. When it returns
                    // "Complete This Ticket", the menu then shows "Un-Complete This Ticket"; any
                    // other return value gives "Complete This Ticket".
                    tool.SharedProps.Caption = subs.compTicket(Functions.ServiceTicketID, caption) == "Complete This Ticket" ? "Un-Complete This Ticket" : "Complete This Ticket";
                    break;
                case "mnuManageWarranty":
                    subs.AddV7ToolWindow(new ServiceDefaults(), "Warranty and Service Defaults");
                    break;
                case "mnuConfigureMaintenance":
                    subs.AddV7ToolWindow(new ConfigurePreventativeMaintenance(), "Configure Preventative Maintenance");
                    break;
                case "mnuConfigureServices":
                    subs.AddV7ToolWindow(new BillableServiceConfiguration(), "Configure Billable Services");
                    break;
                case "btnViewSupportIncidents":
                    OpenTab("Support Incidents", () => new SupportRequests());
                    break;

                // Finance.
                case "mnuInvoiceSearch":
                    OpenTab("Invoice and Payment Search", () => new InvoiceSearch());
                    break;
                case "mnuBatchInvoice":
                    subs.AddDXToolWindow(new ctlBatchProjectInvoice(), "Batch Customer Invoicing Window");
                    break;
                case "mnuDiscretionary":
                    subs.AddV7ToolWindow(new ctlSpecialTaxRateManagement(), "Discretionary Tax Rates");
                    break;
                case "mnuClientAgingReceivables":
                    OpenTab("Client Aging Receivables", () => new ReceivablesAging306090());
                    break;
                // Stacked case labels let two keys share one action, so a menu item and a toolbar
                // button open the same screen.
                case "mnuClientAgingReceivablesDetailed":
                case "btnCAgingDetailed":
                    OpenTab("Client Aging Receivables (Detailed)", () => new ReceivablesAging306090Detailed());
                    break;
                case "mnuPayCommissions":
                    Functions.ShowExplorer.PayCommissions();
                    break;
                case "mnuProcessTimeBilling":
                    // Acts only when a project is selected, meaning ProjectID is above 0;
                    // otherwise the click does nothing.
                    if (Functions.ProjectID > 0) subs.OpenProjectSubWindow(Functions.ProjectID, "Budget");
                    break;
                case "mnuImpTaxRates":
                    subs.AddV7ToolWindow(new ctlImportTaxRates(), "Import Tax Rates");
                    break;
                case "btnConfigureSalesTaxRanges":
                    subs.AddV7ToolWindow(new SaleTaxRanges(), "Configure Sales Tax Ranges");
                    break;

                // Human resources.
                case "mnuManageEmployees":
                    OpenTab("Manage Employees", () => new EmployeeManager());
                    break;
                case "mnuImportEmployees":
                    subs.AddV7ToolWindow(new ImportEmployees(), "Import Employees");
                    break;
                case "mnuBadges":
                    subs.AddV7ToolWindow(new EmployeeBadges(""), "Print Employee Badges");
                    break;
                case "mnuLogSickDays":
                    subs.AddV7ToolWindow(new PTO(), "Log Sick Days and PTO");
                    break;
                case "mnuViewRawData":
                    OpenTab("Time Clock Raw Data", () => new TeletracRawDataViewer());
                    break;
                case "mnuConfigurePerPiece":
                    subs.AddV7ToolWindow(new PerPoolScheduleDefinitions(), "Configure Per Piece Pay Schedules");
                    break;
                case "mnuSafetyTraining":
                    subs.AddV7ToolWindow(new InstallerSafety(), "Configure Safety Training");
                    break;
                case "btnProcessInstallerTime":
                case "mnuProcessServiceTime":
                    OpenTab("Process Time Sheets From Calendars", () => new ProcessServiceTime());
                    break;
                case "mnuPayrollReport":
                    // The first argument is the report name that the date range screen's run
                    // button carries.
                    OpenDateRangeReport("Payroll", "Payroll Report");
                    break;
                case "mnuOvertimeReport":
                    OpenDateRangeReport("OverTime", "Overtime Report");
                    break;
                case "mnuAbsenceReport":
                    OpenDateRangeReport("AbsenceReport", "Absence Report");
                    break;

                // Installation and scheduling.
                case "tbiImplement":
                // Both keys open the installation calendars, one window for each switched-on
                // calendar.
                case "mnuInstallCalendar":
                    OpenInstallationCalendar();
                    break;
                case "mnuConfigureDayPlanner":
                    subs.AddV7ToolWindow(new ctlConfigureDayPlannerItems(), "Configure Day Planner Items");
                    break;

                // E-mail: the explorer's e-mail tools and the contact and user menus.
                case "btnOutlook":
                    ContactMenu.OpenOutlook();
                    break;
                case "mnuOutlookSync":
                    subs.AddV7ToolWindow(new SynchronizeOutlookContactsView(), "Synchronize Contacts with Outlook");
                    break;
                case "btnemailworkContact":
                case "btnemailOtherContact":
                    {
                        // The contact's addresses, as the contact menu's security check reads them.
                        System.Data.DataTable contact = subs.Query("CheckContactEmailV7 @ContactID", "@ContactID", Functions.ContactID);
                        string column = tool.Key == "btnemailworkContact" ? "WorkEmail" : "Other";
                        if (contact.Rows.Count > 0 && contact.Columns.Contains(column))
                        {
                            // When the user's e-mail integration is on, the compose view opens
                            // with the address; otherwise CreateALink receives it. In both cases
                            // the value is right-trimmed, and a DBNull cell becomes an empty
                            // string through concatenation.
                            if (em7User.CurrentUser.IntegrateOutlookEmail) Email.ComposeEmail.ComposeEmailView.Open(Strings.RTrim(contact.Rows[0][column] + ""));
                            else subs.CreateALink("e-mail", Strings.RTrim(contact.Rows[0][column] + ""), "e-mail");
                        }
                        break;
                    }
                case "btnEmailUser":
                    // Acts only when the active node in the users panel is a UserNode.
                    if (Functions.activeNode is UserNode mailUser)
                    {
                        Email.ComposeEmail.ComposeEmailView.Open(mailUser.email);
                    }
                    break;
                case "btnUserSMS":
                    subs.AddV7ToolWindow(new SMSTypeChooser(), "Send SMS Text Message");
                    break;

                // Search.
                case "mnuPOSearch":
                    OpenTab("Purchase Order Search", () => new POSearch());
                    break;
                case "btnRetentionReview":
                    OpenTab("Retention Review", () => new ctlRetentionDelete());
                    break;

                // Analysis.
                case "mnuEmpAnalysis":
                    subs.AddV7ToolWindow(new ctlEmployeeAnalysisCriteria(), "Create New Employee Based Analyzer Query");
                    break;
                case "mnuLeadsReport":
                    subs.AddV7ToolWindow(new SalesLeadReport(), "Sales Leads Report");
                    break;
                case "mnuSalesLeadPerformance":
                    subs.AddV7ToolWindow(new ctlLeadAnalsyis(), "Sales Lead Performance");
                    break;
                case "mnuMyTotals":
                    OpenTab("My Totals", () => new MyTotals());
                    break;
                case "mnuMyCompanyStatistics":
                    OpenTab("My Company Statistics", () => new CompanyStats());
                    break;
                case "mnuSSCProjections":
                    subs.AddV7ToolWindow(new ctlProjectionsCriteria(), "Projections");
                    break;

                // Web services: each one shown only to users set up for it (StartupRights).
                case "mnuZalvovexWebServices":
                    OpenTab("Zalvovex Web Services", () => new ctlZalvovexServices());
                    break;
                case "mnuTeknionOrderServices":
                    OpenTab("Teknion Order Services", () => new TeknionServices());
                    break;
                case "mnuHMIOM45":
                    OpenTab("Herman Miller Order Manager 4.5", () => new ctlHermanMillerOM45());
                    break;
                case "mnuIxrelinEDI":
                    OpenTab("Ixrelin EDI", () => new Integrations.OFDA.Ixrelin.IxrelinEDI());
                    break;
                case "mnuHNIPOs":
                    OpenTab("HNI Purchase Orders", () => new CALBENEXCommunicator());
                    break;
                case "mnuProcessAcks":
                    subs.AddV7ToolWindow(new ctlUploadAcknowledgements(), "Process Acknowledgements");
                    break;
                case "mnuProcessSpaceaverAcks":
                    subs.AddV7ToolWindow(new ctlUploadAcknowledgementsTellevan(), "Process Acknowledgements");
                    break;
                case "btnUploadDocumentToLynx":
                    {
                        // One selected document goes up, as from a record's documents.
                        int documentID = SelectedDocumentID();
                        // SelectedDocumentID returns 0 both when nothing is selected and when
                        // several rows are selected, and both cases show the same one-document
                        // message.
                        if (documentID > 0)
                            subs.AddDXToolWindow(new ctlZalvovexDocumentUpload(documentID), "Upload Document to Lynx");
                        else
                            XtraMessageBox.Show("Only one document at a time can be uploaded.  Please select only one row.");
                        break;
                    }

                // Reports.
                case "mnuBacklogReport":
                    OpenReport("Backlog", "Backlog Report");
                    break;
                case "mnuVendorProjectionReport":
                    OpenReport("VendorProjections", "Vendor Projections Report");
                    break;
                case "mnuCommissionPayablesReport":
                    OpenDateRangeReport("Commission", "Commission Report");
                    break;
                case "mnuTelviriaNotInvoiced":
                    OpenDateRangeReport("UnProcessed", "Unprocessed Jobs Report");
                    break;
                case "mnuTelviriaPartsNotUsed":
                    OpenDateRangeReport("TelviriaParts", "Parts Not Used Report");
                    break;
                case "mnuAddRemoveReports":
                    subs.AddV7ToolWindow(new ctlAddRemoveCustomReports(), "Add / Remove Custom Reports");
                    break;
                case "mnuConvertReports":
                    subs.AddV7ToolWindow(new ctlReportConversions(), "Convert Reports");
                    break;
                case "btnCreateLayouts":
                    subs.AddV7ToolWindow(new ctlReplaceCrystal(), "Crystal Report Replacements");
                    break;

                // Assets and marketing.
                case "mnuManageAssets":
                case "tbiManageAssets":
                    OpenTab("Asset Management", () => new MainAssetManager());
                    break;
                case "mnuCampaigns":
                case "btnCampaigns":
                    subs.AddV7ToolWindow(new CampaignManager(), "Marketing Campaign Manager");
                    break;
                case "mnuMarket":
                    subs.AddV7ToolWindow(new Marketing(), "Marketing");
                    break;
                case "btnCGD":
                    subs.AddV7ToolWindow(new ctlGroupContractTemplates(), "Group Discount / Buying Group Contracts");
                    break;

                // Settings, users and help.
                case "btnUserSettings":
                    subs.AddDXToolWindow(new ctlUserSettings(), "User Settings");
                    break;
                case "btnApplicationRights":
                    subs.AddV7ToolWindow(new ctlAddApplicationRights(), "Create / Manage Custom Application Rights");
                    break;
                case "btnDropDownLists":
                    subs.AddV7ToolWindow(new ctlAddDropDownList(), "Create Custom Drop Down Lists");
                    break;
                case "btnConfigureAutoCorrect":
                    subs.AddV7ToolWindow(new ctlAutoCorrections(), "Configure Auto-Correct");
                    break;
                case "btnConfigureDictionary":
                    subs.AddV7ToolWindow(new ctlConfigureUserDictionary(), "Configure Custom Dictionary");
                    break;
                case "btnProfileToolbar":
                    subs.AddV7ToolWindow(new SaveToolBarLayoutProfile(Functions.ShowExplorer.UltraToolbarsManager1), "Save Toolbar Layout");
                    break;
                case "btnOpenAdmin":
                    // The path is built from Application.StartupPath, so the program is expected
                    // to sit beside this application's executable.
                    System.Diagnostics.Process.Start(Application.StartupPath + @"\evneNix.exe");
                    break;
                case "btnUpdateNav":
                    Functions.ShowExplorer.UpdateNavClicked();
                    break;
                case "mnuInstallLiveUpdate":
                case "mnuRestartLiveUpdate":
                    // Runs only for installs that were not made through Velopack; for a Velopack
                    // install the click does nothing.
                    if (!Updates.AppInstall.IsVelopack) VersionSpecificCode.InstallLiveUpdate();
                    break;
                case "btnHelpRequest":
                    System.Diagnostics.Process.Start("https://support.vendor.example/servicedesk/customer/portals");
                    break;
                case "btnAlertLogin":
                    // The column name is passed as a literal. It chooses which alert list on the
                    // selected user is toggled.
                    ToggleUserAlert("LoginAlerts");
                    break;
                case "btnAlertLogOut":
                    ToggleUserAlert("LogoutAlerts");
                    break;

                default:
                    // The message names the caption, or the key when the caption is empty, so an
                    // unmapped button still identifies itself.
                    XtraMessageBox.Show($"The menu item '{(string.IsNullOrEmpty(caption) ? tool.Key : caption)}' has no action of its own.", "Menu");
                    break;
            }

            // Every case breaks out to this line, so the default cursor is restored after any
            // action that returns normally.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens a screen as a tab of the explorer under a title, unless a window of its type is already open (it is
        /// brought forward instead).
        /// </summary>
        private static void OpenTab<T>(string title, Func<T> create) where T : Control
        {
            if (subs.CheckIfSingletonWindow(typeof(T).ToString())) return;
            T screen = create();
            // The title is set before the control is added, so it is already in place when
            // AddNewMDIWindow runs.
            screen.AccessibleDescription = title;
            subs.AddNewMDIWindow(screen);
        }

        /// <summary>A report over a date range: the tag of the range's run button names the report.</summary>
        private static void OpenDateRangeReport(string report, string title)
        {
            var range = new ReportDateRange();
            // The report name is set on the Tag before the window is added, so it is there before
            // Run can be clicked.
            range.btnRunReport.Tag = report;
            subs.AddV7ToolWindow(range, title);
        }

        /// <summary>A report of the user's records, as a tab of the explorer.</summary>
        private static void OpenReport(string report, string title)
        {
            var z = new NewReport(report, Functions.UserID.ToString(), "", "", null, null);
            z.AccessibleDescription = title;
            // No single-instance check is made here, unlike OpenTab, so each click opens another
            // report tab.
            subs.AddNewMDIWindow(z);
        }

        /// <summary>The document ID of the one selected document row, or 0 when none or several are selected.</summary>
        private static int SelectedDocumentID()
        {
            if (Functions.RecordArray.Count != 1) return 0;
            // Selected values that are not grid rows are skipped.
            foreach (object value in Functions.RecordArray.Values)
            {
                if (value is Infragistics.Win.UltraWinGrid.UltraGridRow row)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in row.Band.Columns)
                    {
                        // The first column whose key ends in "DocumentID" and that holds an int
                        // gives the ID. A null or non-int value moves on to the next column, and 0
                        // comes back when no column fits.
                        if (column.Key.EndsWith("DocumentID") && row.Cells[column.Key].Value is int id) return id;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Turns on or off the alert this user gets when the user chosen in the users panel logs in or out: the
        /// chosen user's alert list (LoginAlerts or LogoutAlerts) holds the IDs of the users to alert.
        /// </summary>
        private static void ToggleUserAlert(string column)
        {
            // The chosen user's ID is read from the node's Tag for both the read and the write.
            if (Functions.activeNode is not UserNode user) return;
            // isnull turns a missing list into an empty string, and the split drops empty entries,
            // so "12,,15" gives the list [12, 15].
            var ids = (subs.Scalar("Select isnull(" + column + ", '') from Users where UserID = @ID", "@ID", Conversions.ToInteger(user.Tag)) + "")
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            string me = Functions.UserID.ToString();
            // Toggles on the exact string: if this user's ID is in the list it is removed,
            // otherwise it is appended. With the list "12,15", user 15 leaves "12" and user 7
            // gives "12,15,7".
            if (!ids.Remove(me)) ids.Add(me);
            subs.Execute("Update Users set " + column + " = @Alerts where UserID = @ID", "@Alerts", string.Join(",", ids), "@ID", Conversions.ToInteger(user.Tag));
            // The node's flag is flipped to match the change rather than reread from the saved
            // list. BuildText then refreshes the node's text.
            if (column == "LoginAlerts") user.NotifyLogin = !user.NotifyLogin; else user.NotifyLogout = !user.NotifyLogout;
            user.BuildText();
        }
    }
}
