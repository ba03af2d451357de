using jalvoTec.BusinessObjects;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    // For creating an order's purchase orders: where a built purchase order is saved.
    public interface IEMPurchasingRepository
    {
        Task SavePurchaseOrderAsync(ProjectPurchaseOrders purchaseOrder, EMLog log);
    }
}
