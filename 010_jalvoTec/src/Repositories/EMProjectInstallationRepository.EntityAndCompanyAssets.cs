/*
 * Reads installation schedules and company assets through the shared _context as no-tracking
 * projections, so the returned objects are detached from the context. GetEntity maps one schedule
 * and its related division, project and order, turning nullable numeric flags into booleans and
 * trimming trailing spaces from text. GetCompanyAssets lists the active truck assets of one
 * corporate division.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMProjectInstallationRepository : IEMProjectInstallationRepository, IEMObjectRepository<EMProjectInstallationSchedule>
    {
        public async Task<EMProjectInstallationSchedule> GetEntity(int entityId)
        {
            // SingleOrDefaultAsync yields null when no schedule has this id and throws if several
            // match. Each nullable flag becomes false when null and true when nonzero; for
            // example, a CollectPayment of 2 maps to true and null maps to false. Null amounts and
            // installer counts become 0.
            var install = await _context.ProjectInstallationSchedule.AsNoTracking().Where(i => i.ProjectInstallationId == entityId).Select(i => new EMProjectInstallationSchedule
            {
                CorporateDivision = new EMCorporateDivision
                {
                    ID = i.CorporateDivision.CorporateDivisionId,
                    Name = i.CorporateDivision.Name.TrimEnd()
                },
                CollectPayment = Convert.ToBoolean(i.CollectPayment ?? 0),
                PaymentToCollect = i.PaymentAmount ?? 0,
                PaymentReceived = Convert.ToBoolean(i.PaymentCollected ?? 0),
                ReceivedAmount = i.CollectedAmount ?? 0,
                B4 = Convert.ToBoolean(i.B4 ?? 0),
                Foreman = i.Foreman.TrimEnd(),
                InstallationType = i.InstallationType.TrimEnd(),
                Division = i.Division.TrimEnd(),
                Project = new EMProject
                {
                    ID = i.Project.ProjectId,
                    ProjectName = i.Project.ProjectName.TrimEnd(),
                    JobFullyScheduled = Convert.ToBoolean(i.Project.JobFullyScheduled ?? 0)
                },
                Order = new EMOrder
                {
                    ID = i.Order.ProjectOrderId,
                    Name = i.Order.Name.TrimEnd(),
                },
                OnHold = Convert.ToBoolean(i.OnHold ?? 0),
                CompletedOn = i.CompletedOn,
                GeneralInstructions = i.GeneralInstructions,
                GeneralInstructionsHTML = i.GeneralInstructionsHtml,
                RequestedInstallers = i.RequestedInstallersPerDay ?? 0                
            }).SingleOrDefaultAsync();
            
            return install;
        }
        public async Task<List<EMCompanyAsset>> GetCompanyAssets(int divId)
        {
            // The asset type is matched as a substring, so a type such as "Pickup Truck" is
            // included. Active must equal exactly 1. When nothing matches, the result is an empty
            // list, not null.
            var companyAssets = await _context.CompanyAssets.AsNoTracking().Where(a => (a.Active == 1) && a.CompanyAssetType.Contains("Truck") && a.CorporateDivisionId == divId).Select(a => new EMCompanyAsset
            {
                ID = a.CompanyAssetId,
                AssetName = a.AssetName.TrimEnd()
            }).ToListAsync();

            return companyAssets;
        }
    }
}
