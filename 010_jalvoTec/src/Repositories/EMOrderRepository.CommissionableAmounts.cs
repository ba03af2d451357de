/*
 * Reads order data for two purposes. The first loads one order's line items with their options as
 * read-only objects. The second finds orders that are not void, are dated after a cutoff and have
 * a null Date2, then fills in a commissionable amount for each one from a stored procedure. The
 * two methods do not call each other and share only the repository's database context.
 */
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore.Internal;
using System.Text.Json;
using System.Security.AccessControl;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// EMOrderRepository
    /// </summary>
    /// <seealso cref="jalvoTec.Repositories.IEMOrderRepository" />
    /// <seealso cref="jalvoTec.Repositories.IEMObjectRepository{jalvoTec.BusinessObjects.EMOrder}" />
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        #region Public Methods

        /// <summary>
        /// Gets the order items.
        /// </summary>
        /// <param name="orderId">The order identifier.</param>
        /// <returns><cref>List{EMOrderItem}</cref></returns>
        public async Task<List<EMOrderItem>> GetOrderItemsAsync(int orderId)
        {
            // AsNoTracking makes the context hand back detached rows. Edits made to the returned
            // items are not saved by a later SaveChanges on this context.
            var profileItems = from o in _context.ProjectOrderItems.AsNoTracking()
                                                          .Where(o => o.ProjectOrderId == orderId)
                               select new EMOrderItem
                               {
                                   ID = o.ProjectOrderLineItemId,
                                   PartNumber = o.PartNumber,
                                   Description = o.Description,
                                   Qty = o.Qty,
                                   Unit = o.Unit,
                                   PriceEach = o.PriceEach,
                                   LineTotal = o.LineTotal ?? 0,
                                   WeightEach = o.WeightEach,
                                   Commissionable = o.Commissionable,
                                   NonCommissionable = o.NonCommissionable,
                                   Tax = o.Tax,
                                   Taxable = o.Taxable == 1,
                                   TaxRate = o.TaxRate ?? 0,
                                   GSTTax = o.Gsttax,
                                   PSTTax = o.Psttax,
                                   GSTTaxRate = o.GsttaxRate,
                                   PSTTaxRate = o.PsttaxRate,
                                   Priority = o.Priority,
                                   PrintOnPackingSlip = o.PrintOnPackingSlip == 1,
                                   OnBackOrder = (decimal)(o.OnBackOrder ?? 0),
                                   Phase = o.Phase,
                                   BOMItemID = o.BomitemId,
                                   MovedFromProjectOrderItemId = o.MovedFromProjectOrderItemId,
                                   VendorId = o.VendorId,
                                   SplitFrom = o.SplitFrom,
                                   SplitTo = o.SplitTo,
                                   PickupCheck = o.PickupCheck == 1,
                                   Note = o.Note,
                                   ProjectOrderId = o.ProjectOrderId ?? 0,
                                   ProductType = o.ProductType,
                                   MoveQty = 0,
                                   PhaseSort = o.PhaseSort,
                                   BookingCredit = o.BookingCredit ?? 0,
                                   FromInventory = o.FromInventory,
                                   Finishes = o.ItemOptions.Select(i => new EMPartOption
                                   {
                                       ID = i.ProjectOrderItemSifOptionsId,
                                       Code = i.OptionNumber,
                                       GroupCode = i.GroupCode,
                                       GroupDescription = i.OptionGroup,
                                       Description = i.OptionDescription,
                                       CustomPrice = i.OptionPriceEach ?? 0,
                                       Error = i.Error,
                                       Level = i.OptionLevel ?? 1,
                                       Sequence = i.Priority ?? 10,
                                       OrderItemID = i.ProjectOrderLineItemId
                                   }).ToList()
                               };

            // Nothing runs against the database until this call, which sends the item query
            // together with the nested option query. An order with no items returns an empty list.
            return await profileItems.ToListAsync();
        }

        /// <summary>
        /// Gets the open orders with commissionable amount.
        /// </summary>
        /// <param name="asOfDate">Only orders dated after this date are included.</param>
        /// <returns>A list of EMOrder</returns>
        public async Task<List<EMOrder>> GetOpenOrdersWithCommissionableAmount(DateTime asOfDate)
        {
            // The filter is a strict greater-than, so an order dated exactly at asOfDate is left
            // out. Every result starts with ItemsCommissionable set to 0.
            var openOrders = await (from o in _context.ProjectOrderEntry
                                    where !o.Void && o.OrderDate > asOfDate && o.Date2 == null
                                    select new EMOrder
                                    {
                                        ID = o.ProjectOrderId,
                                        ItemsCommissionable = 0,
                                    }).ToListAsync();

            // The procedure runs only when at least one order matched.
            if (openOrders != null && openOrders.Any())
            {
                // The procedure takes no parameters, and its rows are matched to orders in memory.
                // Each row is keyed by its first value and maps to the average of its second and
                // third values. Two rows with the same first value make ToDictionaryAsync throw.
                var dictionaryOfOrderCommissionable = await _context.Database.SqlQueryRaw<CommissionableAmountRow>(@"exec sp_getProjectProjectCommissionableAmounts")
                    .ToDictionaryAsync(
                        x => x.DecimalFirstValue,
                        x => (x.DecimalSecondValue + x.DecimalThirdValue) / 2);

                foreach (var order in openOrders)
                {
                    // The int order ID is widened to decimal for the lookup. An order with no row
                    // keeps the 0 set earlier.
                    if (dictionaryOfOrderCommissionable.ContainsKey(order.ID))
                    {
                        // For example, values of 1.00 and 0.05 average to 0.525, and rounding away
                        // from zero gives 0.53 rather than the banker's 0.52.
                        order.ItemsCommissionable = decimal.Round(dictionaryOfOrderCommissionable[order.ID], 2, MidpointRounding.AwayFromZero);
                    }
                }
            }

            // If no orders matched, the list is returned empty.
            return openOrders;
        }

        #endregion

        /// <summary>
        /// A row returned by the commissionable amounts procedure.
        /// </summary>
        private class CommissionableAmountRow
        {
            /// <summary>
            /// The procedure's first column holds the order ID as a decimal, and the dictionary key
            /// is built from it.
            /// </summary>
            public decimal DecimalFirstValue { get; set; }

            public decimal DecimalSecondValue { get; set; }

            public decimal DecimalThirdValue { get; set; }
        }
    }
}
