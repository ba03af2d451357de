/*
 * Tests the installation calendar's toolbar and search box. Each test builds the calendar for
 * division 1 and accepts the SqlException that building ends with. It then drives the kept
 * instance's schedule info, toolbar and search editor by field name. The tests go on to read the
 * calendar's fields, so the assignment completes before the exception, and the using block
 * disposes the window afterwards.
 */
using System;
using evneNix.Tests;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using mirevik;
using Xunit;

// The installation calendar (InstallCalendarv7, opened for a division by the start-up window list):
// its toolbar's tools move the calendar.
[Collection("Screens")]
public class CalendarToolbarTests : IDisposable
{
    public CalendarToolbarTests() => BehindLogin.SignIn();

    public void Dispose() => BehindLogin.SignOut();

    [Fact]
    public void Next_week_and_today_move_the_calendar()
    {
        InstallCalendarv7 calendar = null;
        // Choosing the division loads its lists; the time-bound list (LoadTBS) is read from SQL
        // Server, which is not here.
        Assert.IsType<System.Data.SqlClient.SqlException>(Record.Exception(() => ScreenRunner.Run(() => calendar = new InstallCalendarv7(1))));
        using (calendar)
        {
            var days = ScreenRunner.Field<UltraCalendarInfo>(calendar, "UltraCalendarInfo1");
            var toolbar = ScreenRunner.Field<UltraToolbarsManager>(calendar, "tlbMain");
            // A fixed active day gives the toolbar moves a known starting point.
            days.ActiveDay = days.GetDay(new DateTime(2024, 5, 15), true);

            ScreenRunner.Run(() => toolbar.PerformToolClick(toolbar.Tools["NextWeek"]));
            // NextWeek moves the active day on by exactly seven days.
            Assert.Equal(new DateTime(2024, 5, 22), days.ActiveDay.Date);
            // The selection then starts on the calendar's first day of the week that contains the
            // new active day.
            Assert.Equal(days.GetDateForFirstDayOfWeek(new DateTime(2024, 5, 22)), days.SelectedDateRanges[0].StartDate);

            ScreenRunner.Run(() => toolbar.PerformToolClick(toolbar.Tools["GoToToday"]));
            // GoToToday moves to the machine's current date, whatever the starting point.
            Assert.Equal(DateTime.Today, days.ActiveDay.Date);
            Assert.Empty(ScreenRunner.Messages);
        }
    }

    [Fact]
    public void The_search_box_passes_over_text_that_is_no_project_number_and_finds_the_project_typed_next()
    {
        InstallCalendarv7 calendar = null;
        Assert.IsType<System.Data.SqlClient.SqlException>(Record.Exception(() => ScreenRunner.Run(() => calendar = new InstallCalendarv7(1))));
        using (calendar)
        {
            var days = ScreenRunner.Field<UltraCalendarInfo>(calendar, "UltraCalendarInfo1");
            // An appointment whose InstallEvent tag has first argument 7; typing 7 in the search
            // box finds it.
            var job = new Appointment(new DateTime(2024, 5, 15, 9, 0, 0), new DateTime(2024, 5, 15, 11, 0, 0)) { Tag = new InstallEvent(7, 30, null, 0, 5) };
            days.Appointments.Add(job);
            var search = ScreenRunner.Field<Infragistics.Win.UltraWinEditors.UltraTextEditor>(calendar, "TextBoxEx1");

            // Text that is not a number leaves the appointment unselected and raises no message.
            search.Text = "Lobby";
            ScreenRunner.Invoke(calendar, "TextBoxEx1_KeyDown", search, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
            Assert.False(job.Selected);
            search.Text = "7";
            // A matching number selects the appointment and moves the date selection to its day.
            ScreenRunner.Invoke(calendar, "TextBoxEx1_KeyDown", search, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
            Assert.True(job.Selected);
            Assert.Equal(new DateTime(2024, 5, 15), days.SelectedDateRanges[0].StartDate);
            Assert.Empty(ScreenRunner.Messages);
        }
    }
}
