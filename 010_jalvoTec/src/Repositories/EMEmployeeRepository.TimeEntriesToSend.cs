/*
 * Loads one corporate division's employee time entries whose SentToQb flag is 0 and attaches the
 * matching wage types to each entry. The first query reads EmployeeTime rows with their employee,
 * project, service ticket and order into EMTimeEntry objects. The second query reads the
 * division's wage types. Each entry's four pay schedule names are then matched against those wage
 * types without regard to case, and the list IDs of any match are copied onto the entry. Both
 * queries use AsNoTracking, so the returned objects are not tracked by _context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using static System.Collections.Specialized.BitVector32;
using IsolationLevel = System.Data.IsolationLevel;

namespace jalvoTec.Repositories
{
    public partial class EMEmployeeRepository : IEMEmployeeRepository, IEMObjectRepository<EMEmployee>
    {
        /// <summary>
        /// Returns an empty list when the division has no unsent rows. Project, ServiceTicket and
        /// Order stay null when their foreign key is null. Null hour and rate columns come back as
        /// 0. Each of the four SentToQB flags is true only when its column holds exactly 1.
        /// </summary>
        public async Task<List<EMTimeEntry>> GetTimeEntriesToSendAsync(int corpDivId)
        {
            // Projection: Employee Time for a corp division that haven't been sent to QB yet
            var results = await _context.EmployeeTime
                .AsNoTracking()
                .Where(e => e.Employee.CorporateDivisionId == corpDivId && (e.SentToQb == 0))
                .Select(e => new EMTimeEntry
                {

                    ID = e.TimeClockId,
                    WorkPerformed = e.WorkPerformed,
                    EmployeeID = e.EmployeeId,
                    Employee = new EMEmployee
                    {
                        ID = e.Employee.EmployeeId,
                        FirstName = e.Employee.FirstName.Trim(),
                        LastName = e.Employee.LastName.Trim(),
                        MiddleName = e.Employee.MiddleName,
                        CorporateDivisionId = corpDivId,
                        QBListID = e.Employee.QblistId,
                        QBListIDQBO = e.Employee.QbListIdQbo,
                        EmployeeTypeText = e.Employee.EmployeeTypeText.Trim(),
                        EmployeeCoverage = e.Employee.EmployeeCoverage.Trim(),
                        Title = e.Employee.Title,
                        Email = e.Employee.PersonalEmail,
                        Birthday = e.Employee.Birthday,
                        Address = e.Employee.Address,
                        Address2 = e.Employee.Address2,
                        City = e.Employee.City,
                        State = e.Employee.State,
                        Zip = e.Employee.Zip,
                        HireDate = e.Employee.HireDate,
                        TerminationDate = e.Employee.TerminationDate,
                        PhoneNumber = e.Employee.Phone1,
                        SS = e.Employee.Ss,
                        Gender = e.Employee.Gender
                    },
                    ProjectID = e.ProjectId,
                    Project = (e.ProjectId != null ? new EMProject()
                    {
                        ID = (int)e.Project.ProjectId,
                        ProjectName = e.Project.ProjectName.Trim(),
                        QBListID = e.Project.QblistId,
                        QBListIDQBO = e.Project.QblistIdQBO,
                    } : null),
                    ServiceTicketID = e.ServiceTicketId,
                    ServiceTicket = (e.ServiceTicketId != null ? new EMServiceTicket()
                    {
                        ID = (int)e.ServiceTicket.ServiceTicketId,
                        QBListID = e.ServiceTicket.QBListID,
                        QBListIDQBO = e.ServiceTicket.QBListIDQBO,
                    } : null),
                    Order = (e.ProjectOrderId != null ? new EMOrder()
                    {
                        ID = (int)e.Order.ProjectOrderId,
                        Name = (string)e.Order.Name,
                        QBListID = e.Order.QBListID,
                        QBListIDQBO = e.Order.QBListIDQBO
                    } : null),
                    TotalHours = e.TotalHours ?? 0,
                    AdminHours = e.AdminTime ?? 0,
                    OvertimeHours = e.Overtime ?? 0,
                    DoubleTimeHours = e.DoubleTime ?? 0,
                    AuditDate = e.AuditDate,
                    TravelHours = e.TravelTime ?? 0,
                    PayRate = e.PayRate ?? 0,
                    OvertimePayRate = e.OvertimeRate ?? 0,
                    TravelPayRate = e.TravelTimePayRate ?? 0,
                    PaySchedule = e.PaySchedule.Trim(),
                    TravelPaySchedule = e.TravelTimePaySchedule.Trim(),
                    OvertimePaySchedule = e.OvertimePaySchedule.Trim(),
                    DoubleTimePaySchedule = e.DoubleTimePaySchedule.Trim(),
                    OvertimeReason = e.OverTimeReason,
                    RegularSentToQB = e.RgsentToQb == 1,
                    OvertimeSentToQB = e.OtsentToQb == 1,
                    TravelSentToQB = e.TravelSentToQb == 1,
                    DoubleTimeSentToQB = e.DtsentToQb == 1
                }).ToListAsync();

            //Now get the corp divisions wage types, and update the time sheets for later lookup
            var wageTypes = await _context.QBWageTypes
                .AsNoTracking()
                .Where(q => q.CorporateDivisionId == corpDivId)
                .Select(q => new EMWageType
                {
                    ID = q.QBWageTypeId,
                    Name = q.Name.Trim(),
                    QBListId = q.QBListId,
                    QBListIdQBO = q.QBListIdQBO
                }).ToListAsync();
            // When the division has no wage types, the entries are returned with all their pay
            // list fields left at their defaults.
            if (wageTypes.Any())
            {
                // Builds the lookup from schedule name to wage type. Blank names are dropped and
                // the remaining names are trimmed. Names that differ only in case are grouped, and
                // only the first of each group is kept, so "Regular" and "REGULAR " become one
                // key. The dictionary uses the same case-insensitive comparer, so an entry's
                // PaySchedule of "regular" still finds it.
                var wageTypeLookup = wageTypes.Where(w => !string.IsNullOrWhiteSpace(w.Name))
                              .GroupBy(w => w.Name.Trim(), StringComparer.OrdinalIgnoreCase)
                              .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);

                // set the daily wages to send to QB

                foreach (var entry in results)
                {
                    // Regular
                    if (!string.IsNullOrEmpty(entry.PaySchedule) && wageTypeLookup.TryGetValue(entry.PaySchedule, out var regular) && regular != null)
                    {
                        // A regular schedule name with no matching wage type leaves these three
                        // fields unset; the entry is still returned.
                        entry.RegularPayListID = regular.QBListId;
                        // Both list IDs are copied from the same wage type, so they always refer
                        // to one record.
                        entry.RegularPayListIDQBO = regular.QBListIdQBO;
                        // Keeps the whole wage type object as well as its IDs.
                        entry.QBRegularPaySchedule = regular;
                    }
                    // Travel
                    if (!string.IsNullOrEmpty(entry.TravelPaySchedule) && wageTypeLookup.TryGetValue(entry.TravelPaySchedule, out var trave) && trave != null)
                    {
                        // Travel follows the same rules as regular pay, keyed on
                        // TravelPaySchedule.
                        entry.TravelTimePayListID = trave.QBListId;
                        // Both travel list IDs are taken from the same matched wage type.
                        entry.TravelTimePayListIDQBO = trave.QBListIdQBO;
                        entry.QBTravelPaySchedule = trave;
                    }
                    // Overtime
                    if (!string.IsNullOrEmpty(entry.OvertimePaySchedule) && wageTypeLookup.TryGetValue(entry.OvertimePaySchedule, out var ot) && ot != null)
                    {
                        // Overtime follows the same rules, keyed on OvertimePaySchedule.
                        entry.OvertimePayListID = ot.QBListId;
                        // Both overtime list IDs are taken from the same matched wage type.
                        entry.OvertimePayListIDQBO = ot.QBListIdQBO;
                        entry.QBOvertimePaySchedule = ot;
                    }
                    // DoubleTime
                    if (!string.IsNullOrEmpty(entry.DoubleTimePaySchedule) && wageTypeLookup.TryGetValue(entry.DoubleTimePaySchedule, out var dt) && dt != null)
                    {
                        // Double time follows the same rules, keyed on DoubleTimePaySchedule, and
                        // the object is stored in QBDoubletimePaySchedule.
                        entry.DoubleTimePayListID = dt.QBListId;
                        // Both double time list IDs are taken from the same matched wage type.
                        entry.DoubleTimePayListIDQBO = dt.QBListIdQBO;
                        // Different schedules on one entry can point to the same wage type object,
                        // because all four are looked up in one dictionary.
                        entry.QBDoubletimePaySchedule = dt;
                    }
                }
            }
            // Returns the list from the first query. Its entries were updated in place by the wage
            // type matching, so no second list is built.
            return results;
        }
    }
}
