/*
 * Reads and writes installation scheduling data through the shared EF Core context `_context`:
 * calendar and resource-planner queries, cleanup of rows whose dates are reversed, creation of
 * installation part lines, lists of vendor acknowledgements and purchase orders not yet tied to an
 * installation, and moves or removals of installers, subcontractors and trucks. Reads use
 * AsNoTracking and map entities into EM* objects, some through ConvertBaseProperties. Most writes
 * build a stub entity holding only the key and the new values, attach it, flag just those
 * properties as modified, then call SaveChangesAsync. This issues a narrow UPDATE or DELETE by key
 * without loading the row first. Inserts and stored-procedure calls stamp rows with
 * `_context.CurrentUserID`.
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
        /// Deletes pending items and schedules whose StartDate is after their EndDate, so a start
        /// equal to the end is kept. Matching keys are read first, then stub entities carrying only
        /// those keys are removed, so no full rows are loaded.
        /// </summary>
        public async Task DeleteInvalidCalendarItemsAsync()
        {
            var pendingIds = await _context.PendingProjectImplementationItem.Where(p => p.StartDate > p.EndDate)
                .Select(p => p.PendingProjectImplementationItemId).ToListAsync();

            var scheduleIds = await _context.ProjectInstallationSchedule.Where(p => p.StartDate > p.EndDate)
                .Select(p => p.ProjectInstallationId).ToListAsync();

            // Returns early when neither table has a bad row, which skips a pointless SaveChanges
            // call.
            if (pendingIds.Count == 0 && scheduleIds.Count == 0) return;

            // RemoveRange attaches each key-only stub in the Deleted state, so SaveChanges sends a
            // DELETE by primary key.
            _context.PendingProjectImplementationItem.RemoveRange(
                pendingIds.Select(id => new PendingProjectImplementationItem
                {
                    PendingProjectImplementationItemId = id
                }));

            _context.ProjectInstallationSchedule.RemoveRange(
                scheduleIds.Select(id => new ProjectInstallationSchedule
                {
                    ProjectInstallationId = id
                }));

            // Both tables are deleted in one SaveChanges call, which EF Core runs in a single
            // transaction by default, so either every deletion commits or none does.
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Returns null both when the id does not exist and when the type filter excludes it. A
        /// null `types` list disables type filtering, while an empty list matches nothing.
        /// </summary>
        public async Task<EMPendingImplementationItem> GetPendingItemForCalendarAsync(int pendingItemId,
            List<string> types)
        {
            var query = _context.PendingProjectImplementationItem.AsNoTracking()
                .Where(p => p.PendingProjectImplementationItemId == pendingItemId);

            if (types != null)
                query = query.Where(p => types.Contains(p.InstallationType));

            var item = await query.FirstOrDefaultAsync();

            return item == null ? null : EMPendingImplementationItem.ConvertBaseProperties(item);
        }

        /// <summary>
        /// Only StartDate is tested against the inclusive range, so an item that starts before
        /// `start` is left out even if it runs into the range. A corpDivId of zero or less returns
        /// every division.
        /// </summary>
        public async Task<List<EMPendingImplementationItem>> GetPendingItemsForCalendarAsync(DateTime start,
            DateTime end, int corpDivId, List<string> types)
        {
            var query = _context.PendingProjectImplementationItem.AsNoTracking()
                .Where(p => p.StartDate >= start && p.StartDate <= end);

            if (corpDivId > 0)
                query = query.Where(p => p.CorporateDivisionId == corpDivId);

            if (types != null)
                query = query.Where(p => types.Contains(p.InstallationType));

            var items = await query.ToListAsync();

            return items.Select(EMPendingImplementationItem.ConvertBaseProperties).ToList();
        }

        /// <summary>
        /// The inner join to ProjectInstallationSchedule keeps only outsourcing rows whose
        /// installation row exists; only the outsourcing columns are returned.
        /// </summary>
        public async Task<List<EMSubcontractor>> GetSubcontractorsForInstallationAsync(int installId)
        {
            var query = await (from os in _context.ProjectInstallationOutSourcing
                    join p in _context.ProjectInstallationSchedule on os.ProjectInstallationId equals p.ProjectInstallationId
                where os.ProjectInstallationId == installId
                select os).ToListAsync();

            return query.Select(EMSubcontractor.ConvertBaseProperties).ToList();
        }

        /// <summary>
        /// Runs the stored procedure with installation, PO, division and current user id.
        /// ExecuteSqlInterpolatedAsync sends each interpolated value as a DbParameter, not as
        /// spliced text.
        /// </summary>
        public async Task InsertInstallationItemsFromPO(int installId, int poId, int corpDivId)
        {
            await _context.Database.ExecuteSqlInterpolatedAsync($@"EXEC dbo.AutoCreateInstallationItemsFromPO {installId}, {poId}, {corpDivId}, {_context.CurrentUserID}");
        }

        /// <summary>
        /// Same call pattern as the PO variant, passing the acknowledgement id to its own stored
        /// procedure.
        /// </summary>
        public async Task InsertInstallationItemsFromAck(int installId, int ackId, int corpDivId)
        {
            await _context.Database.ExecuteSqlInterpolatedAsync($@"EXEC dbo.AutoCreateInstallationItemsFromAck {installId}, {ackId}, {corpDivId}, {_context.CurrentUserID}");
        }

        /// <summary>
        /// Tops up installation parts so that each custom invoice item of the order is covered by
        /// its full quantity. It creates only the shortfall lines and throws when the order has no
        /// custom invoice items.
        /// </summary>
        public async Task InsertInstallItemsFromCustomInvoiceItems(int installId, int orderId, int venId)
        {

            // Ordering by LineSort makes the new part lines get added in invoice line order.
            var items = await _context.CustomInvoiceItems
                .AsNoTracking()
                .Where(i => i.OrderId == orderId)
                .OrderBy(i => i.LineSort)
                .Select(i => new EMCustomInvoiceItem
                {
                    ID = i.CustomInvoiceItemId,
                    PartNumber = i.PartNumber,
                    Description = i.Description,
                    Quantity = i.Quantity,
                    LineSort = i.LineSort,
                    CustomerPO = i.CustomerPO
                })
                .ToListAsync();

            if (items.Count == 0)
                throw new Exception("No Custom Invoice Items available to add to Installation.");

            // The id set becomes an IN list in the SQL for the existing-parts query.
            var customIds = items.Select(i => i.ID).ToHashSet();

            // 3) all existing parts for those custom invoice items (aggregated by custom id)
            var existingByCustomId = (await _context.ImplementationParts
                    .AsNoTracking()
                    .Where(p => p.CustomInvoiceItemID != null && customIds.Contains(p.CustomInvoiceItemID.Value))
                    .GroupBy(p => p.CustomInvoiceItemID)
                    .Select(g => new EMInstallationPart
                    {
                        CustomInvoiceItemID = g.Key,
                        Qty = g.Sum(x => x.Qty)
                    })
                    .ToListAsync())
                .ToDictionary(x => x.CustomInvoiceItemID);

            // 4) build missing installation lines = CI qty - existing qty, unless fully covered
            var insertAll = new List<ImplementationParts>();
            // Example: an item of quantity 10 with 4 already recorded gets a new line of 6. With
            // 10 recorded it is skipped, and with nothing recorded it gets a line of 10. The skip
            // happens only on exact equality of the summed quantity.
            foreach (var ci in items)
            {
                // TryGetValue leaves `have` null when no part references this item; the int id is
                // widened to match the nullable dictionary key.
                existingByCustomId.TryGetValue(ci.ID, out var have);

                if (have != null && have.Qty == ci.Quantity) continue;
                
                // Text fields are trimmed of trailing padding, CustomerPO is stored in Phase, and
                // CustomInvoiceItemID links the line back so later runs count it as existing.
                var missing = new ImplementationParts
                {
                    ProjectInstallationID  = installId,
                    PartNumber             = ci.PartNumber?.TrimEnd(),
                    Description            = ci.Description?.TrimEnd(),
                    Qty                    = have == null ? ci.Quantity : ci.Quantity - have.Qty,
                    UOM                    = "EA",
                    UserID                 = _context.CurrentUserID,
                    CreateDate             = DateTime.Now,
                    Phase                  = ci.CustomerPO?.TrimEnd(),
                    CompanyID              = 0,
                    VolumeEach             = 0,
                    ExtPartNumTelerik      = string.Empty,
                    ExtendedDescriptionTelerik = string.Empty,
                    POItemID               = null,
                    CustomInvoiceItemID    = ci.ID
                };

                insertAll.Add(missing);
            }

            // 5) insert only what’s missing
            _context.ImplementationParts.AddRange(insertAll);
            // One SaveChanges inserts all new lines together; with an empty list it writes
            // nothing.
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Maps a flag value to an opening div tag. Null, "1" or a true value gives red text, while
        /// "0" or a false value gives black. The checks run left to right, so the string comparison
        /// is tried before Convert.ToBoolean.
        /// </summary>
        private string ReplaceError(object error)
        {
            if (error == null || error.ToString() == "1" || Convert.ToBoolean(error) == true)
                return "<div style=\"color:red\">";
            else if (error.ToString() == "0" || Convert.ToBoolean(error) == false)
                return "<div style=\"color:black\">";
            else
                return error.ToString();
        }

        /// <summary>
        /// Wraps a non-blank option group in parentheses after trimming trailing spaces, for
        /// example "Blue  " becomes " (Blue)". A null or whitespace value gives an empty string.
        /// </summary>
        private string FormatOptionGroup(string optionGroup)
        {
            if (!string.IsNullOrWhiteSpace(optionGroup))
                return " (" + optionGroup.TrimEnd() + ")";
            else
                return "";

        }

        /// <summary>
        /// First collects ids of acknowledgements that already have a purchase order and whose
        /// order is on installation projId with Status 0 or 1. It then returns acknowledgements
        /// outside that set, with vendor details attached. HasLineItems is true when any
        /// installation item references the ack.
        /// </summary>
        public async Task<List<EMVendorAcknowledgement>> GetAcksToInstall(int projId, int orderId, int corpDivId, bool isOrder)
        {
            // The casts make both branches of the conditional FormattableString. Without them the
            // two interpolated strings would become plain strings, and projId and orderId would
            // not be parameterised. When isOrder is false, the order is matched through
            // link.Association rows whose secondary_docnumber equals orderId.
            FormattableString installedAcksSql = isOrder
                            ? (FormattableString)$@"SELECT DISTINCT Id FROM VendorAcknowledgement vAck
                    INNER JOIN PurchaseOrder v ON v.VendorAcknowledgementID = vAck.Id
                    INNER JOIN ProjectInstallationSchedule p ON p.OrderId = vAck.OrderId AND p.ProjectInstallationId = {projId}
                    WHERE (Status = 0 OR Status = 1) AND vAck.OrderId = {orderId}"

                            : (FormattableString)$@"SELECT DISTINCT Id FROM VendorAcknowledgement vAck
                        INNER JOIN PurchaseOrder v ON v.VendorAcknowledgementID = vAck.Id
                        INNER JOIN ProjectInstallationSchedule p ON p.OrderId = vAck.OrderId AND p.ProjectInstallationId = {projId}
                        WHERE (Status = 0 OR Status = 1) AND vAck.OrderId IN 
                        (SELECT distinct(association_id) FROM[link].[Association] WHERE secondary_docnumber = {orderId})";

            // The raw SQL is used only for its Id column, and the ids are materialised into a list
            // that the next query uses as a NOT IN filter.
            var installedAckIds = await _context.VendorAcknowledgement
                .FromSqlInterpolated(installedAcksSql).AsNoTracking().Select(a => a.Id)
                .ToListAsync();

            // GroupJoin followed by SelectMany over DefaultIfEmpty is a left join, so an ack with
            // no matching company still appears. Its vendor description and number then come back
            // null, which is why the null checks guard TrimEnd.
            var acks = await _context.VendorAcknowledgement
                .AsNoTracking()
                .Where(x => !installedAckIds.Contains(x.Id))
                .GroupJoin(_context.Companies.AsNoTracking(),
                    v => v.VendorID, ven => ven.CompanyId,
                    (v, ven) => new { v, ven })
                .SelectMany(x => x.ven.DefaultIfEmpty(), (x, ven) => new { x.v, venDesc = ven.VendorDescription == null ? null : ven.VendorDescription.TrimEnd(), venNum = ven.VendorNumber == null ? null : ven.VendorNumber.TrimEnd() })
                .Select(x => new EMVendorAcknowledgement
                {
                    Id = x.v.Id,
                    OrderId = x.v.OrderId,
                    AckNumber = x.v.AckNumber,
                    VendorDescription = x.venDesc,
                    VendorNumber = x.venNum,
                    AckDate = x.v.AckDate,
                    HasPO = true,
                    HasLineItems = _context.ProjectInstallationItems.Any(i => i.AckId == x.v.Id)
                })
                .ToListAsync();

            return acks;
        }

        /// <summary>
        /// Mirrors GetAcksToInstall, but the raw SQL returns purchase order ids, and the result
        /// lists purchase orders outside that set.
        /// </summary>
        public async Task<List<EMVendorPurchaseOrder>> GetPOsToInstall(int projId, int orderId, int corpDivId, bool isOrder)
        {

            FormattableString installedPOsSql = isOrder
                            ? (FormattableString)$@"SELECT DISTINCT v.Id FROM VendorAcknowledgement vAck
                    INNER JOIN PurchaseOrder v ON v.VendorAcknowledgementID = vAck.Id

                    INNER JOIN ProjectInstallationSchedule p ON p.OrderId = vAck.OrderId AND p.ProjectInstallationId = {projId}
                    WHERE (Status = 0 OR Status = 1) AND vAck.OrderId = {orderId}"

                            : (FormattableString)$@"SELECT DISTINCT v.Id FROM VendorAcknowledgement vAck 
                        INNER JOIN PurchaseOrder v ON v.VendorAcknowledgementID = vAck.Id
                        INNER JOIN ProjectInstallationSchedule p ON p.OrderId = vAck.OrderId AND p.ProjectInstallationId = {projId}
                        WHERE (Status = 0 OR Status = 1) AND vAck.OrderId IN 
                        (SELECT distinct(association_id) FROM[link].[Association] WHERE secondary_docnumber = {orderId})";

            var installedPOIds = await _context.PurchaseOrder
                .FromSqlInterpolated(installedPOsSql).AsNoTracking().Select(p => p.Id).ToListAsync();

            // A PO qualifies when its acknowledgement belongs to orderId directly, or through an
            // SO-to-SO Association for division corpDivId whose secondary number is orderId, or
            // through a SalesOrder whose ParentOrderID is orderId.
            var pos = await _context.PurchaseOrder
                .AsNoTracking()
                .Where(x => !installedPOIds.Contains(x.Id) && _context.VendorAcknowledgement
                .Any(v => (v.OrderId == orderId || _context.Association.Any(a => (a.PrimaryDocType == "SO" && a.SecondaryDocType == "SO" && a.SecondaryCompanyCode == corpDivId
                    && a.PrimaryDocnumber == v.OrderId && a.SecondaryDocumentNumber == orderId) || _context.SalesOrder.Any(s => s.OrderID == v.OrderId && s.ParentOrderID == orderId)))
                    && v.Id == x.VendorAcknowledgementId))
                .GroupJoin(_context.Companies.AsNoTracking(),
                    v => v.VendorID, ven => ven.CompanyId,
                    (v, ven) => new { v, ven })
                .SelectMany(x => x.ven.DefaultIfEmpty(), (x, ven) => new EMVendorPurchaseOrder
                {
                    Id = x.v.Id,
                    OrderId = x.v.OrderId,
                    PoNumber = x.v.PoNumber,
                    VendorId = x.v.VendorID,
                    VendorAckId = x.v.VendorAcknowledgementId,
                    VendorDescription = ven.VendorDescription == null ? null : ven.VendorDescription.TrimEnd(),
                    VendorNumber = ven.VendorNumber == null ? null : ven.VendorNumber.TrimEnd()
                })
                .ToListAsync();

            return pos;
        }


        /// <summary>
        /// Builds resource-planner rows for unarchived installations starting inside the inclusive
        /// range. Each row joins its sales order and prospect, adds subcontractor and truck names,
        /// and sets an invoiced flag.
        /// </summary>
        public async Task<List<EMProjectInstallationSchedule>> GetInstallationsForResourcePlannerAsync(DateTime start,
            DateTime end, List<string> pms, List<string> divions, List<string> types, int corpDivId)
        {
            var query =
                from p in _context.ProjectInstallationSchedule.AsNoTracking()
                join o in _context.SalesOrder.AsNoTracking() on p.OrderId equals o.OrderID
                join pr in _context.Prospect.AsNoTracking() on o.ProspectID equals pr.ProspectID
                join i in _context.ImplementationParts.AsNoTracking() on p.ProjectInstallationId equals i.ProjectInstallationID
                where p.StartDate >= start && p.StartDate <= end && !p.IsArchived
                select new
                {
                    // The inner join to ImplementationParts drops installations with no parts and
                    // produces one row per part. An installation with three parts therefore
                    // appears three times.
                    ProjectInstallationId = p.ProjectInstallationId,
                    OrderId = p.OrderId,
                    Prefix = p.Prefix,
                    OrderNumber = p.OrderNumber,
                    ProspectId = pr.ProspectID,
                    FacilityName = pr.FacilityName,
                    PMTeam1 = o.PMTem1,
                    PMTeam2 = o.PMTem2,
                    Division = p.Division,
                    CorporateDivisionId = p.CorporateDivisionId,
                    InstallationType = p.InstallationType,
                    StartDate = p.StartDate,
                    EndDate = p.EndDate,
                    AuditDateStart = p.AuditDateStart,
                    AuditDateEnd = p.AuditDateEnd,
                    StartTime = p.StartTime,
                    ImpPOItemID = i.ImpPOItemID,
                    PodName = p.PodName,

                    AlreadyInvoiced = p.IncludeInvoiceDate == 0 || (_context.iStreamInvoice.Any(s => s.OrderID == o.OrderID)),
                };

            // Only a positive corpDivId narrows by division.
            if (corpDivId > 0)
                query = query.Where(p => p.CorporateDivisionId == corpDivId);

            // All three lists act as required filters, so an empty list returns nothing. The row
            // needs a non-blank Division in `divions`, at least one non-blank PM team in `pms`,
            // and its InstallationType in `types`.
            var items = await query.Where(x => (!string.IsNullOrWhiteSpace(x.Division) && divions.Contains(x.Division))
                    // Allow when PMTeam1 or PMTeam2 is in the list
                    && ((!string.IsNullOrWhiteSpace(x.PMTeam1) && pms.Contains(x.PMTeam1))
                        || (!string.IsNullOrWhiteSpace(x.PMTeam2) && pms.Contains(x.PMTeam2)))
                    && types.Contains(x.InstallationType))
                    .Select(x => new EMProjectInstallationSchedule
                    {
                        InstallationId = x.ProjectInstallationId,
                        OrderId = x.OrderId,
                        OrderNumber = x.Prefix + x.OrderNumber,
                        ProspectId = x.ProspectId,
                        FacilityName = x.FacilityName.TrimEnd(),
                        StartDate = x.StartDate.Date,
                        EndDate = x.EndDate.Date,
                        AuditDateStart = x.AuditDateStart.Date,
                        AuditDateEnd = x.AuditDateEnd.Date,
                        StartTime = x.StartTime,
                        PodName = x.PodName,
                        AlreadyInvoiced = x.AlreadyInvoiced,
                        Subcontractors = _context.ProjectInstallationOutSourcing
                            .Where(p => p.ProjectInstallationId == x.ProjectInstallationId)
                            .Select(t => t.VendorName).ToList(),
                        Trucks = _context.ProjectInstallationTrucks
                            .Where(p => p.InstallationId == x.ProjectInstallationId)
                            .Select(t => t.CrewTruckName).ToList(),
                        ItemsToInstall = string.Empty
                    })
                .ToListAsync();

            // Done in memory after loading. Subcontractor names ["A", "B"] become "A, B", and an
            // installation with no subcontractors gets an empty string.
            foreach (var item in items)
                item.ItemsToInstall = string.Join(", ", item.Subcontractors);

            return items;
        }

        /// <summary>
        /// Sets CompanyAssetID on each part id; a null truckId clears it. If an id has no row, the
        /// UPDATE affects nothing and EF Core raises a concurrency exception at SaveChanges.
        /// </summary>
        public async Task AssignTruckToInstallItemsAsync(HashSet<int> itemIds, int? truckId)
        {
            foreach (var id in itemIds)
            {
                var item = new ImplementationParts
                {
                    ImpPOItemID = id,
                    CompanyAssetID = truckId
                };

                // Attach marks the stub Unchanged; without the IsModified flag below, nothing
                // would be written.
                _context.ImplementationParts.Attach(item);

                _context.Entry(item).Property(x => x.CompanyAssetID).IsModified = true;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Repoints each installer to its InstallationId and rewrites its times in one save. The
        /// three flagged columns are the only ones updated.
        /// </summary>
        public async Task MoveInstallersAsync(List<EMProjectInstaller> installers)
        {
            foreach (var installer in installers)
            {
                var item = new ProjectInstallationInstallers
                {
                    ProjectInstallationInstallerId = installer.ID,
                    ProjectInstallationId = installer.InstallationId,
                    StartTime = installer.StartTime,
                    EndTime = installer.EndTime
                };

                _context.ProjectInstallationInstallers.Attach(item);

                _context.Entry(item).Property(x => x.ProjectInstallationId).IsModified = true;
                _context.Entry(item).Property(x => x.StartTime).IsModified = true;
                _context.Entry(item).Property(x => x.EndTime).IsModified = true;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Reassigns each outsourcing row to installId by updating just its foreign key.
        /// </summary>
        public async Task MoveSubcontractorsAsync(HashSet<int> ids, int installId)
        {
            foreach (var id in ids)
            {
                var item = new ProjectInstallationOutSourcing
                {
                    ProjectOutSourceId = id,
                    ProjectInstallationId = installId
                };

                _context.ProjectInstallationOutSourcing.Attach(item);

                _context.Entry(item).Property(x => x.ProjectInstallationId).IsModified = true;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Reassigns each truck row to installId, touching only InstallationId.
        /// </summary>
        public async Task MoveTrucksAsync(HashSet<int> ids, int installId)
        {
            foreach (var id in ids)
            {
                var item = new ProjectInstallationTrucks
                {
                    InstallationTruckId = id,
                    InstallationId = installId
                };

                _context.ProjectInstallationTrucks.Attach(item);

                _context.Entry(item).Property(x => x.InstallationId).IsModified = true;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Attaching the key-only stub and then calling Remove produces a DELETE by key without a
        /// read.
        /// </summary>
        public async Task RemoveInstallerAsync(int id)
        {
            var test = new ProjectInstallationInstallers
            {
                ProjectInstallationInstallerId = id,
            };

            _context.ProjectInstallationInstallers.Attach(test);

            _context.ProjectInstallationInstallers.Remove(test);

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Same key-only delete pattern for an outsourcing row.
        /// </summary>
        public async Task RemoveSubcontractorAsync(int id)
        {
            var test = new ProjectInstallationOutSourcing
            {
                ProjectOutSourceId = id,
            };

            _context.ProjectInstallationOutSourcing.Attach(test);

            _context.ProjectInstallationOutSourcing.Remove(test);

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Same key-only delete pattern for a truck row.
        /// </summary>
        public async Task RemoveTruckAsync(int id)
        {
            var test = new ProjectInstallationTrucks
            {
                InstallationTruckId = id,
            };

            _context.ProjectInstallationTrucks.Attach(test);

            _context.ProjectInstallationTrucks.Remove(test);

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Overwrites only the start and end times of one installer row.
        /// </summary>
        public async Task UpdateInstallerTimesAsync(int Id, DateTime start, DateTime end)
        {
            var item = new ProjectInstallationInstallers
            {
                ProjectInstallationInstallerId = Id,
                StartTime = start,
                EndTime = end
            };

            _context.ProjectInstallationInstallers.Attach(item);

            _context.Entry(item).Property(e => e.StartTime).IsModified = true;
            _context.Entry(item).Property(e => e.EndTime).IsModified = true;

            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Updates only RequestedInstallersPerDay on the schedule row.
        /// </summary>
        public async Task UpdateRequestedInstallers(int id, short installers)
        {
            var item = new ProjectInstallationSchedule
            {
                ProjectInstallationId = id,
                RequestedInstallersPerDay = installers
            };

            _context.ProjectInstallationSchedule.Attach(item);

            _context.Entry(item).Property(e => e.RequestedInstallersPerDay).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Audit dates keep only the date part, so a 9:30 start gives midnight of that day.
        /// StartDate, EndDate and StartTime keep the full value. Every listed installer is given
        /// the same start and end, and one save writes the schedule and installers together.
        /// </summary>
        public async Task UpdateInstallationInstallTimes(int id, DateTime start, DateTime end, HashSet<int> installerIds)
        {
            var item = new ProjectInstallationSchedule
            {
                ProjectInstallationId = id,
                AuditDateStart = start.Date,
                AuditDateEnd = end.Date,
                StartDate = start,
                EndDate = end,
                StartTime = start
            };

            _context.ProjectInstallationSchedule.Attach(item);

            _context.Entry(item).Property(e => e.AuditDateStart).IsModified = true;
            _context.Entry(item).Property(e => e.AuditDateEnd).IsModified = true;
            _context.Entry(item).Property(e => e.StartDate).IsModified = true;
            _context.Entry(item).Property(e => e.EndDate).IsModified = true;
            _context.Entry(item).Property(e => e.StartTime).IsModified = true;

            // An empty installerIds set updates only the schedule row.
            foreach (var installerId in installerIds)
            {
                var installer = new ProjectInstallationInstallers
                {
                    ProjectInstallationInstallerId = installerId, 
                    StartTime = start, 
                    EndTime = end
                };

                _context.ProjectInstallationInstallers.Attach(installer);

                _context.Entry(installer).Property(e => e.StartTime).IsModified = true;
                _context.Entry(installer).Property(e => e.EndTime).IsModified = true;
            }

            await _context.SaveChangesAsync();
        }
    }
}
