using System.Linq;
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
