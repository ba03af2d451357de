/*
 * Counts, for each installer, the installation assignments whose item's audit start equals a given
 * date, returning installer name to count.
 */
#pragma warning disable 472
#pragma warning disable 109
#pragma warning disable 114

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using jalvoTec.Services;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMProjectInstallationRepository : IEMProjectInstallationRepository, IEMObjectRepository<EMProjectInstallationSchedule>
    {
        public async Task<Dictionary<string, int>> GetInstallerTotalJobDaysForDate(DateTime auditDate)
        {
            // Grouping and counting run in the database; only the trimmed name is applied
            // afterwards. Names differing solely by trailing whitespace become one key, so
            // ToDictionary throws on them.
            return (await (from i in _context.ProjectInstallationInstallers.Where(i => i.InstallItem.AuditDateStart == auditDate)
                           group i by i.Installer into g
                           select new { Installer = g.Key.TrimEnd(new char[] { }), JobCount = g.Count() }).ToListAsync()).ToDictionary(x => x.Installer, x => x.JobCount);
        }
    }
}
