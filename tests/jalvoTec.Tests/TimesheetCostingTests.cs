/*
 * Passes one time entry to UpdateTimesheetCostingEntries and checks the single costing row it
 * writes. That row must carry the entry's lunch start and lunch end as its lunch out and lunch in
 * times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Xunit;

// The timesheet search screen rebuilds the costing rows of the timesheets it selected.
public class TimesheetCostingTests
{
    [Fact]
    public async Task A_costing_row_keeps_the_lunch_out_and_in_times_of_its_timesheet()
    {
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        var lunchOut = new DateTime(2026, 3, 2, 12, 0, 0);
        var lunchIn = new DateTime(2026, 3, 2, 12, 30, 0);

        // The shift runs four hours on each side of a half-hour lunch, so the lunch times fall
        // strictly inside the working day.
        await new EMEmployeeRepository(context).UpdateTimesheetCostingEntries(new List<EMTimeEntry>
        {
            new EMTimeEntry { ID = 3, EmployeeID = 1, TimeStart = lunchOut.AddHours(-4), LunchStart = lunchOut, LunchEnd = lunchIn, TimeEnd = lunchIn.AddHours(4) }
        });

        var row = context.CostingTable.Single();
        Assert.Equal((lunchOut, lunchIn), (row.LunchTimeOut.Value, row.LunchTimeIn.Value));
    }
}
