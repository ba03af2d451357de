using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository
    {
        /// <summary>
        /// For comm-fabric purchase orders: the project's orders, oldest first;
        /// tracked by the context only when asked.
        /// </summary>
        public async Task<List<ProjectOrderEntry>> GetProjectChannelOrders(int projectId, bool tracked)
        {
            IQueryable<ProjectOrderEntry> orders = _context.ProjectOrderEntry.Where(o => o.ProjectId == projectId);
            if (!tracked) orders = orders.AsNoTracking();
            return await orders.OrderBy(o => o.ProjectOrderId).ToListAsync();
        }
    }
}
