/*
 * Loads active employees from the EF Core context and projects them into EMEmployee objects. One
 * overload keeps only time-displayed staff and, unless viewAll is set, those owned or supervised
 * by the logged-in user. The other returns every non-terminated employee sorted by name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMEmployeeRepository : IEMEmployeeRepository, IEMObjectRepository<EMEmployee>
    {
        public async Task<List<EMEmployee>> GetAllEmployeesAsync(bool viewAll)
        {
            var query = _context.Employees.Where(e => e.ShowTime == 1 && e.TerminationDate == null);
            if (!viewAll)
            {
                // Left unexecuted so the Contains below becomes a subquery in the same database
                // call.
                var supervisedIds = _context.EmployeeSupervisors
                    .Where(es => es.SupervisorId == Globals.LoggedInUser.ID)
                    .Select(es => es.EmployeeId);
                query = query.Where(e => e.EmanageUserId == Globals.LoggedInUser.ID
                    || supervisedIds.Contains(e.EmployeeId));
            }
            // A null OvertimeType becomes 0, and with no OrderBy the result order is unspecified.
            return await query
                .Select(e => new EMEmployee
                {
                    ID = e.EmployeeId,
                    FirstName = e.FirstName,
                    LastName = e.LastName,
                    MiddleName = e.MiddleName,
                    OvertimeType = e.OvertimeType ?? 0
                })
                .ToListAsync();
        }

        public async Task<List<EMEmployee>> GetAllEmployeesAsync()
        {
            // Unlike the other overload, ShowTime is not checked here.
            return await _context.Employees
                .Where(e => e.TerminationDate == null)
                .OrderBy(e => e.LastName).ThenBy(e => e.FirstName)
                .Select(e => new EMEmployee
                {
                    Name = string.Format("{0}, {1}", e.LastName.TrimEnd(new char[] { }), e.FirstName.TrimEnd(new char[] { })),
                    ID = e.EmployeeId,
                    OvertimeType = e.OvertimeType ?? 0
                })
                .ToListAsync();
        }
    }
}
