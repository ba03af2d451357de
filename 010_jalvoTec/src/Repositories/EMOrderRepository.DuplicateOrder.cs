/*
 * Splits selected items off an existing order into a new order in the same project and returns
 * that new order. The method copies the source order's header fields into a new row, saves it to
 * get its key, and moves the chosen items across. It then recomputes the booking credit for both
 * orders from their items. All of these steps run inside one database transaction, and any
 * exception rolls them back and is then rethrown.
 */
namespace jalvoTec.Repositories
{
    using jalvoTec.BusinessObjects;

    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.ExceptionServices;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.ChangeTracking;

    /// <summary>Repository for orders.</summary>
    /// <seealso cref="jalvoTec.Repositories.IEMObjectRepository&lt;jalvoTec.BusinessObjects.EMOrder&gt;" />
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<jalvoTec.BusinessObjects.EMOrder>
    {
        /// <summary>
        /// Returns a business object built from the new order, with its sale price set to the new
        /// order's item line totals plus tax.
        /// </summary>
        private async Task<jalvoTec.BusinessObjects.EMOrder> DuplicateOrderAsync(jalvoTec.BusinessObjects.EMOrder order, HashSet<int> fullMoveItemIds, Dictionary<int, decimal> partialMoveItemMoveQty)
        {
            if (order == null)
            {
                throw new System.Exception("EMOrderRepository - DuplicateOrderAsync: Order cannot be null.");
            }

            // Either collection may be null or empty on its own; the call is rejected only when
            // both are. For example, a null full set with a partial map of {5: 2m} passes.
            if ((fullMoveItemIds == null || fullMoveItemIds.Count == 0) &&
                (partialMoveItemMoveQty == null || partialMoveItemMoveQty.Count == 0))
            {
                throw new System.Exception("EMOrderRepository - DuplicateOrderAsync: No items selected.");
            }

            // The transaction spans both SaveChangesAsync calls below, so a failure after the
            // first save still removes the new order.
            using var transaction = await _context.Database.BeginTransactionAsync();

            // The new name is the trimmed source name with " 2" appended, so "Order A " becomes
            // "Order A 2".
            try
            {
                // 1) Create new order (copy minimal fields - same pattern as Change Order path)
                var newOrder = new ProjectOrderEntry
                {
                    ProjectId = order.ParentProject.ID,
                    Name = $"{(order.Name ?? string.Empty).Trim()} 2",
                    OrderType = order.OrderType,
                    ContractType = order.ContractType,
                    TermsofSale = order.TermsOfSale,
                    ShipVia = order.ShipVia,
                    ConfirmedWith = order.ApprovedBy,
                    CustomerPo = order.CustomerPO,
                    OrderInvoiceDate = order.FinalInvoiceDate,
                    UserId = _context.CurrentUserID,
                    CreateDate = DateTime.Now,
                    OrderBookDate = order.OrderBookDate,
                    CompanyId = order.CompanyId,
                    RequiresInstallation = (short?)(order.RequiresInstall ? 1 : 0),
                    Attention = order.BillToAttention,
                    ShipTo = order.ShipToID,
                    ShipToAttention = order.ShipToAttention,
                    OrderStatus = order.Status,
                    ExpectedComplete = order.ExpectedComplete,
                    RequestedShip = order.RequestedShipDate,
                    RequestedInstallStart = order.RequestedInstallStart,
                    RequestedComplete = order.RequestedComplete,
                    ProjectQuoteId = order.ProjectQuoteID,
                };

                _context.ProjectOrderEntry.Add(newOrder);
                // The note and the new order are written by the same save.
                _context.NoteCreatedOrder(newOrder, $"Moved items from {order.Name?.Trim()}");
                await _context.SaveChangesAsync();

                // The key is read only after the save, and the move below uses it as the target
                // order.
                var newOrderId = newOrder.ProjectOrderId;

                // 2) Move selected items (same move logic as change order - full + partial)
                await MoveItemsFromOneOrderToAnotherAsync(order.ID, newOrderId, fullMoveItemIds, partialMoveItemMoveQty);

                // 3) TOTAL BOOKING = new order's total (calculate from new order's items, like Change Order passes original; no discount)
                var totals = await (
                        from o in _context.ProjectOrderItems.AsNoTracking()
                        where o.ProjectOrderId == newOrderId
                        group o by 1
                    into g
                        select new
                        {
                            // Grouping on a constant puts all of the new order's items into one
                            // group, so both sums come from a single query. For lines of 100 and
                            // 50 with tax of 8 and 4, Total is 150 and TotalTax is 12.
                            Total = g.Sum(x => (decimal?)x.LineTotal) ?? 0m,
                            TotalTax = g.Sum(x => (decimal?)x.Tax) ?? 0m
                        })
                    .FirstOrDefaultAsync();

                // newOrder is still tracked after the first save, so this value is written by the
                // next SaveChangesAsync.
                newOrder.BookingCredit = totals.Total;

                // This sum runs after the move, so it covers only the items left on the source
                // order.
                var sumOfItemsFinalSalePrice = await _context.ProjectOrderItems.AsNoTracking().Where(o => o.ProjectOrderId == order.ID).SumAsync(o => o.LineTotal);

                // Attach minimal entity and update explicitly
                var updOrder = new ProjectOrderEntry
                {
                    ProjectOrderId = order.ID,
                    ModBy = _context.CurrentUserID,
                    ModDate = DateTime.Now,
                    BookingCredit = sumOfItemsFinalSalePrice,
                };

                // Attaching a stub that holds only the key and marks three properties as modified
                // limits the update to ModBy, ModDate and BookingCredit. The source order's other
                // columns are left unchanged.
                _context.ProjectOrderEntry.Attach(updOrder);
                _context.Entry(updOrder).Property(o => o.ModBy).IsModified = true;
                _context.Entry(updOrder).Property(o => o.ModDate).IsModified = true;
                _context.Entry(updOrder).Property(o => o.BookingCredit).IsModified = true;

                // This save writes both the source order's update and the new order's
                // BookingCredit.
                await _context.SaveChangesAsync();


                await transaction.CommitAsync();
                var order1 = EMOrder.ConvertBaseProperties( newOrder );
                // Using the example totals, the returned sale price is 150 + 12 = 162.
                order1.OrderSalePrice = totals.Total + totals.TotalTax;        
                return order1;
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                // Capture and Throw rethrow the original exception with its stack trace kept.
                ExceptionDispatchInfo.Capture(ex).Throw();
                throw; // unreachable but required for compiler; rethrow original type
            }
        }


    }
}
