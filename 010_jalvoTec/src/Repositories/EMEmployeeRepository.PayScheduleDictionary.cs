/*
 * Maps each employee id to the trimmed pay schedule of their newest salary lookup row that has
 * DefaultOvertimePayBarcode equal to 1 and an effective date not in the future.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Web;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System.Data;
using Microsoft.Data.SqlClient;


namespace jalvoTec.Repositories
{
    public partial class EMEmployeeRepository : IEMEmployeeRepository, IEMObjectRepository<EMEmployee>
    {


        public async Task<Dictionary<int, string>> PayScheduleDictionaryAsync()
        {
            // Newest-first order lets the grouping below take each employee's latest row.
            var schedules = await _context.EmployeeSalaryLookup
                .AsNoTracking()
                .Where(s => s.DefaultOvertimePayBarcode == 1 && s.EffectiveDate <= DateTime.Now)
                .OrderByDescending(s => s.EffectiveDate)
                .Select(s => new { s.EmployeeId, s.PaySchedule })
                .ToListAsync();

            // GroupBy keeps source order inside groups; a null PaySchedule stays null.
            return schedules
                .GroupBy(s => s.EmployeeId)
                .ToDictionary(g => g.Key, g => g.FirstOrDefault()?.PaySchedule?.Trim());
        }
    }
}
