/*
 * Creates purchase orders for a set of BOM item ids in one project. Items that still have a COM
 * fabric option with no PO go to MapCommFabricPOs. The remaining items not taken from inventory
 * are loaded as EMPart and grouped by vendor, or by vendor within each phase, parts category or
 * product type. Each group's non-assembly parts become one PO through MapPOForProcessing, and
 * AddAssemblyPartsToPO adds the group's assembly parts. All POs are saved together, then every BOM
 * item they reference gets its new PO id.
 */
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
		

		/// <summary>
		/// When onePerVendor is false, type picks the grouping; it must exactly match "Vendor",
		/// "Phase", "Parts Category" or "Product Type", and any other value produces only the COM
		/// fabric POs.
		/// </summary>
		public async Task GenerateCommFabricPOs(
		HashSet<int> partIds,
		EMProject project,
		string? useActualComm,
		string shipVia,
		bool onePerVendor,
		string type,
		EMOrder order,
		int shipToId,
		bool sale,
		bool pm,
		bool end,
		string markFor,
		string specialInst,
		string ReqShipDate,
		string sendOn,
		string attn)
		{
			// Allows each command on this context up to 300 seconds, since the queries and saves
			// below can touch many rows.
			_context.Database.SetCommandTimeout(300);

			// These ids take the COM fabric path and are removed from the regular vendor grouping
			// below.
			var commIds = await _context.BOMItemsCOMFabricOptions
				.AsNoTracking()
				.Where(i => partIds.Contains(i.BOMItemId) && i.POId == null)
				.Select(i => i.BOMItemId)
				.ToListAsync();

			// Except also removes duplicates, so partIds {1,2,3} with commIds {2} gives {1,3}.
			var nonCommIds = partIds.Except(commIds).ToList();

			// Ordering by Priority carries through the Where filters below, so parts keep this
			// order inside each PO; a part with no company gets VendorID 0.
			var partList = await _context.ProjectBomitems
				.AsNoTracking()
				.Where(i => nonCommIds.Contains(i.BomitemId)
							&& !i.FromInventory)
				.OrderBy(i => i.Priority)
				.Select(i => new EMPart
				{
					ID = i.BomitemId,
					PartNumber = i.PartNumber,
					InternalPartNumber = i.InternalPartNumber,
					PartsCategory = i.PartsCategory.Trim(),
					OrderDealerPrice = i.CostEach,
					PublishedPrice = i.ListEach,
					VendorRef = i.VendorRef,
					MFGCode = i.Mfgcode,
					Quantity = Convert.ToDecimal(i.Qty2),
					VendorID = i.CompanyId ?? 0,
					Description = i.Description,
					UnitOfMeasure = i.UnitofMeasure,
					WeightEach = i.WeightEach ?? 0,
					ProductType = i.ProductType.Trim(),
					EndCustomerPrice = i.PriceEa ?? 0,
					PhaseName = i.ParentPhase != null
								  ? i.ParentPhase.PhaseName.Trim()
								  : "",
					PhaseID = i.ProjectPhaseId,
					Commissionable = i.Commissionable == 1,
					MasterPartID = i.PartId,
					PanelLabel = i.PnlLbl,
					ExtendedPartNumber = i.ExtPartNum,
					ExtendedDescription = i.ExtendedDescription,
					ExtendedPartNumDescription = i.ExtendedCombined,
					OFDAComments = i.Ofdacomments,
					OFDABidNumber = i.OfdabidNumber,
					Cubes = i.Cubes ?? 0,
					PackagingTag = i.PackagingTag,
					ContractNumber = i.ContractNumber,
					Vendor = new EMCompany
					{
						ID = (i.Company != null) ? i.Company.CompanyId : 0,
						Name = i.Company.CompanyName,
						SendsAcknowledgements = i.Company.SendsAcknowledgement == 1,
						POsAreInternal = i.Company.PosAreInternal == 1
					},
					MasterPart = i.Part != null
						? new EMMasterPart
						{
							ID = i.PartId,
							IsAssembly = i.Part.IsAssembly == 1,
						}
						: null
				})
				.ToListAsync();

			// Loaded for every requested id, COM ones included; a lookup returns an empty sequence
			// for an id with no options.
			var sifOptions = await _context.ProjectBomitemsSifOptions
				.AsNoTracking()
				.Where(o => partIds.Contains(o.BomitemId))
				.ToListAsync();

			var optionsById = sifOptions.ToLookup(o => o.BomitemId);

			// Sorting internal vendors first and then by name, ignoring case, fixes which vendor
			// gets the lower PO numbers; parts with VendorID 0 never reach a PO.
			var vendors = partList.Where(i => i.VendorID > 0)
					  .Select(i => new { i.VendorID, IsInternal = i.Vendor.POsAreInternal, i.Vendor.Name })
					  .GroupBy(x => x.VendorID)
					  .Select(g => g.First())
					  .OrderByDescending(x => x.IsInternal)
					  .ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase);

			var vendorIds = vendors.Select(x => x.VendorID).ToList();

			// The next number follows the project's existing PO count, so 4 existing POs give 5
			// and none gives 1.
			var newPONumber = await _context.ProjectPurchaseOrders.AsNoTracking().CountAsync(p => p.ProjectId == project.ID);
			newPONumber = newPONumber >= 1 ? newPONumber + 1 : 1;

			// proj refers to the same object as project, so the caller's project gets the job
			// number that the POs below use.
			if (string.IsNullOrEmpty(project.JobNumber))
			{
				var proj = project;
				proj.JobNumber = await _context.Projects.AsNoTracking()
					.Where(p => p.ProjectId == project.ID)
					.Select(p => p.JobNumber)
					.FirstOrDefaultAsync();
				proj = null;
			}

			var purchaseOrders = new List<ProjectPurchaseOrders>();

			if (commIds.Count > 0)
			{
				// COM fabric POs are numbered from newPONumber, and the counter then moves past as
				// many numbers as POs came back.
				var commularPOList = await MapCommFabricPOs(commIds, useActualComm, shipVia, project.ID, project.JobNumber, newPONumber
					, order.ID, sale, pm, end);

				if (commularPOList != null && commularPOList.Any())
				{
					purchaseOrders.AddRange(commularPOList);
					newPONumber += commularPOList.Count;

				}
			}

			// onePerVendor takes precedence over type.
			if (onePerVendor == true || type == "Vendor")
			{
				foreach (var vendorId in vendorIds)
				{
					// A part whose MasterPart is null matches neither this filter nor the assembly
					// filter below, so it is left off every PO.
					var parts = partList.Where(i => i.VendorID == vendorId && i.MasterPart?.IsAssembly==false).ToList();
					// A vendor with only assembly parts gets no PO, because the skip happens
					// before assembly parts are added.
					if (parts.Count == 0)
						continue;

					var newPO = MapPOForProcessing(project.ID, project.JobNumber, newPONumber, shipToId,
					order.ID, parts, optionsById, vendorId, useActualComm, sale, pm, end, markFor, specialInst, ReqShipDate, sendOn, shipVia, attn);
					newPO.VendorId = vendorId;

					// Names are trimmed before Distinct, so two phases "A" and "B" give "A, B".
					var phaseNames = parts.Select(i => i.PhaseName?.Trim()).Distinct().ToList();
					newPO.Phase = string.Join(", ", phaseNames);

					var categories = parts.Select(i => i.PartsCategory?.Trim()).Distinct().ToList();
					newPO.PartsCategory = string.Join(", ", categories);


					var assemblyParts = partList
						 .Where(i => i.VendorID == vendorId && (i.MasterPart?.IsAssembly ?? false))
						 .ToList();

					if (assemblyParts.Count > 0)
					{
						// Use async method for adding assembly parts
						await AddAssemblyPartsToPO(newPO, assemblyParts, useActualComm);
					}

					newPONumber++;

					purchaseOrders.Add(newPO);
				}
			}
			else if (type == "Phase")
			{
				// Phase names were projected as "" when a part has no phase, so those parts form
				// one group. A vendor gets one PO per phase it appears in.
				foreach (var kvp in partList.GroupBy(i => i.PhaseName))
				{
					foreach (var vendorId in vendorIds)
					{
						var parts = kvp.Where(i => i.VendorID == vendorId && i.MasterPart?.IsAssembly==false).ToList();
						if (parts.Count == 0)
							continue;

						var newPO = MapPOForProcessing(project.ID, project.JobNumber, newPONumber, shipToId,
						   order.ID, parts, optionsById, vendorId, useActualComm, sale, pm, end, markFor, specialInst, ReqShipDate, sendOn, shipVia, attn);
						// Unlike the Vendor branch, this stores the untrimmed group key.
						newPO.Phase = kvp.Key;
						newPO.VendorId = vendorId;

						var categories = parts.Select(i => i.PartsCategory?.Trim()).Distinct().ToList();
						newPO.PartsCategory = string.Join(", ", categories);


						var assemblyParts = kvp.Where(i => i.VendorID == vendorId && (i.MasterPart?.IsAssembly ?? false)).ToList();
						if (assemblyParts.Count > 0)
						{
							// Use async method for adding assembly parts
							await AddAssemblyPartsToPO(newPO, assemblyParts, useActualComm);
						}

						newPONumber++;

						purchaseOrders.Add(newPO);
					}
				}
			}
			else if (type == "Parts Category")
			{
				// Each category and vendor pair yields its own PO and its own number.
				foreach (var kvp in partList.GroupBy(i => i.PartsCategory))
				{
					foreach (var vendorId in vendorIds)
					{
						var parts = kvp.Where(i => i.VendorID == vendorId && i.MasterPart?.IsAssembly==false).ToList();
						if (parts.Count == 0)
							continue;

						var newPO = MapPOForProcessing(project.ID, project.JobNumber, newPONumber, shipToId,
						   order.ID, parts, optionsById, vendorId, useActualComm, sale, pm, end, markFor, specialInst, ReqShipDate, sendOn, shipVia, attn);
						newPO.PartsCategory = kvp.Key.Trim();
						newPO.VendorId = vendorId;

						var phaseNames = parts.Select(i => i.PhaseName).Distinct().ToList();
						newPO.Phase = string.Join(", ", phaseNames);

						var assemblyParts = kvp.Where(i => i.VendorID == vendorId && (i.MasterPart?.IsAssembly ?? false)).ToList();
						if (assemblyParts.Count > 0)
						{
							// Use async method for adding assembly parts
							await AddAssemblyPartsToPO(newPO, assemblyParts, useActualComm);
						}

						newPONumber++;

						purchaseOrders.Add(newPO);
					}
				}
			}
			else if (type == "Product Type")
			{
				foreach (var kvp in partList.GroupBy(i => i.ProductType))
				{
					foreach (var vendorId in vendorIds)
					{
						var parts = kvp.Where(i => i.VendorID == vendorId && i.MasterPart?.IsAssembly==false).ToList();
						if (parts.Count == 0)
							continue;

						var newPO = MapPOForProcessing(project.ID, project.JobNumber, newPONumber, shipToId,
						   order.ID, parts, optionsById, vendorId, useActualComm, sale, pm, end, markFor, specialInst, ReqShipDate, sendOn, shipVia, attn);
						newPO.PartsCategory = kvp.Key.Trim();
						newPO.VendorId = vendorId;

						var phaseNames = parts.Select(i => i.PhaseName).Distinct().ToList();
						newPO.Phase = string.Join(", ", phaseNames);

						var assemblyParts = kvp.Where(i => i.VendorID == vendorId && (i.MasterPart?.IsAssembly ?? false)).ToList();
						if (assemblyParts.Count > 0)
						{
							// Use async method for adding assembly parts
							await AddAssemblyPartsToPO(newPO, assemblyParts, useActualComm);
						}

						newPONumber++;

						purchaseOrders.Add(newPO);
					}
				}
			}

			// A single save inserts every PO. The loop below reads each Poid, so this save must
			// come first.
			_context.ProjectPurchaseOrders.AddRange(purchaseOrders);
			await _context.SaveChangesAsync();

			foreach (var po in purchaseOrders)
			{
				// A HashSet lets a BOM item that appears on several lines of the same PO be
				// updated once.
				var bomIds =
					po.PurchaseOrderItems
					  .Where(p => p.BomitemId.HasValue)
					  .Select(p => p.BomitemId.Value)
					  .ToHashSet();

				// With automatic change detection off, only the property marked below is sent. The
				// finally block restores the setting even when the save throws.
				bool oldFlag = _context.ChangeTracker.AutoDetectChangesEnabled;
				_context.ChangeTracker.AutoDetectChangesEnabled = false;
				try
				{
					foreach (var id in bomIds)
					{
						// A key-only stub is attached as Unchanged. Marking Poid modified makes
						// the update write only that column; without that flag nothing would be
						// written.
						var bom = new ProjectBomitems { BomitemId = id };
						_context.Attach(bom);
						_context.Entry(bom).Property(x => x.Poid).CurrentValue = po.Poid;
						_context.Entry(bom).Property(x => x.Poid).IsModified = true;  // <-- crucial
					}
				
				// Saves once per PO, so each PO's BOM items are updated in their own batch.
				await _context.SaveChangesAsync();
				}
				finally
				{
					_context.ChangeTracker.AutoDetectChangesEnabled = oldFlag;
				}
			}
		}
	}
}
