/*
 * Extends the generic EMOrder store with an asynchronous commission calculation, purchase-order
 * generation for a project and order, asynchronous base-order creation, and queries keyed by an
 * order or project-order id that return counts, totals, a completion flag and Hashtable postings.
 */
using jalvoTec.BusinessObjects;
using System.Collections;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
   public interface IEMOrderRepository : IEMObjectRepository<EMOrder>
   {
        Task CalculateCommissions(EMOrder selectedOrder, bool ActualLaborCommissionable);
       void GeneratePurchaseOrders(EMProject project, EMOrder order);
       int GetFinalCustomerInvoiceCount(int OrderID);
       /// <summary>
       /// Hashtable is untyped, so callers must cast both the keys and the values they read from
       /// these results.
       /// </summary>
       Hashtable GetExpectedCostAccountPostings(int ProjectOrderID);
       Hashtable GetActualCostAccountPostings(int ProjectOrderID);
       Hashtable GetCurrentWIPBalancesByCOGSAccount(int ProjectOrderID);
       bool AllPurchaseOrdersAreComplete(int ProjectOrderID);
       decimal GetTotalEstimatedSale(int ProjectOrderID);
       Task<EMOrder> CreateBaseOrder(int projectId, string orderName);
    }
}
