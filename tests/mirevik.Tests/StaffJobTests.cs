using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using evneNix.Tests;
using Infragistics.Documents.Excel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using jalvoTec;
using mirevik;
using mirevik.HumanResources.Employees;
using mirevik.Tests;
using Xunit;

// The time clock (EmployeeTimeClock, opened by NewMenuStuff.OpenTimeClock as the start-up window list does) on the main
// window as the login opens it: its employees are read through the data layer, its projects and tickets from SQL Server,
// which is not here; a saved entry's costing is figured on SQL Server too and stops there. The installation calendar
// (InstallCalendarv7) as the start-up window list opens it for a division. The employee manager's grid
// (EmployeeManagerGrid), which reads and saves its employees through the data layer.
[Collection("Screens")]
public class StaffJobTests : IDisposable
{
    private readonly Main main;

    public StaffJobTests()
    {
        main = MainWindow.Open("Schedule Project Installation");
        using (var context = new EMDataContext())
        {
            context.AddRange(new jalvoTec.CorporateDivision { CorporateDivisionId = 1, Name = "Main", NoDoubleTime = 0 },
                new Employees { EmployeeId = 4, FirstName = "Sam", LastName = "Cole", EmanageUserId = 1, ShowTime = 1, CorporateDivisionId = 1, OvertimeType = 0 },
                new EmployeeSalaryLookup { EmployeeSalaryId = 1, EmployeeId = 4, PaySchedule = "Regular", PayRate = 20m, ActualCostHr = 30m, EffectiveDate = DateTime.Today.AddDays(-30), DefaultPay = 1 });
            context.SaveChanges();
        }
    }

    private InstallCalendarv7 calendar;

    public void Dispose()
    {
        // Closing an installation item deletes its unsaved parts on SQL Server, which is not here.
        foreach (ctlNewInstallItem item in main.OwnedForms.SelectMany(Hosted).OfType<ctlNewInstallItem>().ToList())
        {
            Assert.IsType<SqlException>(Record.Exception(item.Dispose));
            GC.SuppressFinalize(item);
        }
        foreach (Form window in main.OwnedForms) window.Dispose();
        calendar?.Dispose();
        MainWindow.Dispose(main);
    }

    [Fact]
    public void A_time_clock_entry_is_saved_for_the_checked_employee_at_the_rates_of_the_pay_schedule()
    {
        EmployeeTimeClock clock = OpenTimeClock();
        UltraTreeNode sam = ScreenRunner.Field<UltraTree>(clock, "UltraTree1").Nodes["Employees"].Nodes.Cast<UltraTreeNode>().Single();
        Assert.Equal("4", sam.Key);
        ScreenRunner.Run(() => sam.CheckedState = CheckState.Checked);
        Assert.Equal("Regular", ScreenRunner.Field<UltraComboEditor>(clock, "cboPaySchedule").Text);

        Enter(clock, "8:00", "12:00", "12:30", "16:30");
        ScreenRunner.Field<UltraTextEditor>(clock, "txtWorkPerformed").Text = "Framing";
        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Run(ScreenRunner.Field<UltraButton>(clock, "btnSave").PerformClick)));

        using (var context = new EMDataContext())
        {
            EmployeeTime entry = context.EmployeeTime.Single();
            Assert.Equal((4, DateTime.Today, (DateTime?)DateTime.Today.AddHours(8), (DateTime?)DateTime.Today.AddHours(16.5), "Regular", "Framing"),
                (entry.EmployeeId, entry.AuditDate, entry.TimeIn, entry.TimeOut, entry.PaySchedule, entry.WorkPerformed));
            // The double-time rate is twice the schedule's rate.
            Assert.Equal(((decimal?)20m, (decimal?)30m, (decimal?)40m), (entry.PayRate, entry.ActualCostHr, entry.DoubleTimePayRate));
        }
    }

    // A division that leaves its no-double-time flag unset allows double time, as the recalculation takes it: the entry
    // is saved as for any other division.
    [Fact]
    public void A_time_clock_entry_is_saved_for_an_employee_whose_division_leaves_no_double_time_unset()
    {
        using (var context = new EMDataContext())
        {
            context.CorporateDivision.Single().NoDoubleTime = null;
            context.SaveChanges();
        }
        EmployeeTimeClock clock = OpenTimeClock();
        ScreenRunner.Run(() => ScreenRunner.Field<UltraTree>(clock, "UltraTree1").Nodes["Employees"].Nodes[0].CheckedState = CheckState.Checked);
        Enter(clock, "8:00", "12:00", "12:30", "16:30");
        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Run(ScreenRunner.Field<UltraButton>(clock, "btnSave").PerformClick)));

        using (var context = new EMDataContext())
            Assert.Equal((4, (DateTime?)DateTime.Today.AddHours(16.5)), (context.EmployeeTime.Single().EmployeeId, context.EmployeeTime.Single().TimeOut));
    }

    // The employee import as the explorer's "Import Employees" opens it, kept past its constructor's read of the
    // supervisors from SQL Server. The sheet chosen after browsing is previewed: a repeated header is one column, and a
    // zip code keeps its leading zero.
    [Fact]
    public void An_employee_sheet_with_a_repeated_header_is_previewed_with_its_zip_codes_as_written()
    {
        var import = (ImportEmployees)FormatterServices.GetUninitializedObject(typeof(ImportEmployees));
        ScreenRunner.Run(() =>
        {
            var stop = Record.Exception(() => typeof(ImportEmployees).GetConstructor(Type.EmptyTypes).Invoke(import, null));
            Assert.IsType<SqlException>((stop as TargetInvocationException)?.InnerException);
            subs.AddV7ToolWindow(import, "Import Employees");
        });
        var sheet = new Worksheet { Name = "Staff" };
        foreach (string[] values in new[] { new[] { "Name", "Zip", "Name" }, new[] { "Sam", "02134", "Cole" } })
        {
            var row = new WorksheetRow { Index = sheet.Rows.Count };
            for (int i = 0; i < values.Length; i++) row.Cells.Add(new WorksheetCell { ColumnIndex = i, Value = values[i] });
            sheet.Rows.Add(row);
        }
        var sheets = ScreenRunner.Field<UltraComboEditor>(import, "TextComboBox2");
        ScreenRunner.Run(() => { sheets.Items.Add(sheet, sheet.Name); sheets.SelectedIndex = 0; });

        var preview = (DataTable)ScreenRunner.Field<UltraGrid>(import, "ImpGrid").DataSource;
        Assert.Equal(new[] { "Name", "Zip" }, preview.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        Assert.Equal("02134", preview.Rows[0]["Zip"]);
    }

    // An entry with no pay schedule, or whose time in is after its time out, is refused with the screen's message.
    [Theory]
    [InlineData(null, "17:00", "Pay Schedule is a required field.")]
    [InlineData("Regular", "7:00", "Time In cannot be after Time Out.")]
    public void A_time_clock_entry_the_rules_refuse_is_not_saved(string schedule, string timeOut, string message)
    {
        EmployeeTimeClock clock = OpenTimeClock();
        ScreenRunner.Run(() => ScreenRunner.Field<UltraTree>(clock, "UltraTree1").Nodes["Employees"].Nodes[0].CheckedState = CheckState.Checked);
        if (schedule == null) ScreenRunner.Field<UltraComboEditor>(clock, "cboPaySchedule").SelectedIndex = -1;
        Enter(clock, "8:00", "12:00", "12:30", timeOut);

        ScreenRunner.Run(ScreenRunner.Field<UltraButton>(clock, "btnSave").PerformClick);
        Assert.Contains(message, Assert.Single(ScreenRunner.Messages));
        using (var context = new EMDataContext()) Assert.Empty(context.EmployeeTime);
    }

    // The installation calendar's New Appointment tool opens a new installation item for the day chosen on the calendar
    // (its division's default times) in a tool window; its saved form layout is read from SQL Server, so its Load stops
    // there after its lists. Saved, the item is linked to its purchase orders on SQL Server, which stops there too.
    [Fact]
    public void An_installation_item_scheduled_from_the_calendar_is_saved_for_its_project()
    {
        ctlNewInstallItem item = NewAppointment(new DateTime(2026, 5, 12));
        var projects = (System.Collections.IEnumerable)ScreenRunner.Field<DevExpress.XtraEditors.LookUpEdit>(item, "cboProjectsDropDown").Properties.DataSource;
        ScreenRunner.Run(() => ScreenRunner.Field<DevExpress.XtraEditors.LookUpEdit>(item, "cboProjectsDropDown").EditValue = projects.Cast<jalvoTec.BusinessObjects.EMProject>().Single(p => p.ID == 7));
        // The type's calendar colours are read from SQL Server.
        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Run(() => ScreenRunner.Field<DevExpress.XtraEditors.LookUpEdit>(item, "cboType").EditValue = "Install")));

        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Run(ScreenRunner.Field<DevExpress.XtraEditors.SimpleButton>(item, "btnSave").PerformClick)));
        // With no customer order chosen the item is still scheduled, after a warning.
        Assert.Contains("your item will still be scheduled", Assert.Single(ScreenRunner.Messages));
        using (var context = new EMDataContext())
        {
            ProjectInstallationSchedule saved = context.ProjectInstallationSchedule.Single();
            Assert.Equal((7, new DateTime(2026, 5, 12, 8, 0, 0), new DateTime(2026, 5, 12, 8, 15, 0), "Install", "Crew A", (int?)1),
                (saved.ProjectId, saved.StartDate, saved.EndDate, saved.InstallationType, saved.Division, saved.CorporateDivisionId));
        }
    }

    // An item that ends before it starts, or has no installation type chosen, is refused with the screen's message.
    [Theory]
    [InlineData("7:00 AM", "Your start time must be greater than your end time")]
    [InlineData("9:00 AM", "All fields are required.")]
    public void An_installation_item_the_rules_refuse_is_not_saved(string end, string message)
    {
        ctlNewInstallItem item = NewAppointment(new DateTime(2026, 5, 12));
        ScreenRunner.Field<DevExpress.XtraEditors.TimeEdit>(item, "teEnd").EditValue = end;
        ScreenRunner.Run(ScreenRunner.Field<DevExpress.XtraEditors.SimpleButton>(item, "btnSave").PerformClick);

        Assert.Contains(message, ScreenRunner.Messages.Last());
        using (var context = new EMDataContext()) Assert.Empty(context.ProjectInstallationSchedule);
    }

    // The installation calendar opened for its division loads that division's lists (the time-bound list stops at SQL
    // Server): the division box still holds the division, once, and no item of the division's intended dates; for the
    // user of a pool company (customization 2), who gets the pool lists, as for any other.
    [Theory]
    [InlineData(0)]
    [InlineData(2)]
    public void Loading_the_calendars_lists_leaves_its_division_box_holding_the_division_alone(short customizationType)
    {
        SignIn.As(new jalvoTec.Models.InitUserSettingsV7 { Userid = 1, FullName = "Test User", Istellevancustomer = customizationType });
        using (var context = new EMDataContext())
        {
            context.AddRange(new DropDownLists { DropDownListId = 3, DropDownListText = "Intended Date" },
                new DropDownListItems { DropDownListItemId = 30, DropDownListId = 3, DropDownListItemText = "Next Week", InUse = 1 },
                new CorporateDivisionDropDown { CorporateDivisionDropDownId = 4, CorporateDivisionId = 1, DropDownListItemId = 30, Active = 1 });
            context.SaveChanges();
        }
        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Run(() => calendar = new InstallCalendarv7(1))));

        var divisions = ScreenRunner.Field<UltraComboEditor>(calendar, "TextComboBox2");
        Assert.Equal(new[] { "Main" }, divisions.Items.Select(i => i.DisplayText));
        Assert.Equal(1, divisions.Value);
    }

    // The employee manager's grid (EmployeeManagerGrid): a user picked in an employee's User cell is saved as the
    // employee's linked user.
    [Fact]
    public void A_user_picked_in_the_employee_grids_user_cell_is_saved_as_the_employees_user()
    {
        using (EmployeeManagerGrid manager = OpenEmployeeManager())
        {
            var view = ScreenRunner.Field<DevExpress.XtraGrid.Views.Grid.GridView>(manager, "gridAllEmployees");
            var users = ScreenRunner.Field<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(manager, "cboGridUser");
            ScreenRunner.Run(() =>
            {
                view.FocusedRowHandle = 0;
                // The lookup gives the value of the row picked by its name, as its popup does.
                view.SetRowCellValue(0, ScreenRunner.Field<DevExpress.XtraGrid.Columns.GridColumn>(manager, "colEmployeesUser"), users.GetValueByDisplayText("Pat Lee"));
            });
            using (var context = new EMDataContext()) Assert.Equal(5, context.Employees.Single().EmanageUserId);
        }
    }

    /// <summary>Sam's record as the employee manager lists it (its text columns filled), users to link, and the manager shown.</summary>
    private static EmployeeManagerGrid OpenEmployeeManager()
    {
        using (var context = new EMDataContext())
        {
            Employees sam = context.Employees.Single();
            sam.Title = sam.PersonalEmail = sam.Address = sam.City = sam.State = sam.EmployeeCoverage = sam.Installer = "";
            sam.Phone1 = "555-0100";
            context.AddRange(new Users { UserId = 1, FullName = "Test User", UserName = "test", Password = "x", UserType = "User" },
                new Users { UserId = 5, FullName = "Pat Lee", UserName = "pat", Password = "x", UserType = "User" });
            context.SaveChanges();
        }
        var manager = new EmployeeManagerGrid();
        ScreenRunner.Run(manager.Show);
        return manager;
    }

    /// <summary>Opens division 1's installation calendar, chooses the day and clicks New Appointment: the new item's screen.</summary>
    private ctlNewInstallItem NewAppointment(DateTime day)
    {
        using (var context = new EMDataContext())
        {
            context.AddRange(new Companies { CompanyId = 2, CompanyName = "Acme" }, new Projects { ProjectId = 7, ProjectName = "Lobby", ProjectType = "Office", CompanyId = 2, CorporateDivisionId = 1 },
                new DropDownLists { DropDownListId = 1, DropDownListText = "Installation Types" }, new DropDownLists { DropDownListId = 2, DropDownListText = "Installation Schedule Divisions" },
                new DropDownListItems { DropDownListItemId = 10, DropDownListId = 1, DropDownListItemText = "Install", InUse = 1 },
                new DropDownListItems { DropDownListItemId = 11, DropDownListId = 1, DropDownListItemText = "Repair", InUse = 1 },
                new DropDownListItems { DropDownListItemId = 20, DropDownListId = 2, DropDownListItemText = "Crew A", InUse = 1 },
                new CorporateDivisionDropDown { CorporateDivisionDropDownId = 1, CorporateDivisionId = 1, DropDownListItemId = 10, Active = 1 },
                new CorporateDivisionDropDown { CorporateDivisionDropDownId = 2, CorporateDivisionId = 1, DropDownListItemId = 11, Active = 1 },
                new CorporateDivisionDropDown { CorporateDivisionDropDownId = 3, CorporateDivisionId = 1, DropDownListItemId = 20, Active = 1 });
            context.SaveChanges();
        }
        // Choosing the division loads its lists; the time-bound list (LoadTBS) is read from SQL Server.
        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Run(() => calendar = new InstallCalendarv7(1))));
        var days = ScreenRunner.Field<Infragistics.Win.UltraWinSchedule.UltraCalendarInfo>(calendar, "UltraCalendarInfo1");
        days.ActiveDay = days.GetDay(day, true);
        days.SelectedDateRanges.Clear();
        days.SelectedDateRanges.Add(day);
        var toolbar = ScreenRunner.Field<Infragistics.Win.UltraWinToolbars.UltraToolbarsManager>(calendar, "tlbMain");
        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Run(() => toolbar.PerformToolClick(toolbar.Tools["NewAppointment"]))));
        return main.OwnedForms.SelectMany(Hosted).OfType<ctlNewInstallItem>().Single();
    }

    private EmployeeTimeClock OpenTimeClock()
    {
        var openTimeClock = (Action)Delegate.CreateDelegate(typeof(Action), typeof(Main).Assembly.GetType("mirevik.NewMenuStuff").GetMethod("OpenTimeClock"));
        ScreenRunner.Run(openTimeClock);
        return Hosted(Assert.Single(main.MdiChildren)).OfType<EmployeeTimeClock>().Single();
    }

    /// <summary>Types the four times of the day's entry into their editors (the dates are the calendar's day).</summary>
    private static void Enter(EmployeeTimeClock clock, string timeIn, string lunchOut, string lunchIn, string timeOut)
    {
        ScreenRunner.Field<UltraDateTimeEditor>(clock, "txtTimeInTime").Value = DateTime.Today.Add(TimeSpan.Parse(timeIn));
        ScreenRunner.Field<UltraDateTimeEditor>(clock, "txtLunchOutTime").Value = DateTime.Today.Add(TimeSpan.Parse(lunchOut));
        ScreenRunner.Field<UltraDateTimeEditor>(clock, "txtLunchInTime").Value = DateTime.Today.Add(TimeSpan.Parse(lunchIn));
        ScreenRunner.Field<UltraDateTimeEditor>(clock, "txtTimeOutTime").Value = DateTime.Today.Add(TimeSpan.Parse(timeOut));
    }

    private static System.Collections.Generic.IEnumerable<Control> Hosted(Control control)
    {
        foreach (Control child in control.Controls)
        {
            yield return child;
            foreach (Control inner in Hosted(child)) yield return inner;
        }
    }
}

// The release notes pop-up the login opens after sign-in (ReleaseNotesPopupOpener → ReleaseNotesWindow): with no
// notes site set the fetch fails, and the window shows the notes last cached, saying they are offline. WebView2 has
// no runtime here, so the window hands the notes' page to the browser (a page with no web address opens nothing),
// counts them as seen and closes.
[Collection("Screens")]
public class StaffJobReleaseNotesTests : IDisposable
{
    private readonly string data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
    private readonly string home = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

    public StaffJobReleaseNotesTests() => Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
        if (System.IO.Directory.Exists(data)) System.IO.Directory.Delete(data, true);
    }

    [Fact]
    public void The_pop_up_shows_the_cached_notes_offline_and_counts_them_as_seen()
    {
        var saved = new DateTime(2026, 3, 2, 12, 0, 0, DateTimeKind.Utc);
        new mirevik.Updates.ReleaseNotesFileCache().Write(new mirevik.Updates.ReleaseNotesDocument { Html = "<p>Faster quotes</p>", WebUrl = "notes", FetchedAtUtc = saved });
        var opener = (mirevik.Updates.IReleaseNotesWindowOpener)Activator.CreateInstance(typeof(Main).Assembly.GetType("mirevik.ReleaseNotesPopupOpener"), new object[] { null });

        var shown = new System.Collections.Generic.List<string>();
        ScreenRunner.Run(() => opener.OpenPopup(() =>
        {
            Form window = Application.OpenForms.OfType<ReleaseNotesWindow>().Single();
            shown.Add(window.Text);
            shown.Add(ScreenRunner.Field<DevExpress.XtraEditors.LabelControl>(window, "_offline").Text);
        }));

        Assert.Equal(new[] { "e-manage|ONE Release Notes", "Offline — showing release notes saved " + saved.ToLocalTime().ToString("d") }, shown);
        Assert.Empty(Application.OpenForms.OfType<ReleaseNotesWindow>());
    }
}
