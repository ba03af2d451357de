using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Class <c>EMEmployeeRepository</c> represents a Repository of Employee objects contained within the eManage database
    /// </summary>
    public partial class EMEmployeeRepository : IEMEmployeeRepository, IEMObjectRepository<EMEmployee>
    {
        /// <summary>
        /// Method <c>GetEmployeeTimeSheetsForTimeSheetSearchAsync</c> asynchronously acquires a list of employee timesheet objects
        /// from the data source that satisfy the input search criteria represented by the input parameters of the method; the method
        /// applies the intended sort order for the returned sequence elements based on a set of further search criteria.
        /// </summary>
        /// <param name="employeeIds">a collection of integer employee identifiers that serve as the primary search criteria for
        /// returning employee timesheet objects</param>
        /// <param name="start">a nullable DateTime that establishes the inclusive start date portion of the timesheet search criteria
        /// indicating the start date of the timesheet</param>
        /// <param name="end">a nullable DateTime that establishes the inclusive end date portion of the timesheet search criteria
        /// indicating the end date of the timesheet</param>
        /// <param name="orderStart">a nullable DateTime that establishes the inclusive start date portion of the timesheet search criteria
        /// indicating the start of the order date for a timesheet</param>
        /// <param name="orderEnd">a nullable DateTime that establishes the inclusive end date portion of the timesheet search criteria
        /// indicating the end of the order date for a timesheet</param>
        /// <param name="paySchedule">a string indicating the pay schedule against which the timesheet search should be constrained</param>
        /// <param name="pool">a boolean indicating whether the search is enabled with respect to an additional search criteria
        /// indicating that the timesheet should have no associated project present in the record</param>
        /// <returns>List of employee timesheet objects that satisfies the input search criteria</returns>
        public async Task<List<EMTimeEntry>> GetEmployeeTimeSheetsForTimeSheetSearchAsync(HashSet<int> employeeIds, DateTime? start,
            DateTime? end, DateTime? orderStart, DateTime? orderEnd, string paySchedule, bool pool)
        {
            // acquire list of employees
            var query = _context.EMTimeEntry.Where(t => employeeIds.Contains(t.EmployeeID));
            
            // add date restraints
            if (start != null && end != null)
            {
                // A row matches the start bound if either its AuditDate or its TimeStart is on or
                // after start. It matches the end bound if either AuditDate or TimeEnd is on or
                // before end. This filter applies only when both bounds are given. If only one is
                // given, no timesheet-date filter is applied at all.
                query = query.Where(t =>
                    ((t.AuditDate >= start || (t.TimeStart.HasValue && t.TimeStart.Value >= start))) &&
                    (t.AuditDate <= end || (t.TimeEnd.HasValue && t.TimeEnd.Value <= end)));
            }

            // date restraint - order date start and order date end
            if ((orderStart != null) || (orderEnd != null))
            {
                // Each order-date bound is applied on its own, so one bound alone still filters
                // the results.
                if (orderStart != null)
                {
                    // Timesheets whose order has no OrderDate are kept rather than excluded. In a
                    // database query, a missing Order also yields a null OrderDate, so those rows
                    // pass as well.
                    query = query.Where(th => th.Order.OrderDate == null || th.Order.OrderDate >= orderStart);

                }

                if (orderEnd != null)
                {
                    // Because both bound filters let null OrderDate through, supplying both bounds
                    // does not exclude undated orders either.
                    query = query.Where(th => th.Order.OrderDate == null || th.Order.OrderDate <= orderEnd);

                }
            }

            // add pay schedule restraint
            if (paySchedule != "All")
            {
                // The stored value is trimmed before comparing, so padded values such as "WEEKLY
                // " still match. The argument itself is not trimmed. Passing "All" disables this
                // filter entirely.
                query = query.Where(t => t.PaySchedule.Trim() == paySchedule);
            }

            // add restraint with respect to whether there is a project or not, indicated by
            // the input parameter value
            if (pool == true)
            {
                // Pooled time is time with no project. When pool is false, only project time is
                // returned, so neither setting returns both kinds.
                query = query.Where(t => t.ProjectID == null);
            }
            else
            {
                // Rows whose ProjectID is null are excluded whenever pool is false.
                query = query.Where(t => t.ProjectID != null);
            }

            // Only EMTimeEntry rows are loaded. Order is used inside the filter but is not
            // included in the results, so it is not populated by this query.
            return await query.ToListAsync();
        }

        /// <summary>
        /// Method <c>DeleteEmployeeTimesheets</c> asynchronously deletes those EmployeeTime
        /// objects from the eManage repository according to the single primary key TimeClockId value supplied as a set, along
        /// with the related CostingTable rows; related ProjectInstallationInstallers rows are detached from the time clock
        /// and marked as not having payroll created
        /// </summary>
        /// <param name="timeClockIds">a HashSet of integer objects each of which is a TimeClockId representing
        /// a single of an equivalent number of EmployeeTime objects in the eManage database</param>
        /// <returns>Nothing</returns>
        public async Task DeleteEmployeeTimesheets(HashSet<int> timeClockIds)
        {
            // confirm presence of data in the set of timeClockIds identifying
            // the eManage objects of interest

            if (timeClockIds == null || timeClockIds.Count == 0)
            {
                // Returning early avoids opening a transaction for an empty or null set. No error
                // is raised in that case.
                return;
            }

            // get a database object used to maintain execution context
            using (var transaction = _context.Database.BeginTransaction())
            {
                // exception handling
                try
                {
                    // determine CostingTable object primary key identifiers that are related to the EmployeeTime
                    // objects based on the TimeClockId specified in the timeClockIds set
                    var costingIds = await _context.CostingTable.Where(c => c.TimeClockId != null && timeClockIds.Contains(c.TimeClockId.Value))
                                            .Select(c => c.CostingTableId).ToListAsync();

                    // determine ProjectInstallationInstallers object primary keys where objects themselves correspond
                    // to the trime clock identifiers stored in the timeClockIds set
                    var pIds = await _context.ProjectInstallationInstallers.Where(p => p.TimeClockId != null &&
                                    timeClockIds.Contains(p.TimeClockId.Value)).Select(p => p.ProjectInstallationInstallerId).ToListAsync();
                    
                    // create enumerable sequences of objects of type EmployeeTime, CostingTable based on the 
                    // timeclock ids and costingId values throughout the system
                    var timesToRemove = timeClockIds.Select(id => new EmployeeTime { TimeClockId = id }).ToList();
                    // Stub entities that carry only the primary key let RemoveRange mark rows as
                    // Deleted without loading them. Each stub becomes a DELETE by key when
                    // SaveChangesAsync runs. If a key no longer exists in the database, the save
                    // fails on a concurrency check and the catch rolls the transaction back.
                    var costingsToRemove = costingIds.Select(id => new CostingTable { CostingTableId = id }).ToList();

                    // remove from the database according to the specified key values
                    _context.EmployeeTime.RemoveRange(timesToRemove);

                    // remove costing table values from eManage database based on primary key
                    // identification
                    _context.CostingTable.RemoveRange(costingsToRemove);


                    // for each primary key identifier stored in the pIds collection, representing ids
                    // of installer rows, perform the following updates to the ProjectInstallationInstallers
                    // table
                    foreach (var id in pIds)
                    {
                        // initialize the installer object
                        var installer = new ProjectInstallationInstallers { ProjectInstallationInstallerId = id};
                        // Attaching a stub that holds only the key begins tracking it as
                        // Unchanged, so no read is needed. The IsModified flags set below then
                        // make SaveChangesAsync write only TimeClockId and PayrollCreated. Other
                        // columns are left untouched even though the stub holds default values for
                        // them.
                        _context.ProjectInstallationInstallers.Attach(installer);

                        // set time clock id to null value indicating installer time is not
                        // associated to a time clock reference
                        installer.TimeClockId = null;

                        // set the payroll created value to 0
                        installer.PayrollCreated = 0;

                        // configure the entity within the database to indicate that modifications
                        // have occurred rom the reading of the data source
                        _context.Entry(installer).Property(i => i.TimeClockId).IsModified = true;
                        // Both properties must be flagged. A property that is set on an attached
                        // stub but not flagged stays Unchanged and is left out of the UPDATE.
                        _context.Entry(installer).Property(i => i.PayrollCreated).IsModified = true;
                    }

                    // save data into the database and commit the transaction
                    await _context.SaveChangesAsync();
                    // Commit runs only after SaveChangesAsync succeeds. The timesheet deletes, the
                    // costing deletes and the installer unlinks therefore persist together or not
                    // at all.
                    transaction.Commit();
                }
                catch
                {
                    // roll back transaction if exception thrown
                    transaction.Rollback();
                    // rethrow exception
                    throw;
                }
            }
        }

        /// <summary>
        /// Method <c>UpdateTimesheetCostingEntries</c> asynchronously updates one or more EMTimeEntry
        /// objects according to key information summarized therein with respect to corresponding employee costing
        /// record and persists them to the underlying datastore 
        /// </summary>
        /// <param name="timeEntries">a drll down collection of time entry objects</param>
        /// <returns>Nothing</returns>
        public async Task UpdateTimesheetCostingEntries(List<EMTimeEntry> timeEntries)
        {
            // confirm timeEntries is a populated structure
            if (timeEntries == null || timeEntries.Count == 0)
            {
                // Throwing on empty input stops the method before any costing rows are removed, so
                // a caller cannot wipe costing by passing no entries.
                throw new Exception("EMEmployeeRepository - UpdateTimesheetCostingEntries: No Time Entries provided.");
            }
            
            // collect all positive ID values from the supplied list
            var timeIds = timeEntries.Where(t => t.ID > 0).Select(t => t.ID).ToHashSet();

            // determine CostingTable object primary keys that are related to the EmployeeTime
            // objects based on the TimeClockId specified in the timeIds set
            var costingIds = await _context.CostingTable.Where(c =>
                                    c.TimeClockId != null &&
                                    timeIds.Contains(c.TimeClockId.Value)).
                                    Select(c => c.CostingTableId).ToListAsync();


            // if the data payload returned from the data source is non-empty, then
            // remove it from the data source
            if (costingIds.Any())
            {
                // create an enumerable sequence of objects of type CostingTable based on the 
                // costingId values
                var costingsToRemove = costingIds.Select(id => new CostingTable { CostingTableId = id }).ToList();

                // remove costing table values from eManage database based on primary key
                // identification
                _context.CostingTable.RemoveRange(costingsToRemove);

            }

            // initalize collection of costing table values to be saved in the database
            List<CostingTable> entries = new List<CostingTable>();

            // for each time entry, convert the EMTimeEntry object to a eManage CostingTable
            // object
            foreach (var timesheet in timeEntries)
            {
                // create a new CostingTable object and populate with the data extracted from the
                // current drill down of the time entry list
                var costing = new CostingTable
                {
                    EmployeeId = timesheet.EmployeeID,
                    TravelTimeStart = timesheet.TravelTimeStart,
                    TravelTimeEnd = timesheet.TravelTimeEnd,
                    TimeIn = timesheet.TimeStart,
                    LunchTimeOut = timesheet.LunchStart,
                    LunchTimeIn = timesheet.LunchEnd,
                    TimeOut = timesheet.TimeEnd,
                    TravelTime2Start = timesheet.TravelTime2Start,
                    TravelTime2End = timesheet.TravelTime2End,
                    ProjectId = timesheet.ProjectID,
                    ProjectOrderId = timesheet.Order != null ? timesheet.Order.ID : timesheet.ProjectOrderID,
                    ProjectServiceId = timesheet.ProjectServiceID,
                    ServiceTicketId = timesheet.ServiceTicketID,
                    PreventativeMaintenanceId = timesheet.PreventativeMaintenanceID,
                    RegularHours = timesheet.TotalHours,
                    Overtime = timesheet.OvertimeHours,
                    TravelTime = timesheet.TravelHours,
                    TravelTime2 = timesheet.TravelHours2,
                    LunchHour = timesheet.LunchHours,
                    DoubleTime = timesheet.DoubleTimeHours,
                    PaySchedule = timesheet.PaySchedule,
                    OvertimePaySchedule = timesheet.OvertimePaySchedule,
                    TravelTimePaySchedule = timesheet.TravelPaySchedule,
                    ActualCostHR = timesheet.ActualCostPerHour,
                    OTActualCostHR = timesheet.ActualCostPerOvertimeHour,
                    TravelTimeCostRate = timesheet.TravelCostPerHour,
                    Phase = timesheet.Phase,
                    DTActualCostHR = timesheet.ActualCostPerDoubletimeHour,
                    TimeClockId = timesheet.ID,
                    ProjectInstallationId = timesheet.ProjectInstallationID,
                    ServiceScheduleId = timesheet.ServiceScheduleID,
                    DriveTimeInGeo = timesheet.DriveStartGeo,
                    DriveTimeOutGeo = timesheet.DriveEndGeo,
                    DriveTime2InGeo = timesheet.DriveStart2Geo,
                    DriveTime2OutGeo = timesheet.DriveEnd2Geo,
                    TimeInGeo = timesheet.TimeStartGeo,
                    LunchTimeOutGeo = timesheet.LunchStartGeo,
                    LunchTimeInGeo = timesheet.LunchEndGeo,
                    TimeOutGeo = timesheet.TimeEndGeo,
                    DoubleTimePaySchedule = timesheet.DoubleTimePaySchedule
                };

                // add the configured object to the collection
                entries.Add(costing);
            }

            // add all of the costing callection values to supply to repository
            _context.CostingTable.AddRange(entries);

            // save changes to the database
            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Method <c>MoveTimesheetsToProjectAsync</c> moves a collection of time entry records provided
        /// based on the supplied timeIds, projId and orderId value; time clock records as well as their
        /// costing records are modified with respect to the data provided as input for the method.
        /// </summary>
        /// <param name="timeIds">a HashSet structure of integer objects each of which represent a valid
        /// EmployeeTime primary key of an eManage object persisted in the database</param>
        /// <param name="projId">an integer value reflecting a projId object persisted in the eManage database</param>
        /// <param name="orderId">a nullable integer value indicating an orderId for a project; a null value
        /// indicates the value is not populated</param>
        /// <returns>Nothing</returns>
        public async Task MoveTimesheetsToProjectAsync(HashSet<int> timeIds, int projId, int? orderId)
        {
            // confirm timeEntries is a populated structure
            if (timeIds == null || timeIds.Count == 0)
            {
                // An empty or null set is treated as an error here, whereas the delete method
                // simply returns on empty input.
                throw new Exception("EMEmployeeRepository - MoveTimesheetsToProjectAsync: No Time Entries provided.");
            }

            // determine CostingTable object primary keys that are related to the EmployeeTime
            // objects based on the TimeClockId specified in the timeIds set
            var costingIds = await _context.CostingTable.Where(c =>
                                    c.TimeClockId != null &&
                                    timeIds.Contains(c.TimeClockId.Value)).
                                    Select(c => c.CostingTableId).ToListAsync();

            // for each value in the timeIds set, perform the following update operations
            foreach (var timeId in timeIds)
            {
                // initialize the time table with the value of the current
                // timeValue in the hash set and set the projectId, order Id values
                var timeRow = new EmployeeTime
                {
                    TimeClockId = timeId
                };

                // attach object to the underlying entity context
                _context.EmployeeTime.Attach(timeRow);

                // configure project Id, ordered Id values and indicate to the database
                // that modifications have be made that are destined for being committed to the
                // underlying database
                timeRow.ProjectId = projId;
                // A null orderId is still written, because the flag below marks the column
                // modified. Moving a timesheet without an order therefore clears any order it had
                // before.
                timeRow.ProjectOrderId = orderId;
                _context.Entry(timeRow).Property(t => t.ProjectId).IsModified = true;
                // The stub starts Unchanged, so without these flags the assignments above would
                // never reach the database.
                _context.Entry(timeRow).Property(t => t.ProjectOrderId).IsModified = true;
            }

            // perform the similar operation with respect to the CostingTable associated with
            // each time entry
            foreach (var costingId in costingIds)
            {
                // initialize the costing row with the value of the current
                // costing id and set the projectId, order Id values
                var costing = new CostingTable
                {
                    CostingTableId = costingId
                };

                // attach object to the underlying entity context
                _context.CostingTable.Attach(costing);

                // configure project Id, ordered Id values and indicate to the database
                // that modifications have be made that are destined for being committed to the
                // underlying database
                costing.ProjectId = projId;
                // Costing rows get the same project and order as their timesheets, which keeps
                // costing consistent with the moved time entries. Unlike the delete method, the
                // two updates are not wrapped in an explicit transaction. They rely on the single
                // SaveChangesAsync call.
                costing.ProjectOrderId = orderId;
                _context.Entry(costing).Property(c => c.ProjectId).IsModified = true;
                // As with the timesheet rows, only the flagged columns are included in the UPDATE
                // for each costing stub.
                _context.Entry(costing).Property(c => c.ProjectOrderId).IsModified = true;
            }

            // save all changes to the database
            await _context.SaveChangesAsync();
        }
    }
}
