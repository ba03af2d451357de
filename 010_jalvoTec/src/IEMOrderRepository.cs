/*
 * Order repository contract: list orders by corp division, total costs per account, and delete
 * order items with linked rows.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;

public interface IEMOrderRepository : IEMObjectRepository<EMOrder>
{
    Task<List<EMOrder>> ListByCorpDivId(int corpDivId);
    Task<Hashtable> GetCOG(int orderId, List<EMAccount> cogAccounts);
    Task DeleteBomByOrderIdAsync(int orderId, HashSet<int>? itemIds);
}
