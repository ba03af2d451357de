/*
 * Reads and writes employee-related rows through the Entity Framework Core context `_context`:
 * emergency contacts, employee–supervisor links, paid and unpaid time-off timesheets, company
 * holiday rows, termination dates, pay schedule lookups and the QB "sent" flags on timesheets.
 * Read methods either convert entity rows with ConvertBaseProperties or project them straight into
 * EM* business objects in the query. Every write method commits its own changes with SaveChanges
 * or SaveChangesAsync before returning. Several updates build a stub EmployeeTime holding only
 * TimeClockId, attach it and mark single properties modified, so the generated UPDATE touches just
 * those columns without loading the row first.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.BusinessObjects.HR;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMEmployeeRepository : IEMEmployeeRepository, IEMObjectRepository<EMEmployee>
    {
        /// <summary>
        /// Loads every contact row for the employee into memory and converts each one, so an
        /// employee with no contacts gets an empty list rather than null.
        /// </summary>
        public List<EMEmergencyContacts> GetEmployeeContacts(int employeeId)
        {
            List<EMEmergencyContacts> contacts = new List<EMEmergencyContacts>();
            List<EmployeeEmergencyContacts> emcontacts = _context.EmployeeEmergencyContacts.Where(p => p.EmployeeId == employeeId).ToList();

            foreach (EmployeeEmergencyContacts employeeEmergencyContact in emcontacts)
            {
                contacts.Add(EMEmergencyContacts.ConvertBaseProperties(employeeEmergencyContact));
            }

            return contacts;
        }

        public EMEmergencyContacts GetSingleEmergencyContact(int contactId)
        {
            // SingleOrDefault throws if two rows share the ID, and passes null on to
            // ConvertBaseProperties when no row matches.
            return EMEmergencyContacts.ConvertBaseProperties(_context.EmployeeEmergencyContacts.Where(e => e.EmergencyContactId == contactId).SingleOrDefault());
        }

        public void SaveEmployeeContacts(EMEmergencyContacts entity)
        {
            // This method only updates an existing contact; a null argument is rejected before any
            // query runs.
            if(entity == null)
            {
                throw new EMMissingRequiredFieldException($"EMEmployeeRepository - Save: Employee Contact cannot be null");
            }

            // The row is loaded tracked, so the assignments below are picked up by change tracking
            // and written by SaveChanges; an unknown ID raises EMObjectNotFoundException instead
            // of inserting a new row.
            EmployeeEmergencyContacts employeeEmergencyContact = _context.EmployeeEmergencyContacts.Where(s => s.EmergencyContactId == entity.ID).SingleOrDefault();

            if (employeeEmergencyContact == null)
            {
                throw new EMObjectNotFoundException($"EMEmployeeRepository - Save: Unable to find Emergency Contact with ID of {entity.ID}.");
            }

            // EmployeeId is copied along with the contact details, so saving with a different
            // EmployeeId moves the contact to that employee.
            employeeEmergencyContact.EmployeeId = entity.EmployeeId;
            employeeEmergencyContact.Name = entity.Name;
            employeeEmergencyContact.Relationship = entity.Relationship;
            employeeEmergencyContact.Phone1 = entity.Phone1;
            employeeEmergencyContact.Phone2 = entity.Phone2;
            employeeEmergencyContact.Ext = entity.Ext;
            employeeEmergencyContact.Address = entity.Address;
            employeeEmergencyContact.Address2 = entity.Address2;
            employeeEmergencyContact.City = entity.City;
            employeeEmergencyContact.State = entity.State;
            employeeEmergencyContact.ZipCode = entity.ZipCode;
            employeeEmergencyContact.Email = entity.Email;
            employeeEmergencyContact.Priority = entity.Priority;

            _context.SaveChanges();
        }

        public void AddEmployeeSupervisors(EMEmployeeSupervisors entity)
        {
            // Base properties are converted first and then the two keys are set explicitly. No
            // check is made for an existing pair; CheckExistingSupervisors answers that
            // separately, and calling this twice adds two identical links.
            EmployeeSupervisors employeeSupervisors = EMEmployeeSupervisors.ConvertBaseProperties(entity);
            employeeSupervisors.EmployeeId = entity.EmployeeId;
            employeeSupervisors.SupervisorId = entity.SupervisorId;

            _context.EmployeeSupervisors.Add(employeeSupervisors);
            _context.SaveChanges();
        }

        public async Task<List<int>> GetEmployeeSupervisors(int employeeId)
        {
            // Read-only query with no tracking that returns just the supervisor IDs, empty when
            // the employee has none.
            return await _context.EmployeeSupervisors.AsNoTracking().Where(i => i.EmployeeId == employeeId).Select(i => i.SupervisorId).ToListAsync();
        }

        public bool CheckExistingSupervisors(int employeeId, int supervisorId)
        {
            // Loads every matching link only to test whether any exists; true when at least one
            // employee/supervisor pair is found.
            List<EmployeeSupervisors> employeeSupervisor = _context.EmployeeSupervisors.Where(e => e.EmployeeId == employeeId && e.SupervisorId == supervisorId).ToList();

            if (employeeSupervisor.Count > 0)
            {
                return true;
            }

            return false;
        }

        public void RemoveUncheckedSupervisors(int employeeId, List<int> currentlyChecked)
        {
            // Only removes links and never adds them. Example: stored supervisors {3, 5, 8} with
            // currentlyChecked [5] removes 3 and 8 and keeps 5.
            List<int> supervisors = _context.EmployeeSupervisors.Where(e => e.EmployeeId == employeeId).Select(e => e.SupervisorId).ToList();

            foreach (int supervisor in supervisors)
            {
                if (currentlyChecked.Contains(supervisor) == false)
                {
                    // SingleOrDefault throws if the same employee/supervisor pair is stored twice.
                    EmployeeSupervisors employeeSupervisor = _context.EmployeeSupervisors.Where(e => e.SupervisorId == supervisor && e.EmployeeId == employeeId).SingleOrDefault();
                    _context.Remove(employeeSupervisor);
                }
            }

            // All removals are committed together in one save after the loop.
            _context.SaveChanges();
        }

        public async Task<double> GetPTOUsed(int employeeId, DateTime date, bool accrues)
        {
            double total = 0;

            // accrues decides whether the start date itself counts. With a date of Jan 1 and an
            // 8-hour paid PTO row on Jan 1, the total includes those 8 hours when accrues is true
            // (>=) but not when it is false (>). Null TotalHours count as 0, and the result is 0
            // when nothing matches.
            if (accrues == true)
            {
                total = await _context.EmployeeTime.Where(e => e.AuditDate >= date && e.EmployeeId == employeeId && e.PaidPtoday == 1).SumAsync(e => e.TotalHours ?? 0);
            }
            else
            {
                total = await _context.EmployeeTime.Where(e => e.AuditDate > date && e.EmployeeId == employeeId && e.PaidPtoday == 1).SumAsync(e => e.TotalHours ?? 0);
            }

            return total;
        }
        public async Task<double> GetSickDaysUsed(int employeeId, DateTime date)
        {
            // Sums hours, not a count of rows, from paid sick rows strictly after the date; null
            // TotalHours count as 0.
            return await _context.EmployeeTime.Where(e => e.AuditDate > date && e.EmployeeId == employeeId && e.PaidSickDay == 1).SumAsync(e => e.TotalHours ?? 0);
        }

        //Returns a list of EMTimeEntrys since there can be 2; one paid and one unpaid. This is so when
        //a user goes to edit a timesheet they are taken to the correct screen based on how much paid time off is left and the hours they selected
        public List<EMTimeEntry> GetPTOUsedTodayAsync(int employeeId, DateTime date)
        {
            // AuditDate must equal the date exactly, time part included. Each query keeps only its
            // first match, so the list holds at most two entries. A paid row whose PaidPtoday is 1
            // is labelled "Personal Time Off"; any other paid row is labelled "Sick Day".
            List<EMTimeEntry> ret = new List<EMTimeEntry>();

            //See if time off is paid
            EMTimeEntry pto = _context.EmployeeTime.Where(e => e.AuditDate == date && e.EmployeeId == employeeId).Where(e => e.PaidPtoday == 1 || e.PaidSickDay == 1).Select(e => new EMTimeEntry
            {
                ID = e.TimeClockId,
                TotalHours = e.TotalHours ?? 0,
                PaidTimeOff = true,
                AbsenceReason = e.AbsenceReason.Trim(),
                Verified = Convert.ToBoolean(e.AbsenceVerified),
                Type = e.PaidPtoday == 1 ? "Personal Time Off" : "Sick Day"
            }).FirstOrDefault();

            // An entry is added only when a row was found, so a day with no time off returns an
            // empty list.
            if (pto != null)
            {
                ret.Add(pto);
            }

            //See if time off is unpaid
            EMTimeEntry unpaidPTO = _context.EmployeeTime.Where(e => e.AuditDate == date && e.EmployeeId == employeeId).Where(e => e.UnPaidPto == 1 || e.UnPaidSickDay == 1).Select(e => new EMTimeEntry
            {
                ID = e.TimeClockId,
                TotalHours = e.TotalHours ?? 0,
                UnpaidTimeOff = true,
                AbsenceReason = e.AbsenceReason.Trim(),
                Verified = Convert.ToBoolean(e.AbsenceVerified),
                Type = e.UnPaidPto == 1 ? "Personal Time Off" : "Sick Day"
            }).FirstOrDefault();

            // The unpaid entry, when present, always comes after the paid one, so a split day
            // yields [paid, unpaid].
            if (unpaidPTO != null)
            {
                ret.Add(unpaidPTO);
            }

            return ret;
        }

        public async Task<bool> AlreadyBookedTimeOff(int employeeId, DateTime date)
        {
            // True when any of the four paid or unpaid PTO and sick flags is set on a row with
            // that exact AuditDate.
            int count = await _context.EmployeeTime.Where(e => e.AuditDate == date && e.EmployeeId == employeeId && (e.PaidPtoday == 1 || e.PaidSickDay == 1 || e.UnPaidPto == 1 || e.UnPaidSickDay == 1)).CountAsync();

            return count > 0;
        }

        public async Task AddNewPTOOrSickTimesheet(int employeeId, DateTime date, double hours, string type, bool verified, string reason, decimal payRate, double paidHours, double days)
        {
            // days is a double, so a fractional value rounds up the number of rows. Example: days
            // 2.5 runs i = 0, 1, 2 and books three consecutive dates. Zero or negative days books
            // nothing, but the save still runs.
            for (int i = 0; i < days; i++)
            { 
                DateTime newDate = date.AddDays(i);
                // type must be exactly "Personal Time Off" or "Sick Day"; any other string leaves
                // every PTO and sick flag at 0.
                EmployeeTime newTimesheet = new EmployeeTime { EmployeeId = employeeId, AuditDate = newDate, AbsenceVerified = Convert.ToInt16(verified), AbsenceReason = reason, PayRate = payRate };
                double remainingHours = 0;

                // The whole request is paid. Example: hours 8 with paidHours 8 gives one paid row
                // of 8 hours per day.
                if (paidHours == hours) //paid Hours full hours get put in in the paid column
                {
                    newTimesheet.TotalHours = hours;
                    newTimesheet.PaidPtoday = (short)(type == "Personal Time Off" ? 1 : 0);
                    newTimesheet.PaidSickDay = (short)(type == "Sick Day" ? 1 : 0);
                    newTimesheet.UnPaidPto = 0;
                    newTimesheet.UnPaidSickDay = 0;

                }
                else if (paidHours == 0) //no paid hours so put in unpaid column
                {
                    // No paid balance is used, so the full hours go on a single unpaid row.
                    newTimesheet.TotalHours = hours;
                    newTimesheet.UnPaidPto = (short)(type == "Personal Time Off" ? 1 : 0);
                    newTimesheet.UnPaidSickDay = (short)(type == "Sick Day" ? 1 : 0);
                    newTimesheet.PaidSickDay = 0;
                    newTimesheet.PaidPtoday = 0;
                }
                else if (paidHours > 0 && paidHours != hours) //paid and unpaid hours so put in both columns
                {
                    // Split case. Example: hours 8 with paidHours 5 gives a paid row of 5 hours
                    // here, and the remaining 3 hours go on an unpaid row below. If paidHours is
                    // greater than hours, remainingHours is negative and only the paid row is
                    // written.
                    remainingHours = hours - paidHours;
                    newTimesheet.TotalHours = paidHours;
                    newTimesheet.PaidPtoday = (short)(type == "Personal Time Off" ? 1 : 0);
                    newTimesheet.PaidSickDay = (short)(type == "Sick Day" ? 1 : 0);
                    newTimesheet.UnPaidPto = 0;
                    newTimesheet.UnPaidSickDay = 0;

                }

                // AddAsync only stages the row; nothing reaches the database until the single save
                // after the loop.
                await _context.EmployeeTime.AddAsync(newTimesheet);

                // A second, unpaid row for the same date is added only in the split case, where
                // remainingHours was set positive.
                if (remainingHours > 0)
                {
                    EmployeeTime remainingTimesheet = new EmployeeTime { EmployeeId = employeeId, AuditDate = newDate, AbsenceVerified = Convert.ToInt16(verified), AbsenceReason = reason, PayRate = payRate };
                    remainingTimesheet.TotalHours = remainingHours;
                    remainingTimesheet.UnPaidPto = (short)(type == "Personal Time Off" ? 1 : 0);
                    remainingTimesheet.UnPaidSickDay = (short)(type == "Sick Day" ? 1 : 0);
                    remainingTimesheet.PaidSickDay = 0;
                    remainingTimesheet.PaidPtoday = 0;
                    await _context.EmployeeTime.AddAsync(remainingTimesheet);
                }
            }

            // One save covers every day and both halves of each split, so the whole booking
            // commits or fails together.
            await _context.SaveChangesAsync();
        }

        public async Task RemovePTOOrSickTimesheet(int timesheetId)
        {
            // FindAsync looks up the primary key. A missing ID raises a plain Exception, and any
            // EmployeeTime row is removed whether or not it is a PTO row.
            EmployeeTime existing = await _context.EmployeeTime.FindAsync(timesheetId);

            if (existing == null)
            {
                throw new Exception($"EMEmployeeRepository - RemovePTOOrSickTimesheet: No timesheet with ID {timesheetId} was found.");
            }

            _context.EmployeeTime.Remove(existing);

            await _context.SaveChangesAsync();
        }

        public async Task SchedulePaidHolidays(DateTime date)

        {
            // Selects only employees flagged for holiday pay who have no termination date,
            // projecting just ID and PayRate.
            List<EMEmployee> emps = await _context.Employees.Where(e => e.HolidayPay == 1 && e.TerminationDate == null)
                .Select(e => new EMEmployee
                {
                    ID = e.EmployeeId,
                    PayRate = e.PayRate
                }).ToListAsync();

            // Returns without saving when no employee qualifies.
            if(emps.Count == 0)
            {
                return;
            }

            foreach(EMEmployee e in emps)
            {
                // Each row is a fixed 8 hours at the employee's current PayRate. No check is made
                // for an existing holiday row, so calling this twice for the same date adds a
                // second row per employee.
                EmployeeTime paidHoliday = new EmployeeTime { AuditDate = date, EmployeeId = e.ID, TotalHours = 8, PaidHoliday = 1, AbsenceReason = "Paid Company Holiday", AbsenceVerified = 0, PayRate = e.PayRate };                
                await _context.AddAsync(paidHoliday);
            }

            await _context.SaveChangesAsync();
        }

        public void TerminateHireEmployee(int employeeId, bool fire)
        {
            Employees employee = _context.Employees.Find(employeeId);

            // true sets TerminationDate to local now and false clears it; SchedulePaidHolidays
            // treats a null TerminationDate as active. An unknown ID changes nothing, though
            // SaveChanges still runs.
            if (employee != null)
            {
                if (fire == true)
                {
                    employee.TerminationDate = DateTime.Now;
                }
                else
                {
                    employee.TerminationDate = null;
                }
            }

            _context.SaveChanges();
        }

        public async Task<List<EMPerPoolPaySchedule>> GetPoolPayInfoForDropDown()
        {
            // Every schedule is returned, with only the ID and name needed to fill a drop-down.
            return await _context.PerPoolPaySchedule.Select(c => new EMPerPoolPaySchedule()
            {
                ID = c.PerPoolScheduleId,
                ScheduleName = c.ScheduleName
            }).ToListAsync();
        }

        public async Task<EMPerPoolPaySchedule> GetSinglePoolSchedule(int poolPayId)
        {
            // Returns null when the ID is not found and throws if more than one schedule has it.
            return await _context.PerPoolPaySchedule.Where(p => p.PerPoolScheduleId == poolPayId).Select(p => new EMPerPoolPaySchedule()
            {
                ID = p.PerPoolScheduleId,
                ScheduleName = p.ScheduleName
            }).SingleOrDefaultAsync();
        }

        public async Task<List<EMTimeEntry>> GetEmployeeTimesheetsToSendToQBAsync(int corpDivId)
        {
            // Returns every timesheet in the division, sent or not, along with the per-type sent
            // flags, so the caller decides what to send. Null numeric columns become 0 or false,
            // and the employee name is read through the navigation inside the projection.
            List<EMTimeEntry> timesheets = await _context.EmployeeTime
                .AsNoTracking()
                .Include(e => e.Employee)
                .Where(e => e.Employee.CorporateDivisionId == corpDivId).Select(e => new EMTimeEntry
            {
                ID = e.TimeClockId,
                EmployeeName = e.Employee.FirstName.Trim() + " " + e.Employee.LastName.Trim(),
                Projectname = e.ProjectName.Trim(),
                ProjectID = e.ProjectId,
                AuditDate = e.AuditDate,
                TotalHours = e.TotalHours ?? 0,
                OvertimeHours = e.OvertimeHours ?? 0,
                DoubleTimeHours = e.DoubleTimeHours ?? 0,
                SentToQB = Convert.ToBoolean(e.SentToQb),
                RegularSentToQB = Convert.ToBoolean(e.RgsentToQb ?? 0),
                OvertimeSentToQB = Convert.ToBoolean(e.OtsentToQb ?? 0),
                DoubleTimeSentToQB = Convert.ToBoolean(e.DtsentToQb ?? 0),
                TravelSentToQB = Convert.ToBoolean(e.TravelSentToQb ?? 0),
                OvertimeJobCodeListId = e.OvertimeJobCodeListId,
                OvertimeJobCodeListIdQBO = e.OvertimeJobCodeListIdQbo,
                DoubleJobCodeListId = e.DoubleJobCodeListId,
                DoubleJobCodeListIdQBO = e.DoubleJobCodeListIdQbo,
                TravelJobCodeListId = e.TravelJobCodeListId,
                TravelJobCodeListIDQBO = e.TravelJobCodeListIdQbo,
                RegularJobCodeListId = e.RegularJobCodeListId,
                RegularJobCodeListIDQBO = e.RegularJobCodeListIdQbo,
                ServiceItem = e.ServiceItem,
                ServiceItemIdQBD = e.ServiceItemIdQbd,
                ServiceItemIdQBO = e.ServiceItemIdQbo,
                RegularPayListID = e.RegularPayListId,
                RegularPayListIDQBO = e.RegularPayListIdQbo,
                OvertimePayListID = e.OvertimePayListId,
                OvertimePayListIDQBO = e.OvertimePayListIdQbo,
                DoubleTimePayListID = e.DoubleTimePayListId,
                DoubleTimePayListIDQBO = e.DoubleTimePayListIdQbo,
                TravelTimePayListID = e.TravelTimePayListId,
                TravelTimePayListIDQBO = e.TravelTimePayListIdQbo,
                RegPayItemListId = e.RegularPayItemListId,
                RegPayItemListIdQBO = e.RegularPayItemListIdQbo,
                OvertimePayItemListId = e.OvertimePayItemListId,
                OvertimePayItemListIdQBO = e.OvertimePayItemListIdQbo,
                DoubleTimePayItemListId = e.DoubleTimePayItemListId,
                DoubleTimePayItemListIdQBO = e.DoubleTimePayItemListIdQbo,
                TravelTimePayItemListID = e.TravelTimePayItemListId,
                TravelTimePayItemListIDQBO = e.TravelTimePayItemListIdQbo,
                PaySchedule = e.PaySchedule,
                RegularPayItemDefaultSchedule = e.RegularPayItemDefaultSchedule,
                OvertimePayItemDefaultSchedule = e.OvertimePayItemDefaultSchedule,
                DoubleTimePayItemDefaultSchedule = e.DoubleTimePayItemDefaultSchedule,
                TravelTimePayItemDefaultSchedule = e.TravelTimePayItemDefaultSchedule,
                TravelTimeChargeItemID = e.TravelTimeServiceItem,
                TravelTimeServiceItemIDQBO = e.TravelTimeServiceItemIdQbo,
            }).ToListAsync();

            // Names are resolved after the query, one awaited lookup per ID per timesheet, so the
            // number of calls grows with the number of timesheets.
            TasksRepository taskRepo = new TasksRepository();

            foreach (var timesheet in timesheets)
            {
                // A QBO service item ID takes precedence over a QBD one; when both are 0 or less,
                // ServiceItemName stays unset.
                if(timesheet.ServiceItemIdQBO > 0)
                {
                    timesheet.ServiceItemName = await taskRepo.GetServiceItemNameByIdQBO(timesheet.ServiceItemIdQBO);
                }
                else if(timesheet.ServiceItemIdQBD > 0)
                {
                    timesheet.ServiceItemName = await taskRepo.GetServiceItemListIdQBD(timesheet.ServiceItemIdQBD);
                }
                

                // The travel charge item is resolved through the QBD lookup into
                // TravelTimeServiceItem, and the QBO travel ID separately into
                // TravelTimeServiceItemName, so both can be filled for the same timesheet.
                if (timesheet.TravelTimeChargeItemID > 0)
                {
                    timesheet.TravelTimeServiceItem = await taskRepo.GetServiceItemListIdQBD(timesheet.TravelTimeChargeItemID);
                }

                if(timesheet.TravelTimeServiceItemIDQBO > 0)
                {
                    timesheet.TravelTimeServiceItemName = await taskRepo.GetServiceItemNameByIdQBO(timesheet.TravelTimeServiceItemIDQBO);
                }
            }

            return timesheets;
        }

        public async Task<List<EMWageType>> GetAllEmployeePaySchedulesAsync(int corpDivId)
        {
            // Wage types for the division only, with names trimmed and both list IDs kept for
            // matching against either target.
            return await _context.QBWageTypes
            .AsNoTracking()
            .Where(q => q.CorporateDivisionId == corpDivId)
            .Select(e => new EMWageType()
            {
                ID = e.QBWageTypeId,
                Name = e.Name.Trim(),
                QBListId = e.QBListId,
                QBListIdQBO = e.QBListIdQBO
            })
            .ToListAsync();
        }

        public async Task<Dictionary<int, string>> GetAllEmployeeOvertimeDefaultSchedulesAsync()
        {
            // Keyed by pay item ID; ToDictionaryAsync throws if a key appears twice.
            return await _context.QBOvertimePayItems
            .Select(e => new
            {
                e.QBOvertimePayItemId,
                DefaultOvertimePaySchedule = e.DefaultOvertimePaySchedule.Trim()
            })
            .ToDictionaryAsync(key => key.QBOvertimePayItemId, value => value.DefaultOvertimePaySchedule);
        }

        public void UpdateEmployeePayScheduleDetails(EMTimeEntry time, int type, EMWageType wageType)
        {
            // type selects the column: 0 regular, 1 overtime, 2 double time, 3 travel. Any other
            // value marks nothing modified, so the save writes nothing. A null wageType writes
            // null names and IDs.
            if (time == null)
                return;

            //Create a stub object and attach it to change tracker and set the properties modified
            EmployeeTime updateTime = new EmployeeTime { TimeClockId = time.ID };
            // Attach starts the stub as Unchanged, so only the property explicitly marked modified
            // is sent. Attach throws if another instance with the same TimeClockId is already
            // tracked.
            _context.EmployeeTime.Attach(updateTime);

            switch (type)
            {
                case 0:
                    updateTime.PaySchedule = wageType?.Name;
                    _context.Entry(updateTime).Property(p => p.PaySchedule).IsModified = true;

                    //update the times model because it might be needed later
                    time.RegularPayListID = wageType?.QBListId;
                    // The caller's EMTimeEntry is updated in memory as well, so later steps in the
                    // same operation see the new list IDs without reloading the row.
                    time.RegularPayListIDQBO = wageType?.QBListIdQBO;
                    time.PaySchedule = wageType?.Name;
                    break;

                case 1:

                    updateTime.OvertimePaySchedule = wageType?.Name;
                    _context.Entry(updateTime).Property(p => p.OvertimePaySchedule).IsModified = true;

                    //update the times model because it might be needed later
                    time.OvertimePayListID = wageType?.QBListId;
                    time.OvertimePayListIDQBO = wageType?.QBListIdQBO;
                    time.PaySchedule = wageType?.Name;
                    break;

                case 2:

                    updateTime.DoubleTimePaySchedule = wageType?.Name;
                    _context.Entry(updateTime).Property(p => p.DoubleTimePaySchedule).IsModified = true;

                    //update the times model because it might be needed later
                    time.DoubleTimePayListID = wageType?.QBListId;
                    time.DoubleTimePayListIDQBO = wageType?.QBListIdQBO;
                    time.PaySchedule = wageType?.Name;
                    break;

                case 3:
                    updateTime.TravelTimePaySchedule = wageType?.Name;
                    _context.Entry(updateTime).Property(p => p.TravelTimePaySchedule).IsModified = true;


                    //update the times model because it might be needed later
                    time.TravelTimePayListID = wageType?.QBListId;
                    time.TravelTimePayListIDQBO = wageType?.QBListIdQBO;
                    time.PaySchedule = wageType?.Name;
                    break;
            }

            // Without the IsModified flag set above, this save would issue no UPDATE for the stub.
            _context.SaveChanges();
        }

            public async Task MarkTimesheetsAsSentAsync(HashSet<int> ids)
            {
            // Null or empty input throws rather than saving nothing. Because the ids come from a
            // HashSet, each ID is attached once, which avoids attaching two stubs with the same
            // key.
            if (ids == null || ids.Count == 0)
            {
                throw new Exception($"EMEmployeeRepository - MarkAsSentAsync: No Timesheets were selected to mark as sent.");
            }

            foreach (var id in ids)
            {
                // No existence check is made. If an ID has no row, the UPDATE affects zero rows
                // and EF Core raises a concurrency exception on save.
                var stub = new EmployeeTime { TimeClockId = id };
                _context.EmployeeTime.Attach(stub);
                stub.SentToQb = 1;
                _context.Entry(stub).Property(x => x.SentToQb).IsModified = true;
            }

            await _context.SaveChangesAsync();
        }

        public async Task UpdateTimeSheetTypesAsSentAsync(List<EMTimeEntry> timesheets)
        {
            // An empty list returns without touching the context.
            if (timesheets.Count == 0)
            {
                return;
            }

            foreach (var t in timesheets)
            {
                // Null entries and IDs of 0 or less are skipped.
                if (t != null && t.ID > 0)
                {
                    // pick already-tracked instance to avoid TrackGraph issues
                    var tracked = _context.EmployeeTime.Local.FirstOrDefault(x => x.TimeClockId == t.ID) ?? new EmployeeTime { TimeClockId = t.ID };

                    // attach only if not already tracked
                    if (_context.Entry(tracked).State == EntityState.Detached)
                        _context.EmployeeTime.Attach(tracked);
                    // set flags
                    tracked.RgsentToQb = (short)(t.RegularSentToQB ? 1 : 0);
                    // All four flags are written from the entry, so a false value resets a stored
                    // 1 back to 0. When the same ID appears twice in the list, the Local lookup
                    // returns the already-attached instance and the later entry's values win.
                    tracked.OtsentToQb = (short)(t.OvertimeSentToQB ? 1 : 0);
                    tracked.TravelSentToQb = (short)(t.TravelSentToQB ? 1 : 0);
                    tracked.DtsentToQb = (short)(t.DoubleTimeSentToQB ? 1 : 0);
                    var entry = _context.Entry(tracked);
                    // Marking the properties modified is what makes a freshly attached stub
                    // produce an UPDATE; for an instance that was already tracked, it also forces
                    // the columns out even when the values did not change.
                    entry.Property(x => x.RgsentToQb).IsModified = true;
                    entry.Property(x => x.OtsentToQb).IsModified = true;
                    entry.Property(x => x.TravelSentToQb).IsModified = true;
                    entry.Property(x => x.DtsentToQb).IsModified = true;
                }
            }

            // All flag updates are committed in a single save.
            await _context.SaveChangesAsync();
        }
    }
}
