/*
 * Fills in a purchase order's ship-to from the first source that applies, and gives unnumbered
 * line items numbers that follow the highest existing one. The ship-to defaults only change the
 * passed object in memory, while renumbering writes to the database itself.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        public async Task ApplyShipToDefaults(EMVendorPurchaseOrder po)
        {
            // A linked service ticket takes precedence: its company becomes the ship-to and no
            // other source is checked.
            if (po.ServiceTicketID.HasValue)
            {
                po.ShipToID = await _context.ServiceTickets.AsNoTracking()
                    .Where(s => s.ServiceTicketId == po.ServiceTicketID.Value)
                    .Select(s => s.CompanyId).FirstOrDefaultAsync();
                return;
            }

            // Among the project's order entries with a positive ShipTo, the entry with the largest
            // ShipTo value supplies both ship-to and attention.
            var proj = await _context.ProjectOrderEntry.AsNoTracking()
                .Where(o => o.ProjectId == po.ProjectID && o.ShipTo > 0)
                .OrderByDescending(o => o.ShipTo)
                .Select(o => new { o.ShipTo, o.ShipToAttention })
                .FirstOrDefaultAsync();

            if (proj != null)
            {
                po.ShipToID = proj.ShipTo;
                po.Attention = proj.ShipToAttention?.Trim();
                return;
            }

            var gs = await _context.GlobalSettings.AsNoTracking()
                .Select(g => new { g.ShipDirectToCustomer, g.DefaultShipToCompany })
                .FirstOrDefaultAsync();

            // When ShipDirectToCustomer is 1 the project's own company is used; otherwise the
            // default ship-to company, which is null if no settings row exists.
            po.ShipToID = (gs?.ShipDirectToCustomer ?? 0) == 1
                ? await _context.Projects.AsNoTracking()
                    .Where(p => p.ProjectId == po.ProjectID)
                    .Select(p => p.CompanyId).FirstOrDefaultAsync()
                : gs?.DefaultShipToCompany;
        }

        public async Task RenumberLineItems(int poId)
        {
            var maxLine = await _context.ProjectPurchaseOrderItems.AsNoTracking()
                .Where(i => i.Poid == poId).MaxAsync(i => (int?)i.LineNumber);
            // Numbering continues after the current maximum, or starts at 1 when nothing is
            // numbered yet; for example, a maximum of 4 with three new items gives 5, 6, 7.
            var lineNum = maxLine ?? 0;

            var itemIds = await _context.ProjectPurchaseOrderItems.AsNoTracking()
                .Where(i => i.Poid == poId && i.LineNumber == null)
                .Where(IsSentItem)
                .OrderBy(i => i.ProjectPoitemId)
                .Select(i => i.ProjectPoitemId).ToListAsync();

            if (itemIds.Count == 0) return;

            foreach (var itemId in itemIds)
            {
                var entity = new ProjectPurchaseOrderItems { ProjectPoitemId = itemId, LineNumber = ++lineNum };
                // Stubs holding only the key and LineNumber are attached so that just that column
                // is updated, without loading the rows.
                _context.ProjectPurchaseOrderItems.Attach(entity);
                _context.Entry(entity).Property(x => x.LineNumber).IsModified = true;
            }
            await _context.SaveChangesAsync();
        }
    }
}
