/*
 * Reads and updates warehouse inventory through one Entity Framework context. Each stock row
 * stands for a single unit of a part in a warehouse and carries Available, Reserved, Allocated,
 * Issued and Removed flags. Read methods use no-tracking queries and project rows into business
 * objects. Write methods load tracked rows, change their flags or links, and then call
 * SaveChangesAsync. Because every method shares the same context, one method's save also commits
 * any tracked change that another call left pending.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Models.Extensions;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
	{
		/// <summary>
		/// The only state this class holds; every query and save in this class goes through it.
		/// </summary>
		private EMDataContext _context;

		public EMInventoryRepository(EMDataContext context)
        {
			_context = context;
        }

		#region IEMObjectRepository
		public EMInventoryItem Add(EMInventoryItem entity)
		{
			throw new NotImplementedException();
		}
		public void Delete(EMInventoryItem entity)
		{
			throw new NotImplementedException();
		}
		public EMInventoryItem Get(int entityID)
		{
			throw new NotImplementedException();
		}

		public EMInventoryItem Save(EMInventoryItem entity)
		{
			throw new NotImplementedException();
		}

		#endregion

		public async Task<List<EMInventoryItemTotal>> GetInventoryItems()
		{
			return await GetInventoryItemsQuery(null);
		}

		public async Task<List<EMInventoryItemTotal>> GetInventoryItemsForWarehouse(int warehouseID)
		{
			return await GetInventoryItemsQuery(warehouseID);
		}


		/// <summary>
		/// Serves both public list methods, where a null warehouseID skips the warehouse filter.
		/// Only available rows are grouped, and one total is built per (part, warehouse) pair.
		/// AvailableQty is the row count of the group because each row is one unit, and TotalCost
		/// sums each unit's price. For example, three rows of part 5 in warehouse 2 priced 10, 10
		/// and 12 give a quantity of 3 and a cost of 32. Names, vendor and division come from the
		/// first row of the group, and min and max are fixed at zero.
		/// </summary>
		private async Task<List<EMInventoryItemTotal>> GetInventoryItemsQuery(int? warehouseID)
		{
			var result = await _context.InventoryStockItems
				.AsNoTracking()
				.Where(i => i.Available && (warehouseID == null || i.InvWarehouseId == warehouseID))
				.GroupBy(
					item => new
					{
						partId = item.PartId,
						wID = item.InvWarehouseId
					},
					value => value,
					(k, g) => new EMInventoryItemTotal()
					{
						WarehouseID = k.wID.Value,
						WarehouseName = g.Select(i => i.Warehouse.Warehouse).FirstOrDefault(),
						PartID = k.partId,
						PartNo = g.Select(i => i.MasterPart.PartNumber).FirstOrDefault(),
						ID = k.partId,
						Description = g.Select(i => i.MasterPart.Description).FirstOrDefault(),
						AvailableQty = g.Select(i => i.Available).Count(),
						TotalCost = g.Select(i => i.PriceEachPaid).Sum(),
						CorpDivID = g.Select(i => i.Warehouse.CorporateDivisionID).First(),
						IsInventory = true,
						MinimumQty = 0,
						MaximumQty = 0,
						InventoryVendorID = g.Select(i => i.VendorId).FirstOrDefault(),
					}
				).ToListAsync();

			return result;
		}

        #region Inventory Warehouse

		/// <summary>
		/// Throws rather than returning null when no warehouse matches the ID.
		/// </summary>
		public async Task<EMInventoryWarehouse> GetInventoryWarehouseForID(int WarehouseID)
		{
			var warehouse = await _context.InventoryWarehouse
				.AsNoTracking()
				.Where(w => w.InvWarehouseID == WarehouseID)
				.FirstOrDefaultAsync();

			if (warehouse == null)
				throw new Exception($"GetInventoryWarehouseForID: WarehouseID {WarehouseID} not found");

			return EMInventoryWarehouse.ConvertBaseProperties(warehouse);
		}


		/// <summary>
		/// An ID above zero updates the existing row and throws if it is missing. Otherwise a new
		/// row is added and gets UserID, which is set only at creation. The entity is tracked
		/// before its fields are filled, so the single save inserts or updates it with all values
		/// present. CorporateDivision and ManagedBy are dereferenced directly, so callers must
		/// supply them, while Company may be null.
		/// </summary>
		public async Task<EMInventoryWarehouse> SaveInventoryWarehouse(EMInventoryWarehouse input)
		{
			InventoryWarehouse warehouseToSave;

			if (input.ID > 0)
			{
				warehouseToSave = await _context.InventoryWarehouse
					.Where(w => w.InvWarehouseID == input.ID)
					.FirstOrDefaultAsync();

				if (warehouseToSave == null)
					throw new Exception($"SaveInventoryWarehouse: Warehouse {input.ID} not found");
			}
			else
			{
				warehouseToSave = new InventoryWarehouse();
				warehouseToSave.UserID = input.UserID;
				await _context.InventoryWarehouse.AddAsync(warehouseToSave);
			}

			warehouseToSave.CorporateDivisionID = input.CorporateDivision.ID;
            warehouseToSave.Warehouse = input.Name;
            warehouseToSave.Description = input.Description;
            warehouseToSave.Manager = input.ManagedBy.ID;
			// The store holds the flag as a short, with 1 for enabled and 0 for disabled.
			warehouseToSave.Enabled = (short)(input.Enabled ? 1 : 0);
			warehouseToSave.CompanyID = input.Company?.ID;
			warehouseToSave.ReservedLength = input.ReservedLength;

			await _context.SaveChangesAsync();

			return EMInventoryWarehouse.ConvertBaseProperties(warehouseToSave);
		}


		public async Task<List<EMInventoryWarehouse>> GetWarehousesAsync()
		{
			var warehouses = await _context.InventoryWarehouse
				.AsNoTracking()
				.Include(c => c.Company)
				.Include(c => c.CorporateDivision)
				.ToListAsync();

			return warehouses
				.Select(EMInventoryWarehouse.ConvertBaseProperties)
				.ToList();
		}

		/// <summary>
		/// The input is a comma-separated list of division IDs, so "3, 7,,9" yields 3, 7 and 9.
		/// Empty entries are dropped, and a non-numeric entry makes int.Parse throw. Warehouses
		/// whose division is -1 are returned whatever the list holds, so an empty string returns
		/// only those.
		/// </summary>
		public async Task<List<EMInventoryWarehouse>> GetWarehousesByGrantedCorpDivsAsync(string grantedCorpDivs)
		{
			var divIds = grantedCorpDivs
				.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(s => int.Parse(s.Trim()))
				.ToList();

			var warehouses = await _context.InventoryWarehouse
				.AsNoTracking()
				.Include(c => c.Company)
				.Include(c => c.CorporateDivision)
				.Where(w => divIds.Contains(w.CorporateDivisionID) || w.CorporateDivisionID == -1)
				.ToListAsync();

			return warehouses
				.Select(EMInventoryWarehouse.ConvertBaseProperties)
				.ToList();
		}

		/// <summary>
		/// Returns null both when the warehouse does not exist and when its ReservedLength is null.
		/// </summary>
		public async Task<string?> GetWarehouseReservedLengthAsync(int warehouseId)
		{
			return await _context.InventoryWarehouse
				.AsNoTracking()
				.Where(w => w.InvWarehouseID == warehouseId)
				.Select(w => w.ReservedLength)
				.FirstOrDefaultAsync();
		}

		/// <summary>
		/// Uses the same filter as UnreserveExpiredItemsAsync, so it counts the rows that call
		/// would reset. With days = 30, a unit counts only if it was reserved more than 30 days
		/// before now, is not allocated, and has a reserved date.
		/// </summary>
		public async Task<int> GetExpiredReservedItemCountAsync(int warehouseId, int days)
		{
			var cutoffDate = DateTime.Now.AddDays(-days);

			return await _context.InventoryStockItems
				.Where(i => i.InvWarehouseId == warehouseId
					&& i.Reserved == true
					&& i.Allocated != true
					&& i.ReservedDate != null
					&& i.ReservedDate < cutoffDate)
				.CountAsync();
		}

		/// <summary>
		/// Loads every available unit with part and warehouse details, keeping only the small
		/// picture. It then groups the units in memory by (part, warehouse). Each group takes its
		/// part, warehouse and vendor from its first unit. The vendor falls back to the master
		/// part's CompanyId, and to 0 when both are null.
		/// </summary>
		public async Task<List<EMInventorySearchItem>> GetInventoryForSearchAsync()
		{
			var inventoryItems = await _context.InventoryStockItems
				.AsNoTracking()
				.Where(i => i.Available == true)
				.Select(i => new EMInventoryItem
				{
					ID = i.InventoryStockId,
					PartId = i.PartId,
					VendorId = i.VendorId,
					Available = i.Available,
					Warehouse = new EMInventoryWarehouse
					{
						ID = i.Warehouse!.InvWarehouseID,
						Name = i.Warehouse.Warehouse
					},
					MasterPart = new EMMasterPart
					{
						ID = i.MasterPart!.PartId,
						PartNumber = i.MasterPart.PartNumber,
						Description = i.MasterPart.Description,
						Manufacturer = i.MasterPart.Manufacturer,
						ProductLine = i.MasterPart.ProductLine,
						ProductType = i.MasterPart.ProductType,
						MFGCode = i.MasterPart.Mfgcode,
						VendorRef = i.MasterPart.VendorRef,
						VendorID = i.MasterPart.CompanyId,
						PartsCategory = i.MasterPart.PartsCategory,
						IsInventory = true,
						UnitOfMeasure = i.MasterPart.UnitofMeasure,
						// Small image only
						PartPicture = i.MasterPart.PartPicture!.PartPictureSmall
					}
				})
				.ToListAsync();

			// In-memory group by (part, warehouse)
			return inventoryItems
				.GroupBy(p => new { p.PartId, WarehouseId = p.Warehouse.ID })
				.Select(g =>
				{
					var first = g.First();
					return new EMInventorySearchItem
					{
						MasterPart = first.MasterPart,
						VendorID = first.VendorId ?? first.MasterPart.VendorID.GetValueOrDefault(),
						Warehouse = first.Warehouse,
						InventoryItems = g.ToList()
					};
				})
				.ToList();
		}

		/// <summary>
		/// Resets reservations older than the cutoff and detaches matching project BOM items in one
		/// save.
		/// </summary>
		public async Task UnreserveExpiredItemsAsync(int warehouseId, int days)
		{
			var cutoffDate = DateTime.Now.AddDays(-days);

			// 1. Find expired stock items
			var expiredItems = await _context.InventoryStockItems
				.Where(i => i.InvWarehouseId == warehouseId
					&& i.Reserved == true
					&& i.Allocated != true
					&& i.ReservedDate != null
					&& i.ReservedDate < cutoffDate)
				.ToListAsync();

			// BOM items are matched by set membership. An item is reset when its part is in any
			// expired unit and its project is in any expired unit, even if no single unit pairs
			// that part with that project.
			var partIds = expiredItems.Select(p => p.PartId).Distinct().ToHashSet();
			var projIds = expiredItems.Where(i => i.ReservedForProject != null)
				.Select(i => i.ReservedForProject!.Value)
				.Distinct()
				.ToHashSet();

			// 2. Find matching Project BOM Items
			var expiredBomItems = await _context.ProjectBomitems
				.Where(i => i.FromInventory != false
					&& partIds.Contains(i.PartId)
					&& i.InvWarehouseId != null
					&& i.InvWarehouseId.Value == warehouseId
					&& projIds.Contains(i.ParentOption!.ProjectId))
				.ToListAsync();

			// Reset InventoryStockItems
			foreach (var i in expiredItems)
			{
				// Each expired unit goes back to plain available stock, with every reservation
				// link cleared and the reset recorded in Type and Note.
				i.Available = true;
				i.Reserved = false;
				i.Allocated = false;
				i.Issued = false;
				i.Removed = false;
				i.ReservedForProject = null;
				i.ReservedForTicket = null;
				i.ReserveForQuickQuote = null;
				i.ReservedBy = null;
				i.ReservedDate = null;
				i.Type = "Auto-Unreserved";
				i.Note = "Auto-unreserved: reservation expired";
			}

			// Reset Project BOM Items
			foreach (var i in expiredBomItems)
			{
				i.FromInventory = false;
				i.InvWarehouseId = null;
			}

			await _context.SaveChangesAsync();
		}

		/// <summary>
		/// For each part this ensures a min/max row exists, defaulting both to 0, and a
		/// part-warehouse link exists. The part is marked as an inventory item only when the link
		/// is newly created. The existence checks query the database, so additions queued earlier
		/// in the same loop are not seen by them. Everything is committed by the one save at the
		/// end.
		/// </summary>
		public async Task AddPartsToWarehouseAsync(int warehouseId, List<EMMasterPart> parts)
		{
			foreach (var part in parts)
			{
				var existingMinMax = await _context.InventoryWarehouseMinMax
					.AnyAsync(m => m.InvWarehouseID == warehouseId && m.PartID == part.ID);
				if (!existingMinMax)
				{
					await _context.InventoryWarehouseMinMax.AddAsync(
						new InventoryWarehouseMinMax
						{
							InvWarehouseID = warehouseId,
							PartID = part.ID,
							Minimum = 0,
							Maximum = 0
						});
				}

				var existingParts = await _context.InventoryPartsWarehouseJoin
					.AnyAsync(j => j.InvWarehouseID == warehouseId && j.PartID == part.ID);
				if (!existingParts)
				{
					// Update Parts IsInventoryItem
					var warehouseParts = await _context.Parts
						.FirstOrDefaultAsync(p => p.PartId == part.ID);
					if (warehouseParts != null)
						warehouseParts.IsInventoryItem = 1;

					await _context.InventoryPartsWarehouseJoin.AddAsync(
						new InventoryPartsWarehouseJoin
						{
							InvWarehouseID = warehouseId,
							PartID = part.ID
						});
				}
			}

			await _context.SaveChangesAsync();
		}

		/// <summary>
		/// Only updates an existing row; it throws when the (warehouse, part) pair has no min/max
		/// record.
		/// </summary>
		public async Task UpdateWarehouseMinMaxAsync(int warehouseId, int partId, int minQty, int maxQty)
		{
			var minMax = await _context.InventoryWarehouseMinMax
				.FirstOrDefaultAsync(m => m.InvWarehouseID == warehouseId && m.PartID == partId);

			if (minMax == null)
				throw new Exception($"UpdateWarehouseMinMaxAsync: No MinMax record found for WarehouseID {warehouseId}, PartID {partId}");

			minMax.Minimum = minQty;
			minMax.Maximum = maxQty;

			await _context.SaveChangesAsync();
		}

		/// <summary>
		/// Without a warehouseId it returns an arbitrary first min/max row for the part across all
		/// warehouses. It returns null when no row exists.
		/// </summary>
		public async Task<EMInvMinMaxInfo?> GetInvMinMaxInfoAsync(int partId, int? warehouseId = null)
		{
			var query = _context.InventoryWarehouseMinMax
				.AsNoTracking()
				.Where(m => m.PartID == partId);

			if (warehouseId.HasValue)
				query = query.Where(m => m.InvWarehouseID == warehouseId.Value);

			return await query
				.Select(m => new EMInvMinMaxInfo
				{
					Minimum = m.Minimum,
					Maximum = m.Maximum,
					StockLevel = m.InvStockLevel != null ? m.InvStockLevel.StockLevel : null,
					InvWarehouseName = m.InvWarehouse != null ? m.InvWarehouse.Warehouse : null
				})
				.FirstOrDefaultAsync();
		}

		/// <summary>
		/// Returns one entry per stock unit whatever its state, so reserved, issued and removed
		/// units are included with their flags.
		/// </summary>
		public async Task<List<EMInventoryVariation>> GetInventoryVariationsAsync(int partId, int warehouseId)
		{
			return await _context.InventoryStockItems
				.AsNoTracking()
				.Where(i => i.PartId == partId && i.InvWarehouseId == warehouseId)
				.Select(i => new EMInventoryVariation
				{
					ID = i.InventoryStockId,
					SOReference = i.SalesOrder != null ? i.SalesOrder.ReferenceNumber : null,
					VendorName = i.Vendor != null ? i.Vendor.VendorName : null,
					BinLocation = i.BinLocation,
					ReceivedDate = i.ReceivedDate,
					Available = i.Available,
					Reserved = i.Reserved,
					Allocated = i.Allocated,
					Issued = i.Issued,
					Removed = i.Removed
				})
				.ToListAsync();
		}

		/// <summary>
		/// Creates one row per unit, so qty 3 at cost 12.50 adds three rows priced 12.50 each. A
		/// qty of zero or less adds nothing. ReceivedDate is read on each pass, so the rows can
		/// differ slightly in time.
		/// </summary>
		public async Task AddStockToWarehouseAsync(int partId, int warehouseId, int qty, decimal cost, string note, string binLocation, int? vendorId)
		{
			for (int i = 0; i < qty; i++)
			{
				var newItem = new InventoryStockItems
				{
					PartId = partId,
					InvWarehouseId = warehouseId,
					AddToStock = 1,
					ReceivedDate = DateTime.Now,
					PriceEachPaid = cost,
					Note = note,
					Type = "Manual Adjustment Add",
					BinLocation = binLocation,
					VendorId = vendorId,
					// Set all flags
					Available = true,
					Reserved = false,
					Allocated = false,
					Issued = false,
					Removed = false
				};

				await _context.InventoryStockItems.AddAsync(newItem);
			}

			await _context.SaveChangesAsync();
		}

		// Helper: Get first InventoryStockId for variation
		public async Task<int> GetFirstStockIdForVariationAsync(int partId, int warehouseId)
		{
			return await _context.InventoryStockItems
				.AsNoTracking()
				.Where(i => i.PartId == partId && i.InvWarehouseId == warehouseId)
				.Select(i => i.InventoryStockId)
				.FirstOrDefaultAsync();
		}

		/// <summary>
		/// Unlike AddStockToWarehouseAsync, this saves after each unit so the new InventoryStockId
		/// is known before its options are copied. Each unit therefore costs up to two saves. If
		/// the process fails mid-loop, the units already saved stay in the store.
		/// </summary>
		public async Task AddStockToWarehouseWithSifCopyAsync(int partId, int warehouseId, int qty, decimal cost, string note, string binLocation, int? vendorId, int sourceStockId)
		{
			for (int i = 0; i < qty; i++)
			{
				var newItem = new InventoryStockItems
				{
					PartId = partId,
					InvWarehouseId = warehouseId,
					AddToStock = 1,
					ReceivedDate = DateTime.Now,
					PriceEachPaid = cost,
					Note = note,
					Type = "Manual Adjustment Add",
					BinLocation = binLocation,
					VendorId = vendorId,
					Available = true,
					Reserved = false,
					Allocated = false,
					Issued = false,
					Removed = false
				};

				await _context.InventoryStockItems.AddAsync(newItem);
				await _context.SaveChangesAsync(); // Save to get InventoryStockId

				// Copy SIF options from source
				if (sourceStockId > 0)
				{
					// Options are read again for each new unit and copied in Priority order. Each
					// copy gets the new unit's ID and the source's values.
					var sourceSifOptions = await _context.InventoryStockItemsSifOptions
						.AsNoTracking()
						.Where(o => o.InventoryStockID == sourceStockId)
						.OrderBy(o => o.Priority)
						.ToListAsync();

					foreach (var srcOption in sourceSifOptions)
					{
						var newOption = new InventoryStockItemsSifOptions
						{
							InventoryStockID = newItem.InventoryStockId,
							OptionNumber = srcOption.OptionNumber,
							OptionDescription = srcOption.OptionDescription,
							OptionGroup = srcOption.OptionGroup,
							Error = srcOption.Error,
							Priority = srcOption.Priority,
							OptionQty = srcOption.OptionQty,
							OptionListPrice = srcOption.OptionListPrice
						};

						await _context.InventoryStockItemsSifOptions.AddAsync(newOption);
					}

					await _context.SaveChangesAsync();
				}
			}
		}

		/// <summary>
		/// Only rows of this order whose detail ID is in the set are changed, and every one of them
		/// is marked not removed.
		/// </summary>
		public async Task ReleaseAllocatedInventoryAsnyc(int orderId, HashSet<int> orderItemIds)
		{
			var items = await _context.InventoryStockItems
				.Where(i => i.OrderId == orderId && orderItemIds.Contains(i.OrderItemDetailId!.Value))
				.ToListAsync();

			foreach (var item in items)
			{
				item.Removed = false;
				item.Note = "released allocation for order and item being removed or set as ordered by customer";

				// Determine next state
				if (item.Issued == true)
				{
					item.Type = "released issue";
					item.Issued = false;
				}
				else if (item.Allocated == false)
				{
					item.Type = "released allocation";
					// No other properties to reset
				}
				else if (item.Allocated == true)
				{
					item.Type = "released allocation";
					item.Available = false;
					item.Reserved = true;
					item.Allocated = false;
					item.AllocatedOn = null;
				}
			}

			await _context.SaveChangesAsync();
		}

		public async Task MoveAllocationsToAnotherOrderAsync(int orderId, HashSet<int> fullMoveIds, Dictionary<int, decimal> partialMoveLookup, int newOrderId)
		{
			var items = await _context.InventoryStockItems
				.Where(i => i.OrderId == orderId)
				.ToListAsync();

			foreach (var item in items)
			{
				// Process full moves
				if (fullMoveIds.Contains(item.OrderItemDetailId ?? 0))
				{
					item.OrderId = newOrderId;
				}

				// Note: Partial moves (fractional quantities) should be handled by order creation
				// with appropriate InventoryStockItems records. This method handles full moves only.
			}

			await _context.SaveChangesAsync();
		}

		/// <summary>
		/// Each key is a (part, warehouse) pair and its value caps how many units are cleared. For
		/// example, ((12, 4), 5) clears at most five unordered matching units. Only the reservation
		/// fields are cleared, so Available is left as it was. The one save at the end commits all
		/// keys together.
		/// </summary>
		public async Task ClearReservationsForItemsAsync(Dictionary<(int partId, int warehouseId), int> reservedItems)
		{
			foreach (var entry in reservedItems)
			{
				var (partId, warehouseId) = entry.Key;
				var qty = entry.Value;

				var items = await _context.InventoryStockItems
					.Where(i => i.PartId == partId && i.InvWarehouseId == warehouseId &&
					            (i.ReservedForProject != null || i.ReservedForTicket != null))
					.Take(qty)
					.ToListAsync();

				foreach (var item in items)
				{
					item.Reserved = false;
					item.ReservedDate = null;
					item.ReservedBy = null;
					item.ReservedForProject = null;
					item.ReservedForTicket = null;
				}
			}

			await _context.SaveChangesAsync();
		}

		// Helper: OrderByInventoryMethod (FIFO/LIFO/none)
		private static IOrderedQueryable<InventoryStockItems> OrderByInventoryMethod(IQueryable<InventoryStockItems> query, string inventoryMethod)
		{
			return inventoryMethod switch
			{
				"FIFO" => query.OrderBy(i => i.ReceivedDate),
				"LIFO" => query.OrderByDescending(i => i.ReceivedDate),
				_ => query.OrderBy(i => i.InventoryStockId)
			};
		}

		#endregion
    }
}
