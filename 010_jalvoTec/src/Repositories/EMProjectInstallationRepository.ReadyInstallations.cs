/*
 * Loads project installation schedules whose status contains "ready" in any letter case and whose
 * date lies strictly between 90 days ago and 14 days ahead, using local time. Schedules from one
 * division, excluded by its name, are left out. Results are ordered by date, converted with
 * ConvertBaseProperties, and any exception returns an empty list.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMProjectInstallationRepository : IEMProjectInstallationRepository
    {

        public async Task<List<EMProjectInstallationSchedule>> GetProjectInstallationSchedules()
        {
            try
            {
                var installationSchedules =
                    await context.ProjectInstallationSchedule
                        .Include(p => p.Project).ThenInclude(c => c.CorporateDivision).ThenInclude(d => d.Division)
                        .Where(p => p.Project.CorporateDivision.Division.Name != "Spire Forest"
                            && p.Date > DateTime.Now.AddDays(-90)
                            && p.Date < DateTime.Now.AddDays(14)
                            && p.Status.ToLower().Contains("ready"))
                        .OrderBy(p => p.Date).ToListAsync();

                if (installationSchedules == null) return new List<EMProjectInstallationSchedule>();

                var result = new List<EMProjectInstallationSchedule>();

                foreach (var s in installationSchedules)
                {
                    var installSchedule = EMProjectInstallationSchedule.ConvertBaseProperties(s);

                    result.Add(installSchedule);
                }

                return result;
            }
            catch
            {
                // Swallowing the error means a caller cannot tell a failed query from having no
                // ready installations.
                return new List<EMProjectInstallationSchedule>();
            }
        }
    }
}
