/*
 * Loads installation schedules selected by a caller-supplied query and returns them as EM objects
 * with their project, order, phase and installers filled in. The schedules are read first. The
 * same query is then reused as a filter to fetch only the matching installer rows. Those rows are
 * grouped by installation ID and attached to the matching schedules in memory.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMProjectInstallationRepository : IEMProjectInstallationRepository, IEMObjectRepository<EMProjectInstallationSchedule>
    {
        /// <summary>
        /// The query is run twice, once by itself and once as a subquery inside Any, so it must be
        /// something Entity Framework can translate to SQL both times.
        /// </summary>
        public async Task<List<EMProjectInstallationSchedule>> GetAll(IQueryable<ProjectInstallationSchedule> query)
        {
            // The projection runs in the database. Flag columns become true only when equal to 1,
            // so 0 gives false. Null request counts become 0, so a null RequestedTrucks gives 0.
            // Order, Phase and the order's DeliverTo company are null-checked and come back null
            // when absent. Project and its Company are always built.
            var data = await query.Select(c => new EMProjectInstallationSchedule
            {
                ID = c.ProjectInstallationId,
                ProjectId = c.ProjectId,
                ProjectOrderId = c.ProjectOrderId,
                StartDate = c.StartDate,
                EndDate = c.EndDate,
                AuditDateStart = c.AuditDateStart,
                AuditDateEnd = c.AuditDateEnd,
                CompletedOn = c.CompletedOn,
                InstallationType = c.InstallationType.Trim(),
                Division = c.Division.Trim(),
                Foreman = c.Foreman.Trim(),
                BackColor = c.BackColor,
                ForeColor = c.ForeColor,
                OriginalInstallationId = c.OriginalInstallationId,
                RequestedInstallers = c.RequestedInstallersPerDay ?? 0,
                RequestedInstallationDays = c.RequestedInstallationDays ?? 0,
                RequestedTrucks = c.RequestedTrucks ?? 0,
                Project = new EMProject
                {
                    ID = c.ProjectId,
                    ProjectName = c.Project.ProjectName.Trim(),
                    HotJob = c.Project.HotJob == 1,
                    OnHold = c.Project.OnHold == 1,
                    Company = new EMCompany
                    {
                        ID = c.Project.Company.CompanyId,
                        Latitude = c.Project.Company.Latitude,
                        Longitude = c.Project.Company.Longitude
                    }
                },
                Order = c.Order == null ? null : new EMOrder()
                {
                    ID = c.Order.ProjectOrderId,
                    Name = c.Order.Name.Trim(),
                    AllProductReceived = c.Order.AllProductReceived == 1,
                    DeliverTo = c.Order.DeliverToCompany == null ? null : new EMCompany()
                    {
                        ID = c.Order.DeliverToCompany.CompanyId,
                        Latitude = c.Order.DeliverToCompany.Latitude,
                        Longitude = c.Order.DeliverToCompany.Longitude
                    }
                },
                Phase = c.Phase == null ? null : new EMPhase
                {
                    ID = c.Phase.ProjectPhaseId,
                    Name = c.Phase.PhaseName.Trim()
                }
            }).ToListAsync();

            //Get Installers for all installations
            var installers = (await _context.ProjectInstallationInstallers
                .AsNoTracking()
                .Where(i => query.Any(c => c.ProjectInstallationId == i.ProjectInstallationId))
                .OrderBy(i => i.Installer)
                .Select(i => new EMProjectInstaller
                {
                    ID = i.ProjectInstallationInstallerId,
                    InstallationId = i.ProjectInstallationId,
                    Installer = i.Installer.Trim(),
                    StartTime = i.StartTime,
                    EndTime = i.EndTime,
                    PayrollCreated = i.PayrollCreated,
                    TimeClockId = i.TimeClockId
                })
                .ToListAsync())
                .GroupBy(i => i.InstallationId)
                .ToDictionary(
                      g => g.Key
                    , g => g.ToList());

            // Installers were sorted by name before grouping, and GroupBy keeps source order
            // within each group, so each attached list stays alphabetical. Schedules with no
            // installer rows have no key in the dictionary, so their Installers property is left
            // as it was.
            foreach (var installation in data)
                if (installers.TryGetValue(installation.ID, out var inst))
                    installation.Installers = inst;

            return data;
        }
    }
}
