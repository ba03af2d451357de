/*
 * Reads installation-related data without change tracking: the purchase orders of an order or
 * project that still have receivable items with more ordered than logged quantity, the installers
 * assigned to one installation with their logged hours and current pay rates, and the
 * subcontractors assigned to it. Each method runs its own queries against _context and maps the
 * rows into business objects. None writes to the database, and none depends on another having been
 * called first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMProjectInstallationRepository : IEMProjectInstallationRepository, IEMObjectRepository<EMProjectInstallationSchedule>
    {
        /// <summary>
        /// isOrder picks the key that filters both implementation parts and PO items: orderId
        /// against ProjectOrderId when true, otherwise projId against ProjectId. corpDivId only
        /// narrows the receivable part categories. The result lists POs where at least one
        /// receivable item's ordered quantity exceeds its logged quantity.
        /// </summary>
        public async Task<List<EMVendorPurchaseOrder>> GetCompletedPOsByInstallationId(int corpDivId, bool isOrder, int orderId, int projId)
        {
            // Receivable categories are the trimmed item texts of the division's active,
            // receivable entries under the "Parts Categories" list. PO items are matched against
            // these after their own category is trimmed as well.
            string[] receivableTypes = await _context.CorporateDivisionDropDown.AsNoTracking()
                                                     .Where(cddd => cddd.CorporateDivisionId == corpDivId
                                                                    && cddd.Active == 1
                                                                    && cddd.IsReceivable != 0
                                                                    && cddd.ParentDropDownItem.ParentList.DropDownListText == "Parts Categories")
                                                     .Select(cddd => cddd.ParentDropDownItem.DropDownListItemText.Trim())
                                                     .ToArrayAsync();
            // With no receivable category, no PO item can match, so the remaining queries are
            // skipped.
            if (receivableTypes.Length == 0)
                return new List<EMVendorPurchaseOrder>();

            // Sums the logged quantity per PO item across all implementation parts of the order or
            // project. Items with nothing logged are absent from the dictionary and count as 0 in
            // the comparison below.
            var impParts = await _context.ImplementationParts.AsNoTracking()
                                    .Where(i => (isOrder ? i.POItem.ProjectOrderId == orderId : i.POItem.ProjectId == projId))
                                    .GroupBy(i => i.POItemID)
                                    .Select(g => new { POItemID = g.Key, Qty = g.Sum(i => i.Qty) })
                                    .ToDictionaryAsync(x => x.POItemID, x => x.Qty);

            // Sums the ordered quantity per PO and item, leaving out deleted POs and POs that
            // carry a revised PO number.
            var poItems = await _context.ProjectPurchaseOrderItems.AsNoTracking()
                                        .Where(p => (isOrder ? p.PurchaseOrder.ProjectOrderId == orderId : p.PurchaseOrder.ProjectId == projId)
                                                    && p.PurchaseOrder.Deleted == 0
                                                    && string.IsNullOrEmpty(p.PurchaseOrder.RevisedPonumber)
                                                    && receivableTypes.Contains(p.PartsCategory.Trim()))
                                        .GroupBy(p => new { p.Poid, p.ProjectPoitemId })
                                        .Select(g => new { POID = g.Key.Poid, POItemID = g.Key.ProjectPoitemId, POQty = g.Sum(i => i.Qty) })
                                        .ToListAsync();

            //note: finding incomplete pos, but the sum of logged qty and purchase order qty must be equal in the end.
            int[] incompletePOIds = poItems.Where(a => a.POQty > (double)(impParts.ContainsKey(a.POItemID) ? impParts[a.POItemID] : 0)).Select(a => a.POID).Distinct().ToArray();
            // An item ordered at 10 with 6 logged gives 10 > 6 and marks its PO, while one with 10
            // logged does not. A PO appears only once, however many of its items qualify.
            if (incompletePOIds.Length == 0)
                return new List<EMVendorPurchaseOrder>();

            // Only the ID, the assigned number and the vendor's id and name are filled; the other
            // EMVendorPurchaseOrder members keep their defaults.
            return await _context.ProjectPurchaseOrders.AsNoTracking()
                                 .Where(p => incompletePOIds.Contains(p.Poid))
                                 .Select(p => new EMVendorPurchaseOrder
                                 {
                                     ID = p.Poid,
                                     Number = p.AssignedPo,
                                     Vendor = new EMCompany
                                     {
                                         ID = p.Vendor.CompanyId,
                                         Name = p.Vendor.CompanyName,
                                     }
                                 })
                                 .ToListAsync();
        }

        /// <summary>
        /// Builds one EMProjectInstaller per installer assignment on the installation. An
        /// assignment whose role id has no matching installer title is dropped by the inner join.
        /// </summary>
        public async Task<List<EMProjectInstaller>> GetInstallersByInstallationId(int installId)
        {
            // TimeEntries adds Hours plus Minutes/60.0 for the entries on this installation whose
            // person is this installer, so 2 hours 30 minutes adds 2.5. Grouping by true yields at
            // most one total, and ToList().Sum() turns the no-entry case into 0.
            var installersQueryResult = await _context.Installer.AsNoTracking()
                                                .Join(_context.ProjectInstallerInstallations.AsNoTracking()
                                                                .Where(x => x.InstallationId == installId),
                                                      o => o.InstallerId,
                                                      i => i.InstallerId,
                                                      (o, i) => new
                                                      {
                                                          installerItem = o,
                                                          installation = i
                                                      })
                                                .Join(_context.ProjectInstallerTitle.AsNoTracking(),
                                                      x => x.installation.InstallationRoleId,
                                                      y => y.InstallerTitleId,
                                                      (x, y) => new
                                                      {
                                                          x.installerItem.InstallerId,
                                                          x.installerItem.FirstName,
                                                          x.installerItem.LastName,
                                                          InstallationId = x.installation.Id,
                                                          Role = y.Description,
                                                          StartTime = x.installation.StartTime,
                                                          EndTime = x.installation.EndTime,
                                                          TimeEntries = (
                                                              from te in _context.ProjectInstallationTimeEntry
                                                              where te.ProjectInstallationId == x.installation.Id
                                                                    && te.ProjectPerson.Installer.InstallerId == x.installerItem.InstallerId
                                                              group te by true into g
                                                              select g.Sum(w => (double?)(w.Hours + (w.Minutes / 60.0))) ?? 0
                                                          ).ToList().Sum(),

                                                      }).ToListAsync();

            // Pay rates are looked up only for installers on rows that have an EndTime. Distinct
            // keeps one id per installer when that installer has several assignments.
            int?[] installersIds = installersQueryResult.Where(x => x.EndTime != null).Select(x => x.InstallerId).Distinct().ToArray();

            // Counts only rates with RateTo null whose ServiceDateFrom date is not after
            // ServiceDateTo. Several such rates for one installer are added together.
            var rates = await _context.PayRates.AsNoTracking()
                            .Where(x => installersIds.Contains(x.InstallerId) && x.ServiceDateFrom.Value.Date <= x.ServiceDateTo.Value.Date && x.RateTo == null)
                            .Select(x => new
                            {
                                x.Rate,
                                x.InstallerId
                            }).GroupBy(x => x.InstallerId)
                            .ToDictionaryAsync(x => x.Key, x => x.Sum(r => r.Rate));

            // Active is true exactly when EndTime has a value. PayRate falls back to 0 for
            // installers without a summed rate, which includes every row whose EndTime is null,
            // since those ids were never queried.
            return installersQueryResult.Select(newInst => new EMProjectInstaller()
            {
                Active = !(newInst.EndTime is null),
                InstallerId = newInst.InstallerId,
                InstallerName = $"{newInst.FirstName} {newInst.LastName}",
                InstallationId = newInst.InstallationId,
                Role = newInst.Role,
                StartTime = newInst.StartTime,
                EndTime = newInst.EndTime,
                TotalHours = newInst.TimeEntries,
                PayRate = rates != null && rates.TryGetValue(newInst.InstallerId, out var rate) ? rate : 0
            }).ToList();
        }

        /// <summary>
        /// Returns one entry per subcontractor assignment on the installation. InstallationId is
        /// taken from the argument, and Role comes from the assignment's installation role.
        /// </summary>
        public async Task<List<EMSubcontractor>> GetSubcontractorsByInstallationId(int installId)
        {
            var subQueryResult = await _context.Subcontractor.AsNoTracking()
                                .Join(_context.ProjectSubcontractorInstallations.AsNoTracking()
                                    .Where(x => x.InstallationId == installId),
                                    o => o.SubcontractorId,
                                    i => i.SubcontractorId,
                                    (o, i) => new EMSubcontractor
                                    {
                                        CompanyId = o.SubcontractorId,
                                        CompanyName = o.SubcontractorName,
                                        StartTime = i.StartTime,
                                        EndTime = i.EndTime,
                                        InstallationId = installId,
                                        Role = i.InstallationRole.Role,
                                    })
                                .ToListAsync();
            return subQueryResult;
        }
    }
}
