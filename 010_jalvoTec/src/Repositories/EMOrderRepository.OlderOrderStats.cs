/*
 * Order data access built on Entity Framework contexts. The two stats methods each open and
 * dispose their own context from GetContext: one runs generated SQL through a raw command, the
 * other a parameterized stored-procedure call. IsOrderInvoiced, GetOrphans and SaveRelatedOrders
 * share the _context field. GetOrphans both reports orphaned purchase orders and writes project
 * ids back onto BOM items. SaveRelatedOrders queues new link rows and BOM flag changes and commits
 * them in one final save.
 */
using jalvoTec.BusinessObjects;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
	public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
	{
		#region EM Object Repository

		public async Task<EMOrder> Retrieve(int orderId)
		{
			EMOrder anOrder = new EMOrder(orderId);
			anOrder.Refresh();
			return anOrder;
		}


		public async Task<EMOrder> Create()
		{
			EMOrder anOrder = new EMOrder();
			anOrder.Save();
			return anOrder;
		}

		#endregion

		/// <summary>
		/// The SQL text comes from SQLQueryProvider, given a handler holding the date range and
		/// optional customer id; each row is mapped by EMOrderStats.FromReader, and no rounding is
		/// applied on this path.
		/// </summary>
		public async Task<List<EMOrderStats>> GetOrderStats(DateTime fromDate, DateTime toDate, int? customerPersonId)
		{
			var orderStatsList = new List<EMOrderStats>();

			IOrderStatisticsQueryHandler statsHandler =
				new OrderStatisticsQueryPersonIDHandler(fromDate, toDate, customerPersonId);

			var provider = new SQLQueryProvider();
			var orderStatsQuery = provider.GetOrderStatistics(statsHandler);

			using (var context = this.GetContext())
			{
				using (var command = context.Database.GetDbConnection().CreateCommand())
				{
					command.CommandTimeout = 360; // this query does some calculations and takes around 27 seconds.... (ugh)
					command.CommandText = orderStatsQuery;
					command.Connection.Open();

					using (var reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							orderStatsList.Add(EMOrderStats.FromReader(reader));
						}
					}

					command.Connection.Close();
				}
			}

			return orderStatsList;
		}

		public async Task<List<EMOrderStats>> GetOrderStats(List<int> orderIds)
		{
			var orderStatsList = new List<EMOrderStats>();

			// An empty id list returns an empty list without touching the database.
			if (!orderIds.Any())
			{
				return orderStatsList;
			}

			var idParamsList = new List<string>();
			var idParamsDict = new Dictionary<string, int>();
			var idx = 0;

			// Each id gets its own named parameter, so ids [17, 42] produce '... NULL, NULL, NULL,
			// @idParam0,@idParam1' with @idParam0=17 and @idParam1=42; names come from the index,
			// so duplicate ids never collide in the dictionary.
			while (idx < orderIds.Count)
			{
				idParamsList.Add($"@idParam{idx}");
				idParamsDict.Add($"@idParam{idx}", orderIds[idx]);
				idx++;
			}

			string idParams = string.Join(",", idParamsList);

			var sqlQuery = $"exec spGetOrderStatistics NULL, NULL, NULL, {idParams}";
			var queryParams = idParamsDict.Select(x => new SqlParameter(x.Key, x.Value));

			try
			{
				using (var context = this.GetContext())
				{
					orderStatsList = await context.OrderStatsView
						.FromSQLQuery(sqlQuery, queryParams)
						.ToListAsync();

					orderStatsList.ForEach(order =>
					{
						order.OrderSubtotal = EMOrderStats.RoundToDollar(order.OrderSubtotal);
						order.OrderTax = EMOrderStats.RoundToDollar(order.OrderTax);
						order.OrderAmount = EMOrderStats.RoundToDollar(order.OrderAmount);
						order.OrderDiscount = EMOrderStats.RoundToDollar(order.OrderDiscount);
						order.OrderBalance = EMOrderStats.RoundToDollar(order.OrderBalance);
					});
				}
			}
			catch (Exception e)
			{
				// Any failure, including one from the database call, is rethrown with this message
				// and the original as inner exception.
				throw new Exception("EMOrder.GetOrderStats: Error retrieving Order Stats.", e);
			}

			return orderStatsList;
		}

		public async Task<bool> IsOrderInvoiced(int orderId)
		{
			// Missing line totals count as zero; an order with no items has a zero total and so
			// always counts as invoiced.
			decimal orderTotal =
				await _context.ProjectOrderItems
				.AsNoTracking()
				.Where(o => o.ProjectOrderId == orderId)
				.SumAsync(o => (o.LineTotal ?? 0));

			decimal invoiceTotal =
				await _context.ProjectPayments
				.AsNoTracking()
				.Where(i => i.ProjectOrderId == orderId)
				.SumAsync(i => (decimal)i.InvoiceAmount);

			// Magnitudes are compared with a five-cent tolerance: for an order total of 100.00,
			// invoices of 99.96 give 100.01 and pass, while 99.94 gives 99.99 and fails.
			return Math.Abs(invoiceTotal) + (decimal).05 >= Math.Abs(orderTotal);
		}

		/// <summary>
		/// All BOM items, purchases and purchase item ids are loaded into memory first, so the
		/// filtering below runs in LINQ to Objects rather than in SQL.
		/// </summary>
		public async Task<List<int>> GetOrphans()
		{
			var bomItems = await _context.ProjectBomitems
				.AsNoTracking()
				.ToListAsync();

			var purchaseItems = await _context.ProjectPurchase
				.AsNoTracking()
				.ToListAsync();

			var purchaseItemIds = await _context.ProjectPurchaseItems
				.AsNoTracking()
				.Select(i => i.ProjectPurchaseId)
				.ToListAsync();

			// get any PO ids that do not exist in the BomItems that require a purchase order 
			var orphanPurchaseOrderIds = purchaseItems // all Purchase Orders
						.Where(p => purchaseItemIds.Contains(p.ProjectPurchaseId)) // get all PurchaseOrders that have items
						.Where(bom => bomItems.Any(p => p.ProjectPurchaseId == bom.ProjectPurchaseId && p.RequirePurchase == 1) == false) // if purchase order AND Item don't intersect then orphaned
						.Select(bom => bom.ProjectPurchaseId)
						.Distinct()
						.ToList(); // convert to a list


			var orderProjectIds = await _context.ProjectOrderEntry
				.AsNoTracking()
				.Select(o => new { o.ProjectId, o.ProjectOrderId })
				.ToListAsync();


			// BOM items with no project (null or not positive) whose order has a valid project are
			// the ones picked for repair.
			var valuesToUpdate =
				(from bom in bomItems
				 join p in orderProjectIds on bom.ProjectOrderId equals p.ProjectOrderId
				 where (bom.ProjectId == null || bom.ProjectId <= 0) && p.ProjectId > 0
				 select new { ProjOrder = bom, Project = p }).ToList();

			foreach (var val in valuesToUpdate)
			{
				// Every BOM item of the matched order is reassigned, not only the one lacking a
				// project, and the context is saved once per match, so an order with several such
				// items is updated and saved repeatedly.
				var pbr = _context.ProjectBomitems.Where(p => p.ProjectOrderId == val.Project.ProjectOrderId).ToList();
				foreach (var update in pbr)
				{
					update.ProjectId = val.Project.ProjectId;
					_context.ProjectBomitems.Update(update);
				}

				try
				{
					// A failed save stops the repair. Its changes are no longer tracked, and the
					// error is passed on to the caller.
					await _context.SaveChangesAsync();
				}
				catch (Exception)
				{
					foreach (var update in pbr)
					{
						_context.Entry(update).State = EntityState.Detached;
					}
					throw;
				}
			}

			// The returned ids were computed before the repair, so the BOM updates do not affect
			// them.
			return orphanPurchaseOrderIds;
		}

		// EMOrder RelatedOrderRepository

		/// <summary>
		/// Save all related order information for orders in the list 
		/// to be associated with the orderId
		/// </summary>
		public async Task SaveRelatedOrders(int orderId, HashSet<int> itemIds)
		{
			// Only requested items that belong to this order are candidates for new link rows.
			var bomItems =
				await _context.ProjectBomitems
				.Where(i => i.ProjectOrderId == orderId && itemIds.Contains(i.ProjectBomitemId))
				.ToListAsync();

			var existingRelatedOrders =
				await _context.ProjectOrderSubbed
				.Where(p => p.ProjectOrderId == orderId)
				.Select(k => k.BomitemId ?? default(int))
				.ToListAsync();

			var subbedOrdersList = await _context.fnGetRelatedOrderItems(orderId);
			var repeatItems = subbedOrdersList.Where(n => itemIds.Contains(n)).ToList();
			var removedOrders = itemIds.Union(repeatItems).ToList();

			List<pu<int, int?>> relatedOrders = null;
			// removedOrders is empty only when itemIds is empty, so relatedOrders stays null only
			// when the itemIds loop below has nothing to iterate.
			if (removedOrders.Any())
			{
				// Loads each requested BOM item's id together with the id of the order it belongs
				// to.
				relatedOrders = 
					await _context.ProjectBomitems
					.Where(b => removedOrders.Contains(b.ProjectBomitemId))
					.Select(ve => new pu<int, int?>(ve.ProjectBomitemId, ve.ProjectOrderId))
					.ToListAsync();
			}

			ProjectOrderSubbed poSub;
			int? osId;

			var batchSub = new List<ProjectOrderSubbed>();
			var batchOrders = new List<int>();
			
			foreach (var item in bomItems)
                        {
				// Items already linked to this order are skipped, so repeated calls add no
				// duplicate link rows.
				if (!existingRelatedOrders.Contains(item.ProjectBomitemId))
				{
					poSub = new ProjectOrderSubbed();

					poSub.BomitemId = item.ProjectBomitemId;
					poSub.RelatedOrderId = item.ProjectOrderId; // related order
					poSub.ProjectOrderId = orderId; // order
					batchSub.Add(poSub);
				}
			}

			foreach (var item in itemIds)
			{
				osId = relatedOrders.Where(o => o.t == item).Select(o => o.t2).FirstOrDefault();
				// A missing item, or an item whose order id is null or 0, contributes no order.
				if (osId.HasValue && osId != 0)
				{
					batchOrders.Add(osId.Value);
				}
			}

			if (batchSub.Any())
			{
				await _context.AddRangeAsync(batchSub);
			}

			if (batchOrders.Any())
			{
				// BOM items in those orders are flagged, except those of this order itself.
				var bomsToChange =
					await _context.ProjectBomitems
					.Where(sin => sin.ProjectOrderId != orderId && batchOrders.Any(a => a == sin.ProjectOrderId))
					.ToListAsync();
				
				foreach (var bom in bomsToChange)
				{
					bom.IsSubbed = 2; // mark as added object
				}

				_context.UpdateRange(bomsToChange);
			}

			// One save commits the new link rows and the flag changes together; it also runs when
			// nothing was queued.
			await _context.SaveChangesAsync();
		}
	}
}
