/*
 * Moves selected items from one order to another existing order inside one database transaction,
 * then sets each order's BookingCredit to the sum of its items' line totals.
 * MoveItemsFromOneOrderToAnotherAsync does the item move; this method checks the input, recomputes
 * both totals, saves them as partial updates and commits, or rolls back on any exception. Items
 * are given either as ids of whole items to move or as a map from item id to the quantity for a
 * partial move.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    // This class provides low-level access to the database for Order entities.
    // It supports CRUD operations, querying, and custom logic.
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        #region Async Methods

        // Move items from the current order to an existing order
        public async Task MoveToExistingOrderAsync(int newOrderId, int currentOrderId, HashSet<int> fullMoveItemIds, Dictionary<int, decimal> partialMoveItemMoveQty)
        {
            // Zero counts as an unsupplied id, and all checks run before any transaction is
            // opened.
            if (currentOrderId == 0 || newOrderId == 0)
                throw new ArgumentException("EMOrderRepository - MoveToExistingOrderAsync: Current Order ID and New Order ID must be supplied.");

            // Check for full and partial lists
            if ((fullMoveItemIds == null || fullMoveItemIds.Count == 0) && (partialMoveItemMoveQty == null || partialMoveItemMoveQty.Count == 0))
                throw new InvalidOperationException("EMOrderRepository - MoveToExistingOrderAsync: No items selected.");

            // Either item collection may be null or empty, but not both, so this check only runs
            // once at least one item is selected.
            if (currentOrderId == newOrderId)
                throw new InvalidOperationException("EMOrderRepository - MoveToExistingOrderAsync: Current Order and New Order cannot be the same.");

            // Start a transaction for atomic operations
            using var transaction = await _context.Database.BeginTransactionAsync();

            try
            {
                // Add the move items to the new order
                await MoveItemsFromOneOrderToAnotherAsync(currentOrderId, newOrderId, fullMoveItemIds, partialMoveItemMoveQty);


                // Need to update the Booking Credit on the new order
                decimal newOrderSum = await _context.ProjectOrderItems.AsNoTracking()
                                          .Where(o => o.ProjectOrderId == newOrderId)
                                          .SumAsync(o => o.LineTotal ?? 0);

                // The sum counts a null LineTotal as 0, so items of 10, null and 5 give 15; this
                // stub carries only the key and the three columns to change.
                var newOrderToUpdate = new ProjectOrderEntry
                {
                    ProjectOrderId = newOrderId,
                    ModBy = _context.CurrentUserID,
                    ModDate = DateTime.Now,
                    BookingCredit = newOrderSum
                };

                // Attach tracks the stub as Unchanged, so only the properties flagged below are
                // written and other columns of the order stay as stored; the context must not
                // already track an entry with this key.
                _context.ProjectOrderEntry.Attach(newOrderToUpdate);
                _context.Entry(newOrderToUpdate).Property(o => o.ModBy).IsModified = true;
                _context.Entry(newOrderToUpdate).Property(o => o.ModDate).IsModified = true;
                _context.Entry(newOrderToUpdate).Property(o => o.BookingCredit).IsModified = true;


                // Update the Booking Credit on the current order
                decimal currentOrderSum = await _context.ProjectOrderItems.AsNoTracking()
                                          .Where(o => o.ProjectOrderId == currentOrderId)
                                          .SumAsync(o => o.LineTotal ?? 0);

                // Queried after the move call, so the total reflects what that call wrote within
                // this transaction.
                var currentOrderToUpdate = new ProjectOrderEntry
                {
                    ProjectOrderId = currentOrderId,
                    ModBy = _context.CurrentUserID,
                    ModDate = DateTime.Now,
                    BookingCredit = currentOrderSum
                };

                _context.ProjectOrderEntry.Attach(currentOrderToUpdate);
                _context.Entry(currentOrderToUpdate).Property(o => o.ModBy).IsModified = true;
                _context.Entry(currentOrderToUpdate).Property(o => o.ModDate).IsModified = true;
                _context.Entry(currentOrderToUpdate).Property(o => o.BookingCredit).IsModified = true;


                // One SaveChanges writes both BookingCredit updates.
                await _context.SaveChangesAsync();

                // Committing makes the item move and both new credits visible together.
                await transaction.CommitAsync();
            }
            catch (Exception)
            {
                // Any failure, including one from the move call, undoes every write in this
                // transaction; throw then rethrows with the original stack trace.
                await transaction.RollbackAsync();
                throw;
            }
        }

        #endregion
    }
}
