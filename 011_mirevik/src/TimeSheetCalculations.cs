/*
 * Answers payroll questions for one employee by querying the time tables directly. It gives the
 * hours already recorded this week or earlier the same day, and the number of days worked this
 * week, for the employee time table and for the costing tables. The week methods first read the
 * payroll week start from the first GlobalSettings row, using Sunday when it is empty, and step
 * AuditDate back to midnight of that day as the lower bound. Every method opens its own connection
 * and returns one scalar. Sick and PTO rows are excluded only in the EmployeeTime queries.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using jalvoTec;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    internal static class TimeSheetCalculations
    {
        /// <summary>
        /// Sums hours recorded this week up to EndDate's midnight, excluding the time sheet being
        /// edited. With a Saturday week start and a Tuesday AuditDate, Weekday returns 4, so the
        /// start lands three days back, on Saturday.
        /// </summary>
        public static decimal LoadTimeForWeekToDate(int EmpID, DateTime EndDate, int TimeSheetID, DateTime AuditDate)
        {
            var db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            // Expects at least one settings row; with none, gs is null and reading
            // PayrollWeekStart throws. The setting must be empty or a FirstDayOfWeek name or
            // number for Enum.Parse to accept it.
            var gs = db.GlobalSettings.FirstOrDefault();
            using (var conn = new SqlConnection(Functions.ADONet))
            {
                using (var comm = new SqlCommand("", conn))
                {
                    decimal rd;
                    short DateAdjust;

                    if (string.IsNullOrEmpty(gs.PayrollWeekStart))
                    {
                        // Weekday returns 1 to 7 counted from the week start day. Negating it and
                        // adding 1 gives the offset back to the start day, e.g. 3 becomes -2. The
                        // offset is measured from and applied to AuditDate.
                        DateAdjust = (short)-Microsoft.VisualBasic.DateAndTime.Weekday(AuditDate, Microsoft.VisualBasic.FirstDayOfWeek.Sunday);
                    }
                    else
                    {
                        DateAdjust = (short)-Microsoft.VisualBasic.DateAndTime.Weekday(AuditDate,
                            (Microsoft.VisualBasic.FirstDayOfWeek)Conversions.ToInteger(
                                Enum.Parse(typeof(Microsoft.VisualBasic.FirstDayOfWeek), gs.PayrollWeekStart)));
                    }

                    // Add 1 so we can save from saturday (first day of the week) and not have it parse the day before
                    DateAdjust = (short)(DateAdjust + 1);

                    // The short-date round trip drops the time of day; the parameter below takes
                    // .Date as well.
                    DateTime SatDateTime = Convert.ToDateTime(AuditDate.AddDays(DateAdjust).ToShortDateString());
                    // A positive id excludes that clock entry from the sum; 0 or less sums every
                    // row in range.
                    if (TimeSheetID > 0)
                    {
                        // timein > start skips a row clocked in exactly at the week start's
                        // midnight, and TimeIn <= EndDate's midnight leaves out rows later on the
                        // end day. The outer isnull returns 0 when no row matches.
                        comm.CommandText = "Select isnull(sum(isnull(TotalHours,0)),0) from EmployeeTime where employeeid = @EmpID" +
                                           " and timein > @StartDate and TimeIn <= @EndDate" +
                                           " and TimeClockID <> @TimeSheetID and paidsickday = 0 and paidptoday = 0 and unpaidsickday = 0 and unpaidpto = 0";
                        comm.Parameters.AddWithValue("@TimeSheetID", TimeSheetID);
                    }
                    else
                    {
                        comm.CommandText = "Select isnull(sum(isnull(TotalHours,0)),0) from EmployeeTime where employeeid = @EmpID" +
                                           " and timein > @StartDate and TimeIn <= @EndDate" +
                                           " and paidsickday = 0 and paidptoday = 0 and unpaidsickday = 0 and unpaidpto = 0";
                    }

                    comm.Parameters.AddWithValue("@EmpID", EmpID);
                    // Dates are passed as date values at midnight, so no text parsing is involved.
                    comm.Parameters.AddWithValue("@StartDate", SatDateTime.Date);
                    comm.Parameters.AddWithValue("@EndDate", EndDate.Date);

                    conn.Open();
                    rd = Convert.ToDecimal(comm.ExecuteScalar());
                    conn.Close();

                    return rd;
                }
            }
        }

        /// <summary>
        /// Counts distinct audit days with clock-ins after the week start and strictly before
        /// EndDate's midnight, then adds 1, so with no earlier days it returns 1. Unlike
        /// LoadTimeForWeekToDate it excludes no particular entry.
        /// </summary>
        public static short LoadDaysWorkedForWeek(int EmpID, DateTime EndDate, DateTime AuditDate)
        {
            var db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var gs = db.GlobalSettings.FirstOrDefault();

            using (var conn = new SqlConnection(Functions.ADONet))
            {
                using (var comm = new SqlCommand("", conn))
                {
                    decimal rd;

                    short DateAdjust;
                    if (string.IsNullOrEmpty(gs.PayrollWeekStart))
                    {
                        DateAdjust = (short)-Microsoft.VisualBasic.DateAndTime.Weekday(AuditDate, Microsoft.VisualBasic.FirstDayOfWeek.Sunday);
                    }
                    else
                    {
                        DateAdjust = (short)-Microsoft.VisualBasic.DateAndTime.Weekday(AuditDate,
                            (Microsoft.VisualBasic.FirstDayOfWeek)Conversions.ToInteger(
                                Enum.Parse(typeof(Microsoft.VisualBasic.FirstDayOfWeek), gs.PayrollWeekStart)));
                    }

                    // Add 1 so we can save from saturday (first day of the week) and not have it parse the day before
                    DateAdjust = (short)(DateAdjust + 1);

                    DateTime SatDateTime = AuditDate.AddDays(DateAdjust);
                    comm.CommandText = "Select count(distinct(AuditDate)) from EmployeeTime where employeeid = @EmpID" +
                                       " and timein > @StartDate and TimeIn < @EndDate" +
                                       " and paidsickday = 0 and paidptoday = 0 and unpaidsickday = 0 and unpaidpto = 0";
                    comm.Parameters.AddWithValue("@EmpID", EmpID);
                    comm.Parameters.AddWithValue("@StartDate", SatDateTime.Date);
                    comm.Parameters.AddWithValue("@EndDate", EndDate.Date);
                    conn.Open();
                    // AddObject adds 1 to the count returned as an object; Math.Round then only
                    // turns the whole decimal back into a short.
                    rd = Conversions.ToDecimal(Operators.AddObject(comm.ExecuteScalar(), 1));
                    conn.Close();

                    return ((short)Math.Round(rd));
                }
            }
        }

        /// <summary>
        /// Gives the same count plus one as LoadDaysWorkedForWeek, but reads the Costing table and
        /// applies no sick or PTO filters.
        /// </summary>
        public static short LoadDaysWorkedForWeekForCosting(int EmpID, DateTime EndDate, DateTime AuditDate)
        {
            var db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var gs = db.GlobalSettings.FirstOrDefault();

            using (var conn = new SqlConnection(Functions.ADONet))
            {
                using (var comm = new SqlCommand("", conn))
                {
                    decimal rd;

                    short DateAdjust;

                    if (string.IsNullOrEmpty(gs.PayrollWeekStart))
                    {
                        DateAdjust = (short)(-Microsoft.VisualBasic.DateAndTime.Weekday(AuditDate, Microsoft.VisualBasic.FirstDayOfWeek.Sunday));
                    }
                    else
                    {
                        DateAdjust = (short)-Microsoft.VisualBasic.DateAndTime.Weekday(AuditDate,
                            (Microsoft.VisualBasic.FirstDayOfWeek)Conversions.ToInteger(
                                Enum.Parse(typeof(Microsoft.VisualBasic.FirstDayOfWeek), gs.PayrollWeekStart)));
                    }

                    // Add 1 so we can save from saturday (first day of the week) and not have it parse the day before
                    DateAdjust = (short)(DateAdjust + 1);

                    DateTime SatDateTime = AuditDate.AddDays(DateAdjust);
                    comm.CommandText = "Select count(distinct(AuditDate)) from Costing where employeeid = @EmpID" +
                                       " and timein > @StartDate and TimeIn < @EndDate";
                    comm.Parameters.AddWithValue("@EmpID", EmpID);
                    comm.Parameters.AddWithValue("@StartDate", SatDateTime.Date);
                    comm.Parameters.AddWithValue("@EndDate", EndDate.Date);
                    conn.Open();
                    rd = Conversions.ToDecimal(Operators.AddObject(comm.ExecuteScalar(), 1));
                    conn.Close();

                    return ((short)Math.Round(rd));
                }
            }
        }

        /// <summary>
        /// Sums regular costing hours this week up to EndDate, excluding the given costing row when
        /// its id is positive. Only RegularHours are summed, not total hours.
        /// </summary>
        public static decimal LoadTimeForWeekToDateCosting(int EmpID, DateTime EndDate, int CostingTableID, DateTime AuditDate)
        {
            var db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var gs = db.GlobalSettings.FirstOrDefault();
            using (var conn = new SqlConnection(Functions.ADONet))
            {
                using (var comm = new SqlCommand("", conn))
                {
                    decimal rd;
                    short DateAdjust;

                    if (string.IsNullOrEmpty(gs.PayrollWeekStart))
                    {
                        DateAdjust = (short)-Microsoft.VisualBasic.DateAndTime.Weekday(AuditDate, Microsoft.VisualBasic.FirstDayOfWeek.Sunday);
                    }
                    else
                    {
                        DateAdjust = (short)-Microsoft.VisualBasic.DateAndTime.Weekday(AuditDate,
                            (Microsoft.VisualBasic.FirstDayOfWeek)Conversions.ToInteger(
                                Enum.Parse(typeof(Microsoft.VisualBasic.FirstDayOfWeek), gs.PayrollWeekStart)));
                    }
                    // Add 1 so we can save from saturday (first day of the week) and not have it parse the day before
                    DateAdjust = (short)(DateAdjust + 1);

                    DateTime SatDateTime = AuditDate.AddDays(DateAdjust);
                    // As in the EmployeeTime version, 0 or less includes every row in range.
                    if (CostingTableID > 0)
                    {
                        comm.CommandText = "Select isnull(sum(isnull(RegularHours,0)),0) from CostingTable where employeeid = @EmpID" +
                                           " and timein > @StartDate and TimeIn <= @EndDate" +
                                           " and CostingTableID <> @CostingTableID";
                        comm.Parameters.AddWithValue("@CostingTableID", CostingTableID);
                    }
                    else
                    {
                        comm.CommandText = "Select isnull(sum(isnull(RegularHours,0)),0) from CostingTable where employeeid = @EmpID" +
                                           " and timein > @StartDate and TimeIn <= @EndDate";
                    }

                    comm.Parameters.AddWithValue("@EmpID", EmpID);
                    comm.Parameters.AddWithValue("@StartDate", SatDateTime.Date);
                    // The end value keeps its time of day here, unlike the start at midnight.
                    comm.Parameters.AddWithValue("@EndDate", EndDate);

                    conn.Open();
                    rd = Convert.ToDecimal(comm.ExecuteScalar());
                    conn.Close();

                    return rd;
                }
            }
        }

        /// <summary>
        /// Sums hours on the same AuditDate clocked in before the given clock entry, leaving out
        /// sick and PTO rows. If TimeSheetID matches no row, the subquery yields NULL, no row
        /// compares true and the result is 0.
        /// </summary>
        public static decimal LoadTimeForTodaysDate(int EmpID, int TimeSheetID, DateTime AuditDate)
        {
            using (var conn = new SqlConnection(Functions.ADONet))
            {
                using (var comm = new SqlCommand("", conn))
                {
                    decimal rd;
                    comm.CommandText = "Select isnull(sum(isnull(TotalHours,0)),0) from EmployeeTime where employeeid = @EmpID" +
                                       " and timeIn < (select timein from employeetime where TimeClockID = @TimeSheetID" +
                                       ") and paidsickday = 0 and paidptoday = 0 and unpaidsickday = 0 and unpaidpto = 0 and AuditDate = @AuditDate";
                    comm.Parameters.AddWithValue("@EmpID", EmpID);
                    comm.Parameters.AddWithValue("@TimeSheetID", TimeSheetID);
                    // Passed with any time part it carries, so it must equal the stored AuditDate
                    // exactly.
                    comm.Parameters.AddWithValue("@AuditDate", AuditDate);
                    conn.Open();
                    rd = Convert.ToDecimal(comm.ExecuteScalar());
                    conn.Close();
                    return rd;
                }
            }
        }

        /// <summary>
        /// Regular costing hours earlier on the same day than the given costing row. The day is
        /// matched by comparing TimeIn in mm/dd/yyyy text form with AuditDate in the same form.
        /// </summary>
        public static decimal LoadTimeForTodaysDateCosting(int EmpID, int CostingTableID, DateTime AuditDate)
        {
            using (var conn = new SqlConnection(Functions.ADONet))
            {
                using (var comm = new SqlCommand("", conn))
                {
                    decimal rd;
                    // When no row has this CostingTableID, the comparison with NULL matches
                    // nothing and the sum is 0.
                    comm.CommandText = "Select isnull(sum(isnull(RegularHours,0)),0) from CostingTable where employeeid = @EmpID" +
                                       " and timeIn < (select timein from CostingTable where CostingTableID = @CostingTableID" +
                                       ") and Convert(varchar,TimeIn,101) = @AuditDate";
                    comm.Parameters.AddWithValue("@EmpID", EmpID);
                    comm.Parameters.AddWithValue("@CostingTableID", CostingTableID);
                    // Style 101 on the server produces slashes. The invariant culture keeps them
                    // here, because '/' in a format string otherwise becomes the current culture's
                    // date separator.
                    comm.Parameters.AddWithValue("@AuditDate", AuditDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
                    conn.Open();
                    rd = Convert.ToDecimal(comm.ExecuteScalar());
                    conn.Close();
                    return rd;
                }
            }
        }
    }
}
