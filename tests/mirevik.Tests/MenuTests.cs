using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using evneNix.Tests;
using Infragistics.Win.UltraWinToolbars;
using jalvoTec;
using mirevik;
using mirevik.Tests;
using Xunit;

// The explorer's menu keys (Main's ToolClick → NewMenuStuff.ProcessItemClick), one per menu group, and the
// newer explorer's (MainForm) items, clicked on the main window as the login opens it.
[Collection("Screens")]
public class MenuTests : IDisposable
{
    private readonly Main main;

    public MenuTests()
    {
        main = MainWindow.Open("Manage Employees Using HR Package", "Can Run Payroll, Overtime and Absence Reports", "Figure Commissions",
            "Commission Values are visible in grids", "Manage Service Agreements", "Process Time Sheets From Calendars", "Can Run My Statistics",
            "Can Process Time & Materials from Time/Billing Services onto Invoices",
            "Can Configure and Analyze Marketing Campaigns", "User Can Configure Auto-Parts In BOM Window");
        // The login reads the user's divisions from SQL Server, which cannot be had: the user has none.
        typeof(em7User).GetField("_corporatedivisions", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .SetValue(em7User.CurrentUser, new CorporateDivisionCollection());
        // So are its drop-down lists, read after the window opens.
        try { ddlists.CreateDDLists(new System.Data.SqlClient.SqlConnection(Functions.ADONet)); }
        catch (System.Data.SqlClient.SqlException) { }
    }

    public void Dispose()
    {
        Functions.olApp = null;
        Functions.activeNode = null;
        Functions.SalesLeadNumber = 0;
        MainWindow.Dispose(main);
    }

    [Theory]
    // BOM and parts
    [InlineData("btnConfigureAutoParts", "Configure Auto-Parts", typeof(mirevik.MasterParts.AutoParts.ctlConfigureAutoParts))]
    // Installation and scheduling
    [InlineData("btnProcessInstallerTime", "Process Time Sheets From Calendars", typeof(ProcessServiceTime))]
    // Search: the documents past their retention date
    [InlineData("btnRetentionReview", "Retention Review", typeof(ctlRetentionDelete))]
    // Analysis
    [InlineData("mnuMyCompanyStatistics", "My Company Statistics", typeof(CompanyStats))]
    // Web services
    [InlineData("mnuTeknionOrderServices", "Teknion Order Services", typeof(TeknionServices))]
    // Assets
    [InlineData("mnuManageAssets", "Asset Management", typeof(MainAssetManager))]
    public void A_list_key_opens_its_screen_as_one_tab_of_the_explorer(string key, string title, Type screen)
    {
        Form tab = Click(key).Single();
        Assert.Same(main, tab.MdiParent);
        Assert.Equal(title, tab.Text);
        Assert.IsType(screen, Hosted(tab).First(c => c.GetType() == screen));

        // A second click brings the open tab forward instead of opening another.
        Assert.Empty(Click(key));
    }

    // My Company Statistics opens with no salespeople listed: its Check All button then runs no statistics.
    [Fact]
    public void Check_all_on_my_company_statistics_with_no_salespeople_runs_nothing()
    {
        var stats = (CompanyStats)Hosted(Click("mnuMyCompanyStatistics").Single()).First(c => c is CompanyStats);
        var checkAll = ScreenRunner.Field<Infragistics.Win.Misc.UltraButton>(stats, "_Button1");

        ScreenRunner.Run(checkAll.PerformClick);

        Assert.Equal("Un-Check All", checkAll.Text);
        Assert.Empty(ScreenRunner.Messages);
    }

    [Theory]
    // Finance: the commissions are paid over a date range
    [InlineData("mnuPayCommissions", "Pay Commissions", "Pay Commissions")]
    // Human resources
    [InlineData("mnuPayrollReport", "Payroll Report", "Payroll")]
    // Reports
    [InlineData("mnuCommissionPayablesReport", "Commission Report", "Commission")]
    public void A_report_key_opens_the_date_range_of_its_report(string key, string title, string report)
    {
        Form window = Click(key).Single();
        Assert.Same(main, window.Owner);
        Assert.Equal(title, window.Text);
        Assert.Equal(report, ScreenRunner.Field<Infragistics.Win.Misc.UltraButton>(Hosted(window).OfType<ReportDateRange>().Single(), "btnRunReport").Tag);
    }

    [Theory]
    // Assets and marketing
    [InlineData("mnuMarket", "Marketing", typeof(Marketing))]
    // Settings
    [InlineData("mnuConfigureDayPlanner", "Configure Day Planner Items", typeof(ctlConfigureDayPlannerItems))]
    public void A_settings_key_opens_its_screen_in_a_tool_window(string key, string title, Type screen)
    {
        Form window = Click(key).Single();
        Assert.Same(main, window.Owner);
        Assert.Equal(title, window.Text);
        Assert.Single(Hosted(window), c => c.GetType() == screen);
    }

    // Service: a new service agreement for the company the explorer has chosen.
    [Fact]
    public void The_service_agreement_key_starts_an_agreement_for_the_chosen_company()
    {
        Functions.CompanyID = 12;
        var agreement = (MainSAGWindow)Click("btnServiceAgreement").Single();
        Assert.Same(main, agreement.MdiParent);
        Assert.Equal("0SAG", agreement.Tag);
        Assert.Equal(12, agreement.CompID);
    }

    // Finance: time billing opens on the budget of the project the explorer has chosen; with none chosen it opens nothing.
    [Fact]
    public void The_time_billing_key_with_no_project_chosen_opens_nothing()
    {
        Functions.ProjectID = 0;
        Assert.Empty(Click("mnuProcessTimeBilling"));
        Assert.Empty(ScreenRunner.Messages);
    }

    // Orders and purchasing: the project menu's purchase orders open as a tab of the chosen project's window. The tab's
    // Load ends by reading its saved layout from SQL Server, which is not here.
    [Fact]
    public void The_purchase_orders_key_opens_the_chosen_projects_purchase_orders()
    {
        StoreAcme();
        Functions.ProjectID = 7;
        Form project = Click("menuItem81", stopsAtSqlServer: true).Single();
        Assert.Same(main, project.MdiParent);
        Assert.Equal("7prj", project.Tag);
        BaseDocument tab = ScreenRunner.Field<TabbedView>(project, "TabbedView1").Documents.Cast<BaseDocument>().Single();
        Assert.Equal("Purchase Orders", tab.Caption);
        Assert.Equal(7, Assert.IsType<ctlPurchaseOrders>(tab.Control).Tag);
    }

    // Companies and contacts: the contact menu opens the chosen contact's window, named for the contact. Its Load ends
    // by adding the contact to the user's recent records in SQL Server, which is not here.
    [Fact]
    public void The_contact_key_opens_the_chosen_contacts_window()
    {
        StoreAcme();
        Functions.ContactID = 3;
        Form contact = Click("MenuItem208", stopsAtSqlServer: true).Single();
        Assert.IsType<MainContactWindow>(contact);
        Assert.Same(main, contact.MdiParent);
        Assert.Equal("3cnt", contact.Tag);
        Assert.Equal("Ms. Pat Lee - Acme", contact.Text);
    }

    // Leads: the contact menu's lead hold item opens the chosen lead's hold, as the open leads list opens it.
    [Fact]
    public void The_lead_hold_key_opens_the_chosen_leads_hold()
    {
        StoreAcme();
        using (var context = new EMDataContext())
        {
            context.Add(new SalesLeads { SalesLeadId = 5, ContactId = 3, LeadNumber = "L5", Salesperson = "Pat Lee", UserId = 1 });
            context.SaveChanges();
        }
        Functions.SalesLeadNumber = 5;
        Form window = Click("MenuItem27").Single();
        Assert.Same(main, window.Owner);
        Assert.Equal("Place / Remove Hold for Pat Lee", window.Text);
        Assert.Single(Hosted(window).OfType<mirevik.CompaniesAndContacts.Leads.ctlPlaceLeadOnHold>());
    }

    // Companies: the company menu's credit hold is placed by the company's window's own Place on Credit Hold button: the
    // window's record then holds the hold and the window offers its release. That record is all the first commit's hold
    // changes (CompanyTools2.UpdateOverViewDTValue): nothing goes through the data layer or to SQL Server. The window
    // and its Company Information tab read the record from SQL Server (raw T-SQL), which is not here: the company's
    // window is kept open past those reads, with the record its read gives.
    [Fact]
    public void The_credit_hold_key_places_the_chosen_company_on_hold()
    {
        var company = (CompanyTools2)FormatterServices.GetUninitializedObject(typeof(CompanyTools2));
        var information = (frmCompanyView)FormatterServices.GetUninitializedObject(typeof(frmCompanyView));
        ScreenRunner.Run(() =>
        {
            Assert.IsType<SqlException>(Record.Exception(() => typeof(CompanyTools2).GetConstructor(new[] { typeof(int) }).Invoke(company, new object[] { 2 })).InnerException);
            foreach (string column in new[] { "CompanyName", "LocationName", "WebSite", "MainPhone", "CreatedBy", "Status" }) company.OverViewDT.Columns.Add(column);
            company.OverViewDT.Columns.Add("OnCreditHold", typeof(int));
            company.OverViewDT.Columns.Add("CreateDate", typeof(DateTime));
            company.OverViewDT.Rows.Add("Acme", "Main", "", "", "Test User", "Active", 0, DateTime.Today);
            typeof(CompanyTools2).GetMethod("CreateColumnHash", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(company, null);
            company.Tag = "2cmp";
            company.MdiParent = main;
            company.Show();
            Assert.IsType<SqlException>(Record.Exception(() => typeof(frmCompanyView).GetConstructors().Single().Invoke(information, new object[] { company, company.OverViewDT.Rows[0] })).InnerException);
            company.CreateNewTab(information, "Company Information", "qtCompanyInformation");
        });
        Functions.CompanyID = 2;

        Assert.Empty(Click("MenuItem45"));
        Assert.Equal(1, company.GetValueFromOverViewDT("OnCreditHold"));
        Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Always, ScreenRunner.Field<DevExpress.XtraBars.BarItem>(company, "BtnReleaseCreditHold").Visibility);
        Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Never, ScreenRunner.Field<DevExpress.XtraBars.BarItem>(company, "BtnPlaceOnCreditHold").Visibility);
    }

    // A key whose job first reads SQL Server (raw T-SQL), which is not here, stops at that step before any window opens:
    // the action item menu's Check Out reads the project's division (as the explorer's grid does), then opens and checks
    // out the milestone (ActionsToPerformGrid.OpenAIAndProject, OpenMilestone and CheckOutMilestone); the badges list
    // the employees to print (EmployeeBadges("")).
    [Theory]
    [InlineData("MenuItem93", "subs.getDivisionFromRecord")]
    [InlineData("mnuBadges", "EmployeeBadges..ctor")]
    public void A_key_whose_job_first_reads_SQL_Server_stops_there(string key, string step)
    {
        UltraToolbarsManager tools = MainWindow.Tools(main);
        Form[] before = Windows();
        Exception stop = Record.Exception(() => ScreenRunner.Run(() => tools.PerformToolClick(tools.Tools[key])));
        Assert.IsType<SqlException>(stop);
        Assert.Contains(step, stop.StackTrace);
        Assert.Empty(Windows().Except(before));
    }

    // E-mail: the users panel's e-mail item composes, through Outlook, a message to the user chosen there.
    [Fact]
    public void The_email_user_key_composes_a_message_to_the_chosen_user()
    {
        Functions.olApp = (Microsoft.Office.Interop.Outlook.Application)new OutlookProxy(typeof(Microsoft.Office.Interop.Outlook.Application)).GetTransparentProxy();
        Functions.activeNode = new UserNode(2) { email = "pat@example.com" };

        Form window = Click("btnEmailUser").Single();
        Assert.Equal("Compose New e-mail", window.Text);
        Assert.Equal("pat@example.com", ScreenRunner.Field<TextBox>(Hosted(window).OfType<MailItemSend>().Single(), "radTo").Text);
    }

    // The launch pad drops down from its tool; its breakout button opens one in a window of its own.
    [Fact]
    public void The_launch_pads_breakout_opens_the_launch_pad()
    {
        var pad = (PopupControlContainerTool)MainWindow.Tools(main).Tools["popLaunchPad"];
        Assert.Single(pad.Control.Controls.OfType<ctlLaunchingPad>());

        Form[] before = Windows();
        ScreenRunner.Run(ScreenRunner.Field<Infragistics.Win.Misc.UltraButton>(main, "btnLaunchpadBreakout").PerformClick);
        Form window = Windows().Except(before).Single();
        Assert.Equal("Launch Pad", window.Text);
        Assert.Single(Hosted(window).OfType<ctlLaunchingPad>());
    }

    // The launch pad's Manage Employees tile, clicked in its drop-down by a user with the HR right, opens the employee
    // manager (as the explorer's Human Resources does). Its constructor first reads the enabled users from SQL Server (raw
    // T-SQL), which is not here: the click stops there, its error going to the program's exception handler as an error in
    // a window message does, and no window opens.
    [Fact]
    public void The_launch_pads_manage_employees_tile_starts_the_employee_manager_which_first_reads_SQL_Server()
    {
        Button launchPad = ScreenRunner.Field<Control>(main, "_Main_Toolbars_Dock_Area_Top").Controls.OfType<Button>().Single(b => b.Text.StartsWith("Launch Pad"));
        ScreenRunner.Run(launchPad.PerformClick);
        Control pad = ((PopupControlContainerTool)MainWindow.Tools(main).Tools["popLaunchPad"]).Control;
        Button tile = Hosted(pad).OfType<Button>().Single(b => b.Text == "Manage Employees");
        Assert.True(pad.ClientRectangle.Contains(pad.RectangleToClient(tile.RectangleToScreen(tile.ClientRectangle))));

        Form[] before = Windows();
        Exception stop = Record.Exception(() => ScreenRunner.Run(tile.PerformClick));
        Assert.IsType<SqlException>(stop);
        Assert.Contains("EmployeeManager..ctor", stop.StackTrace);
        Assert.Empty(Windows().Except(before));
    }

    // A key that names no job of its own (the licence tool among them) only says so.
    [Fact]
    public void A_key_with_no_job_says_so()
    {
        Assert.Empty(Click("btnAddLicenses"));
        Assert.Equal(new[] { "Menu: The menu item 'Add Licenses' has no action of its own." }, ScreenRunner.Messages);
    }

    // Inventory, from the newer explorer's accordion: its items open as documents of that window.
    [Fact]
    public void The_explorers_inventory_item_opens_the_inventory()
    {
        Form[] before = Windows();
        ScreenRunner.Invoke(Functions.NewMainForm, "accInventoryItems_Click", null, EventArgs.Empty);
        Form document = Windows().Except(before).Single();
        Assert.Same(Functions.NewMainForm, document.MdiParent);
        Assert.Equal("Inventory Items", document.Text);
        Assert.Single(Hosted(document).OfType<InventoryModule>());
    }

    // Scheduling, from the newer explorer's bar: the day planner opens as the login opens it (Main.LoadDayPlanner), only
    // for a user with planner items, which it counts on SQL Server (not here): the click stops there and opens nothing.
    [Fact]
    public void The_explorers_day_planner_item_first_counts_the_users_planner_items()
    {
        Form[] before = Windows();
        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Invoke(Functions.NewMainForm, "barDayplannerViewer_ItemClick", null, null)));
        Assert.Empty(Windows().Except(before));
    }

    // Human resources, from the newer explorer's accordion: a user without the HR right is told so, as on the launch pad.
    [Fact]
    public void The_explorers_human_resources_item_refuses_a_user_without_the_HR_right()
    {
        jalvoTec.BusinessObjects.Globals.LoggedInUser.GrantedUserRights.Remove("Manage Employees Using HR Package");
        Form[] before = Windows();
        ScreenRunner.Invoke(Functions.NewMainForm, "accHumanResources_Click", null, EventArgs.Empty);
        Assert.Empty(Windows().Except(before));
        Assert.Equal(new[] { "mirevik: You do not have the right to manage employees. Please see your administrator if you feel you should have this right." }, ScreenRunner.Messages);
    }

    // Clicks the key's tool as its menu item does, and gives the windows that opened. A screen that stops at a read or
    // write of SQL Server stops there, as the program's exception handler lets it.
    private Form[] Click(string key, bool stopsAtSqlServer = false)
    {
        UltraToolbarsManager tools = MainWindow.Tools(main);
        Form[] before = Windows();
        if (stopsAtSqlServer)
            Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Run(() => tools.PerformToolClick(tools.Tools[key]))));
        else
            ScreenRunner.Run(() => tools.PerformToolClick(tools.Tools[key]));
        return Windows().Except(before).ToArray();
    }

    // Acme (company 2 of division 1), its contact Pat Lee (3) and its project Lobby (7), in the window's database.
    private static void StoreAcme()
    {
        using (var context = new EMDataContext())
        {
            context.AddRange(new jalvoTec.CorporateDivision { CorporateDivisionId = 1, Name = "Main" }, new ZipCodes { ZipCodeId = 1, ZipCode = "10001" },
                new Companies { CompanyId = 2, CompanyName = "Acme", ZipCodeId = 1, CorporateDivisionId = 1 }, new Users { UserId = 1, FullName = "Test User" },
                new Contacts { ContactId = 3, CompanyId = 2, Salutation = "Ms.", FirstName = "Pat", LastName = "Lee", UserId = 1 },
                new Projects { ProjectId = 7, ProjectName = "Lobby", CompanyId = 2, CorporateDivisionId = 1 },
                new ProjectSalesPeople { ProjectSalesPeopleId = 1, ProjectId = 7, SalesCredit = 1 }, new ProjectContacts { ProjectContactId = 1, ProjectId = 7, ContactId = 3 });
            context.SaveChanges();
        }
    }

    private Form[] Windows() => main.MdiChildren.Concat(main.OwnedForms).Concat(Functions.NewMainForm.MdiChildren).ToArray();

    private static IEnumerable<Control> Hosted(Control control)
    {
        foreach (Control child in control.Controls)
        {
            yield return child;
            foreach (Control inner in Hosted(child)) yield return inner;
        }
    }

    /// <summary>
    /// The user's Outlook (a program these machines lack): its application makes mail items, and a mail item
    /// keeps the values it is given.
    /// </summary>
    private sealed class OutlookProxy : RealProxy
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public OutlookProxy(Type type) : base(type) { }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            object result = null;
            if (call.MethodName == "CreateItem")
                result = new OutlookProxy(typeof(Microsoft.Office.Interop.Outlook.MailItem)).GetTransparentProxy();
            else if (call.MethodName.StartsWith("set_"))
                values[call.MethodName.Substring(4)] = call.InArgs[0];
            else if (call.MethodName.StartsWith("get_"))
                values.TryGetValue(call.MethodName.Substring(4), out result);
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }

    // Marketing opened from the menu shows no project's surveys, so it has no survey tab: its survey report button then
    // opens nothing.
    [Fact]
    public void Marketings_survey_report_with_no_survey_tab_opens_nothing()
    {
        var marketing = (Marketing)Hosted(Click("mnuMarket").Single()).First(c => c is Marketing);
        Form[] before = Windows();
        ScreenRunner.Run(ScreenRunner.Field<Infragistics.Win.Misc.UltraButton>(marketing, "Button3").PerformClick);
        Assert.Empty(Windows().Except(before));
        Assert.Empty(ScreenRunner.Messages);
    }
}
