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
            days.ActiveDay = days.GetDay(new DateTime(2024, 5, 15), true);

            ScreenRunner.Run(() => toolbar.PerformToolClick(toolbar.Tools["NextWeek"]));
            Assert.Equal(new DateTime(2024, 5, 22), days.ActiveDay.Date);
            Assert.Equal(days.GetDateForFirstDayOfWeek(new DateTime(2024, 5, 22)), days.SelectedDateRanges[0].StartDate);

            ScreenRunner.Run(() => toolbar.PerformToolClick(toolbar.Tools["GoToToday"]));
            Assert.Equal(DateTime.Today, days.ActiveDay.Date);
            Assert.Empty(ScreenRunner.Messages);
        }
    }
}
