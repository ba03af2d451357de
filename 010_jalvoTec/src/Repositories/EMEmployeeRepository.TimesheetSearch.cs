/*
 * Loads employee time entries through EF Core as a no-tracking query, narrowed by whichever
 * optional filters are supplied, and maps each row into an EMTimeEntry carrying its employee,
 * project and order. The filtering and mapping run in the database as one query. When pooling is
 * requested, a second query reads payroll GL numbers per project type from the "Project Types"
 * drop-down list and writes them onto the loaded entries in memory.
 */
#nullable enable
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMEmployeeRepository : IEMEmployeeRepository, IEMObjectRepository<EMEmployee>
    {
        /// <summary>
        /// Each filter is added only when its argument is supplied, so calling with an empty set
        /// and all defaults returns every time entry.
        /// </summary>
        public async Task<List<EMTimeEntry>> GetTimesheetsAsync(
        HashSet<int> employeeIds,
        DateTime? start = null,
        DateTime? end = null,
        DateTime? orderStart = null,
        DateTime? orderEnd = null,
        string? paySchedule = null,
        bool pool = false)
        {
            var query = _context.EmployeeTime
                .AsNoTracking();

            // An empty set means no employee filter rather than no results.
            if (employeeIds.Count > 0)
                query = query.Where(t => employeeIds.Contains(t.EmployeeId));

            if (start.HasValue)
            {
                // The time of day is dropped, so the lower bound starts at midnight of the start
                // day and is inclusive.
                var startDate = start.Value.Date;
                query = query.Where(t => t.AuditDate >= startDate);
            }

            if (end.HasValue)
            {
                // This is also truncated to midnight, so an end of 17:30 on some day becomes 00:00
                // that day, and only AuditDate values up to that instant match.
                var endDate = end.Value.Date;
                query = query.Where(t => t.AuditDate <= endDate);
            }

            // Null, empty or whitespace skips this filter; any other value must equal the stored
            // schedule exactly.
            if (!string.IsNullOrWhiteSpace(paySchedule))
                query = query.Where(t => t.PaySchedule == paySchedule);

            if (orderStart.HasValue)
            {
                var orderStartDate = orderStart.Value.Date;
                // When this bound is given, entries with no order or no book date are excluded,
                // not passed through.
                query = query.Where(t => t.Order != null && t.Order.OrderBookDate.HasValue && t.Order.OrderBookDate.Value >= orderStartDate);
            }

            if (orderEnd.HasValue)
            {
                var orderEndDate = orderEnd.Value.Date;
                // Truncated to midnight like the other bounds, and it also drops entries lacking
                // an order or a book date.
                query = query.Where(t => t.Order != null && t.Order.OrderBookDate.HasValue && t.Order.OrderBookDate.Value <= orderEndDate);
            }

            // Null numeric columns become 0 and UseDoubleTime becomes true only when it equals 1.
            // Employee is always built, while Project and Order stay null when the entry has none.
            var result = await query.Select(t => new EMTimeEntry
            {
                ID = t.TimeClockId,
                EmployeeID = t.EmployeeId,
                ProjectID = t.ProjectId,
                ServiceTicketID = t.ServiceTicketId,
                ProjectOrderID = t.ProjectOrderId,
                PreventativeMaintenanceID = t.PreventativeMaintenanceId,
                ProjectInstallationID = t.ProjectInstallationId,
                ServiceScheduleID = t.ServiceScheduleId,
                AuditDate = t.AuditDate,
                CreateDate = t.CreateDate,
                TimeStart = t.TimeIn,
                TimeEnd = t.TimeOut,
                LunchStart = t.LunchTimeOut,
                LunchEnd = t.LunchTimeIn,
                TravelTimeStart = t.TravelTimeStart,
                TravelTimeEnd = t.TravelTimeEnd,
                TravelTime2Start = t.TravelTime2Start,
                TravelTime2End = t.TravelTime2End,
                TotalHours = t.TotalHours ?? 0,
                OvertimeHours = t.Overtime ?? 0,
                DoubleTimeHours = t.DoubleTime ?? 0,
                TravelHours = t.TravelTime ?? 0,
                TravelHours2 = t.TravelTime2 ?? 0,
                LunchHours = t.LunchHour ?? 0,
                PaySchedule = t.PaySchedule,
                OvertimePaySchedule = t.OvertimePaySchedule,
                TravelPaySchedule = t.TravelTimePaySchedule,
                DoubleTimePaySchedule = t.DoubleTimePaySchedule,
                ActualCostPerHour = t.ActualCostHr ?? 0,
                ActualCostPerOvertimeHour = t.OtactualCostHr ?? 0,
                ActualCostPerDoubletimeHour = t.DtactualCostHr ?? 0,
                TravelCostPerHour = t.TravelTimeCostRate ?? 0,
                RegularCost = t.ActualCostAmount ?? 0,
                OvertimeCost = t.OtactualCostAmount ?? 0,
                DoubleTimeCost = t.DtactualCost ?? 0,
                TravelCost = t.TravelTimeCost ?? 0,
                TotalCost = t.TotalSheetCost ?? 0,
                GasAllowance = t.Ga ?? 0,
                TimeStartGeo = t.TimeInGeo,
                TimeEndGeo = t.TimeOutGeo,
                LunchStartGeo = t.LunchTimeOutGeo,
                LunchEndGeo = t.LunchTimeInGeo,
                DriveStartGeo = t.DriveTimeInGeo,
                DriveEndGeo = t.DriveTimeOutGeo,
                DriveStart2Geo = t.DriveTime2InGeo,
                DriveEnd2Geo = t.DriveTime2OutGeo,
                EntryType = t.EntryType,
                EntryCode = t.EntryCode,
                PerJobAdditions = t.PerJobAdditions ?? 0,
                UseDoubleTime = t.UseDoubleTime == 1,
                Phase = t.Phase,
                Employee = new EMEmployee
                {
                    ID = t.Employee!.EmployeeId,
                    FirstName = t.Employee.FirstName.Trim(),
                    LastName = t.Employee.LastName.Trim(),
                    MiddleName = t.Employee.MiddleName.Trim(),
                    Title = t.Employee.Title.Trim(),
                    VacationRetention = t.Employee.VacationRetention,
                    EmployeeNumber = t.Employee.EmployeeNumber.Trim(),
                    CompanyCode = t.Employee.CompanyCode.Trim(),
                    EmployeeCoverage = t.Employee.EmployeeCoverage.Trim()
                },
                Project = t.Project != null ? new EMProject
                {
                    ID = t.Project.ProjectId,
                    ProjectName = t.Project.ProjectName.Trim(),
                    JobNumber = t.Project.JobNumber.Trim(),
                    ProjectStatus = t.Project.ProjectStatus.Trim(),
                    ProjectType = t.Project.ProjectType.Trim(),
                    CorporateDivision = new EMCorporateDivision
                    {
                        ID = t.Project.CorporateDivision!.CorporateDivisionId,
                        Name = t.Project.CorporateDivision.Name,
                        PayrollIdentity = t.Project.CorporateDivision.PayrollIdentity
                    }
                } : null,
                Order = t.Order != null ? new EMOrder
                {
                    ID = t.Order.ProjectOrderId,
                    Name = t.Order.Name,
                    OrderBookDate = t.Order.OrderBookDate,
                    Status = t.Order.OrderStatus,
                } : null
            }).ToListAsync();

            // PayrollGLNumber is filled only in pooled mode; otherwise entries keep whatever the
            // mapping left there.
            if (pool)
            {
                // Trimmed project types from the loaded rows, de-duplicated so the lookup query
                // receives each type once. A project with a null type contributes a null here.
                var projTypes = result
                    .Where(t => t.Project != null)
                    .Select(t => t.Project!.ProjectType?.Trim())
                    .Distinct()
                    .ToList();

                // Only items whose parent list is titled "Project Types" are considered, and both
                // the type text and the GL number are trimmed.
                var payrollGlList = await _context.DropDownListItems
                    .Where(d => d.ParentList.DropDownListText == "Project Types" && projTypes.Contains(d.DropDownListItemText.Trim()))
                    .Select(d => new
                    {
                        ProjectType = d.DropDownListItemText.Trim(),
                        GLNum = d.PayrollGLNumber.Trim()
                    })
                    .ToListAsync();

                // Entries without a project, or with a blank project type, are left untouched.
                foreach (var timesheet in result)
                {
                    if (timesheet.Project != null && !string.IsNullOrWhiteSpace(timesheet.Project.ProjectType))
                    {
                        // Matching is case-insensitive and takes the first hit, so if two list
                        // items trim to the same type, the earlier one returned wins.
                        var glMatch = payrollGlList.FirstOrDefault(d =>
                            d.ProjectType.Equals(timesheet.Project.ProjectType!.Trim(), StringComparison.OrdinalIgnoreCase));

                        // A type with no matching list item gets "00" rather than staying null.
                        if (glMatch != null)
                            timesheet.PayrollGLNumber = glMatch.GLNum;
                        else
                            timesheet.PayrollGLNumber = "00";
                    }
                }
            }

            // When no rows pass the filters, this is an empty list and the pooled lookup has no
            // entries to update.
            return result;
        }
    }
}
