using jalvoTec.BusinessObjects;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    // Saves built purchase orders, with their lines, through the data context it is given.
    public class EMPurchasingRepository : IEMPurchasingRepository
    {
        private readonly EMDataContext _context;

        public EMPurchasingRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>Inserts a new purchase order (Poid 0) with its lines, else updates it; then saves.</summary>
        public async Task SavePurchaseOrderAsync(ProjectPurchaseOrders purchaseOrder, EMLog log)
        {
            if (purchaseOrder.Poid == 0)
                _context.ProjectPurchaseOrders.Add(purchaseOrder);
            else
                _context.ProjectPurchaseOrders.Update(purchaseOrder);
            await _context.SaveChangesAsync();
        }
    }
}
