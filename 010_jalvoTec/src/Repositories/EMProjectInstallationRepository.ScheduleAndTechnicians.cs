/*
 * Reads installation schedules and their related installers, technician counts and crews from the
 * EF Core context for display, without tracking any entity. The schedule query is built in steps:
 * a fixed division and date filter comes first, then optional list filters, and finally a single
 * projection into business objects that runs as one database query. The two smaller lookups return
 * installer names for one installation, and a technician-to-count map for one payroll date.
 */
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMProjectInstallationRepository : IEMProjectInstallationRepository, IEMObjectRepository<EMProjectInstallationSchedule>
    {

        public async Task<List<EMProjectInstallationSchedule>> GetProjectInstallationSchedule(int corpDivId, DateTime start, DateTime end, List<string> pms, List<string> divions, List<string> types)
        {
            var query = _context.ProjectInstallationSchedule.AsNoTracking()
                                                            .Where(c => c.CorporateDivisionId == corpDivId
                                                                && c.AuditDateStart >= start
                                                                && c.AuditDateEnd < end);

            // A null list skips this filter, but an empty list matches no rows, because Contains
            // on an empty list is always false.
            if (pms != null)
            {
                // Only the stored value is trimmed, so the entries in pms must already be trimmed
                // to match.
                query = query.Where(c => pms.Contains(c.Project.ProjectManager.Trim()));
            }

            if (divions != null)
            {
                query = query.Where(c => divions.Contains(c.Division.Trim()));
            }

            if (types != null)
            {
                query = query.Where(c => types.Contains(c.InstallationType.Trim()));
            }

            // The projection fills in defaults for the defaults: a null requested-installer count
            // becomes 1, and a null drop-down id becomes 0. Crew size is raised to at least 1, so
            // a NumCrew of 0 gives 1 and a NumCrew of 3 stays 3. Order and Phase stay null when
            // their foreign key is null, rather than becoming empty objects.
            return await query.Select(c => new EMProjectInstallationSchedule()
            {
                ID = c.ProjectInstallationId,
                StartDate = c.StartDate,
                EndDate = c.EndDate,
                RequestedInstallers = c.RequestedInstallersPerDay ?? 1,
                Project = new EMProject() { ID = c.ProjectId, ProjectName = c.Project.ProjectName, Company = new EMCompany()
                {
                    ID = c.Project.Company.CompanyId,
                    Name = c.Project.Company.CompanyName,
                    Location = c.Project.Company.LocationName,
                    ZipCodeInfo = new EMZipCode()
                    { 
                        ID = c.Project.Company.ZipCode.ZipCodeId,
                        City = c.Project.Company.ZipCode.City
                    }
                } },
            Order = c.ProjectOrderId == null ? null :
            new EMOrder() {  ID = c.Order.ProjectOrderId, Name = c.Order.Name },
            Phase = c.ProjectPhaseId == null ? null : new EMPhase() { ID = c.Phase.ProjectPhaseId, Name = c.Phase.PhaseName },
            Installers = c.Installers.Select(i => 
            new EMProjectInstaller() { ID = i.ProjectInstallationInstallerId, DropDownListID = i.DropDownListId ?? 0, InstallationId = i.ProjectInstallationId, Installer = i.Installer, StartTime = i.StartTime, EndTime = i.EndTime}).ToList(),
            SubContractors = c.SubContractors.Select(s => new EMSubcontractor()
            { ID = s.ProjectOutSourceId, InstallID = s.ProjectInstallationId, SubContractor = new EMCompany() { ID = s.CompanyId, Name = s.SubContractor.CompanyName }, NumCrew = s.NumCrew > 1 ? s.NumCrew : 1 }).ToList(),
            InstallTrucks = c.Trucks.Select(t => new EMInstallTruck() { ID= t.InstallationTruckId, TruckID = t.TruckId, Name = t.TruckName, InstallationID = t.InstallationId}).ToList()
            }).ToListAsync();
        }

        public async Task<List<string>> GetInstallatiionInstallers(int entityId)
        {
            // TrimEnd with an empty array removes trailing white space.
            return await _context.ProjectInstallationInstallers.AsNoTracking()
                                                                .Where(i => i.ProjectInstallationId == entityId)
                                                                .Select(i => i.Installer.TrimEnd(new char[0])).ToListAsync();
        }

        public async Task<Dictionary<string, int>> GetInstallationTechnicians(DateTime auditDate)
        {
            // The match is exact equality on PayrollDate, so auditDate must carry the same time
            // part as the stored value.
            var technicians = await _context.TechnicianPerDay.Where(c => c.PayrollDate == auditDate)
                                                  .Select(c => new { Technicians = c.Technicians, Count = c.Count})
                                                  .ToListAsync();
            // ToDictionary throws if two rows share a Technicians value or if that value is null.
            return technicians.ToDictionary(c => c.Technicians, c => c.Count);
        }
        
    }
}
