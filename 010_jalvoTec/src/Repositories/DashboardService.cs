using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    // For the project screen's progress pie: the products on a project's bills of
    // materials, each marked approved, ordered and shipped.
    public class DashboardService
    {
        public class ChartPriceItem
        {
            public int BOMItemID { get; set; }
            public bool IsApproved { get; set; }
            public bool IsOrdered { get; set; }
            public bool IsShipped { get; set; }
        }

        private readonly EMDataContext _context;

        public DashboardService(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// The live BOM items of a project (or, for project 0, of every project of the company). An item is
        /// approved when it is on the given quote (quote 0: on a chosen quote), ordered when it is on an
        /// order, and shipped when a purchase order line for it is fully received.
        /// </summary>
        public async Task<List<ChartPriceItem>> GetChartPriceList(int quoteId, int projectId, int companyId)
        {
            var projectIds = projectId > 0
                ? new List<int> { projectId }
                : await _context.Projects.Where(p => p.CompanyId == companyId).Select(p => p.ProjectId).ToListAsync();
            var bomIds = _context.ProjectBom.Where(b => projectIds.Contains(b.ProjectId)).Select(b => b.ProjectBomid);
            var approved = _context.ProjectQuoteBomitems
                .Where(q => quoteId > 0 ? q.ProjectQuoteId == quoteId : q.Quote.Chosen != 0)
                .Select(q => q.BomitemId);
            return await _context.ProjectBomitems.AsNoTracking()
                .Where(i => i.Deleted == 0 && bomIds.Contains(i.ProjectBomid))
                .Select(i => new ChartPriceItem
                {
                    BOMItemID = i.BomitemId,
                    IsApproved = approved.Contains(i.BomitemId),
                    IsOrdered = i.ProjectOrderId != null,
                    IsShipped = _context.ProjectPurchaseOrderItems.Any(p => p.BomitemId == i.BomitemId && p.Qty > 0 && p.Received >= p.Qty)
                })
                .ToListAsync();
        }
    }
}
