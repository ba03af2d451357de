using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using evneNix.Tests;
using mirevik;
using mirevik.Tests;
using Xunit;

// The main window (Main), as the login opens it after a good sign-in.
[Collection("Screens")]
public class MainWindowTests
{
    [Fact]
    public void The_main_window_opens_with_its_tools_drops_down_Today_and_asks_before_closing()
    {
        Main main = MainWindow.Open("Can Search Invoices and Payments");
        try
        {
            var tools = MainWindow.Tools(main);
            Assert.True(main.Visible);
            // Only reads of SQL Server stop the login's steps: a tool the code names and the window lacked
            // would end StartupRights with a NullReferenceException before its read.
            Assert.Equal(new[] { "em7User.Initialize", "new Main", "StartupRights" }, MainWindow.Stopped);
            Assert.True(tools.Tools["mnuInvoiceSearch"].SharedProps.Visible);
            Assert.False(tools.Tools["btnLogoffUsers"].SharedProps.Visible);
            Assert.False(tools.Tools["btnAddLicenses"].SharedProps.Enabled);

            Button today = ScreenRunner.Field<Control>(main, "_Main_Toolbars_Dock_Area_Top").Controls.OfType<Button>().Single(b => b.Text.StartsWith("Today"));
            ScreenRunner.Run(today.PerformClick);
            Panel todayPanel = ScreenRunner.Field<Panel>(main, "dcTodayWindow");
            Assert.Same(main, todayPanel.FindForm());
            Assert.Single(todayPanel.Controls.OfType<ctlToday>());

            Functions.AskMe = true;
            ScreenRunner.Answer = "No";
            ScreenRunner.Run(main.Close);
            Assert.Contains("Confirm Exit: Are you sure you want to exit e-manage?", ScreenRunner.Messages);
            Assert.False(main.IsDisposed);
        }
        finally
        {
            ScreenRunner.Answer = null;
            Functions.AskMe = false;
            MainWindow.Dispose(main);
        }
    }

    // Two project windows opened in the main window, and the first brought forward again: its tab raises TabSelected, whose
    // handler starts the user's time log on that window. The handler first writes the log it ends to SQL Server, which is
    // not here: that write stops (as each opening's did) and goes to the program's exception handler, as an error in a
    // window message does; so the test takes that log as written (none pending) before the window is brought forward.
    [Fact]
    public void Bringing_a_record_window_forward_starts_the_users_time_log_on_it()
    {
        Main main = MainWindow.Open();
        try
        {
            using (var db = new jalvoTec.EMDataContext())
            {
                db.AddRange(new jalvoTec.CorporateDivision { CorporateDivisionId = 1, Name = "Main" }, new jalvoTec.ZipCodes { ZipCodeId = 1, ZipCode = "10001" },
                    new jalvoTec.Companies { CompanyId = 2, CompanyName = "Acme", ZipCodeId = 1, CorporateDivisionId = 1 }, new jalvoTec.Users { UserId = 1, FullName = "Test User" },
                    new jalvoTec.Contacts { ContactId = 3, CompanyId = 2, FirstName = "Pat", LastName = "Lee", UserId = 1 });
                foreach (var (id, name) in new[] { (7, "Lobby"), (8, "Annex") })
                    db.AddRange(new jalvoTec.Projects { ProjectId = id, ProjectName = name, CompanyId = 2, CorporateDivisionId = 1 },
                        new jalvoTec.ProjectSalesPeople { ProjectSalesPeopleId = id, ProjectId = id, SalesCredit = 1 }, new jalvoTec.ProjectContacts { ProjectContactId = id, ProjectId = id, ContactId = 3 });
                db.SaveChanges();
            }
            ScreenRunner.Run(() => subs.OpenProjectSubWindow(7));
            ScreenRunner.Run(() => subs.OpenProjectSubWindow(8));
            Form lobby = main.MdiChildren.Single(f => (string)f.Tag == "7prj");

            Functions.CurrentUserLog = null;
            ScreenRunner.Run(() => subs.OpenProjectSubWindow(7));
            Assert.Same(lobby, main.ActiveMdiChild);
            Assert.Equal((7, "Project", lobby.Text), (Functions.CurrentUserLog.RecordID, Functions.CurrentUserLog.RecordType, Functions.CurrentUserLog.WindowName));
        }
        finally { MainWindow.Dispose(main); }
    }

    // New follow-ups (counted by the users' counts check, which reads SQL Server) show a desktop alert; its text is a link,
    // and clicking it drops the follow-ups panel down on the main window.
    [Fact]
    public void Clicking_the_new_follow_ups_alert_drops_the_follow_ups_panel_down()
    {
        Main main = MainWindow.Open();
        Form alert = null;
        try
        {
            typeof(Main).GetField("NewFollowUpCount", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, (short)2);
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            ScreenRunner.Run(main.FollowNoti);
            alert = Application.OpenForms.Cast<Form>().Except(before).Single();
            Assert.Equal("New Follow-Up Notification", alert.Text);

            LinkLabel text = alert.Controls.OfType<LinkLabel>().Single(l => l.Text.Contains("You have 2 new Follow-Up(s)"));
            ScreenRunner.Invoke(text, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(text.Links[0]));
            Panel followUps = ScreenRunner.Field<Panel>(main, "dcFollow");
            Assert.Same(main, followUps.Parent);
            Assert.True(followUps.Visible);
        }
        finally
        {
            alert?.Dispose();
            MainWindow.Dispose(main);
        }
    }

    // A tool window first shown inside the main window's tabs offers to undock, not to redock.
    [Fact]
    public void A_tool_window_shown_inside_the_main_window_hides_its_redock_button()
    {
        Main main = MainWindow.Open();
        try
        {
            var window = new NewToolWindow { MdiParent = main };
            ScreenRunner.Run(window.Show);
            Assert.True(ScreenRunner.Field<Infragistics.Win.Misc.UltraButton>(window, "UltraButton1").Visible);
            Assert.False(ScreenRunner.Field<Infragistics.Win.Misc.UltraButton>(window, "UltraButton13").Visible);
        }
        finally { MainWindow.Dispose(main); }
    }

    // A screen opened as a document of the newer main window starts docked, so it offers to pop out and not to dock.
    [Fact]
    public void A_document_window_opens_docked_offering_to_pop_out()
    {
        Main main = MainWindow.Open();
        try
        {
            ScreenRunner.Run(() => subs.AddNewMDIWindowDevExpress(new UserControl { Text = "Parts" }));
            dxGenericMDIWindow window = Functions.NewMainForm.MdiChildren.OfType<dxGenericMDIWindow>().Single();
            Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Always, ScreenRunner.Field<DevExpress.XtraBars.BarButtonItem>(window, "btnPopOut").Visibility);
            Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Never, ScreenRunner.Field<DevExpress.XtraBars.BarButtonItem>(window, "btnDock").Visibility);
        }
        finally { MainWindow.Dispose(main); }
    }

    [Fact]
    public void Showing_the_main_window_tells_a_waiting_update_dialog()
    {
        using (var appShown = new EventWaitHandle(false, EventResetMode.ManualReset, mirevik.Updates.UpdateDialogSignal.EventName))
        {
            Main main = MainWindow.Open();
            try { Assert.True(appShown.WaitOne(0)); }
            finally { MainWindow.Dispose(main); }
        }
    }
}

// The user's own toolbar layout of the main window, kept by subs.SaveBarLayout and read back at its next load.
[Collection("Screens")]
public class MainWindowLayoutTests
{
    [Fact]
    public void A_saved_toolbar_layout_comes_back_as_the_same_tools()
    {
        Main main = MainWindow.Open();
        string file = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "emanage", "MainToolbar.xml");
        try
        {
            var tools = MainWindow.Tools(main);
            tools.Tools["btnToday"].SharedProps.Caption = "My Day";
            tools.Tools["mnuBadges"].SharedProps.Visible = false;
            string[] saved = Layout(tools);
            subs.SaveBarLayout(tools);

            tools.Tools["btnToday"].SharedProps.Caption = "Today";
            tools.Toolbars["Tools"].Tools.Clear();
            subs.LoadToolBarLayout(tools);

            Assert.Equal(saved, Layout(tools));
            Assert.Same(ScreenRunner.Field<Panel>(main, "dcTodayWindow"), tools.Tools["btnToday"].Control);
        }
        finally
        {
            System.IO.File.Delete(file);
            MainWindow.Dispose(main);
        }
    }

    // Each tool's kind, key, caption and visibility, then each toolbar's and menu's tools by key.
    private static string[] Layout(Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tools) => tools.Tools
        .Select(t => $"{t.GetType().Name} {t.Key} {t.SharedProps.Caption} {t.SharedProps.Visible}")
        .Concat(tools.Toolbars.SelectMany(b => b.Tools.Select(t => b.Key + "/" + t.Key)))
        .Concat(tools.Tools.OfType<Infragistics.Win.UltraWinToolbars.PopupMenuTool>().SelectMany(m => m.Tools.Select(t => m.Key + "/" + t.Key)))
        .ToArray();
}
