using System.Collections.Generic;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Writes the resource planner's assignments of resources to installations: an installer becomes an
    /// installer row with the assignment's times, a subcontractor an outsourcing row for its company, a
    /// truck a truck row. The resource planner calls it when resources are dropped onto an installation.
    /// </summary>
    public class EMPlannerResourceAssignmentRepository
    {
        private readonly EMDataContext _context;

        public EMPlannerResourceAssignmentRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>Inserts one row per assignment and gives each assignment its new row's ID (ResourceTableID).</summary>
        public async Task InsertAssignmentsAsync(List<EMPlannerResourceAssignment> assignments)
        {
            var rows = new List<(EMPlannerResourceAssignment Assignment, object Row)>();
            foreach (var a in assignments)
            {
                switch (a.ResourceType)
                {
                    case EMPlannerResource.PlannerResourceType.Installer:
                        var installer = new ProjectInstallationInstallers { ProjectInstallationId = a.InstallationID, Installer = a.Name, StartTime = a.StartDate, EndTime = a.EndDate };
                        _context.ProjectInstallationInstallers.Add(installer);
                        rows.Add((a, installer));
                        break;
                    case EMPlannerResource.PlannerResourceType.Subcontractor:
                        var outsourcing = new ProjectInstallationOutSourcing { ProjectInstallationId = a.InstallationID, CompanyId = a.ResourceID, Installing = "" };
                        _context.ProjectInstallationOutSourcing.Add(outsourcing);
                        rows.Add((a, outsourcing));
                        break;
                    case EMPlannerResource.PlannerResourceType.Truck:
                        var truck = new ProjectInstallationTrucks { InstallationId = a.InstallationID, TruckId = a.ResourceID };
                        _context.ProjectInstallationTrucks.Add(truck);
                        rows.Add((a, truck));
                        break;
                }
            }

            await _context.SaveChangesAsync();

            foreach (var (assignment, row) in rows)
            {
                assignment.ResourceTableID = row is ProjectInstallationInstallers i ? i.ProjectInstallationInstallerId
                    : row is ProjectInstallationOutSourcing o ? o.ProjectOutSourceId
                    : ((ProjectInstallationTrucks)row).InstallationTruckId;
            }
        }
    }
}
