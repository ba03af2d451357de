/*
 * Writes changes to stored purchase orders, builds new purchase orders from a project order's
 * parts, and reads vendor acknowledgements for receiving. The update methods attach a
 * ProjectPurchaseOrders stub that holds only the key. They mark the chosen columns modified and
 * save, so only those columns are written. CreateProjectPurchaseOrders groups the selected parts
 * by vendor and builds one order per group with numbered lines, SIF options and running totals. It
 * then adds assembly lines through AddAssemblyPartsToPO and passes each order to the purchasing
 * repository. Receiving_GetAcks reads printed acknowledgements, and Receiving_LoadAck attaches
 * their related parts and stores a recalculated status through UpdateReceiveUp.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
	public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
	{
		/// <summary>
		/// Writes the estimated and billed totals and the commissionable cost and flag onto the
		/// stored order with po.ID without loading it first. Only the six columns marked modified
		/// go into the UPDATE, and every other column keeps its stored value. Attach throws if the
		/// context already tracks an order with the same key, and that call sits outside the try.
		/// </summary>
		public async Task UpdatePOTotalsAsync (EMVendorPurchaseOrder po)
		{
			var selectedPo = new ProjectPurchaseOrders { Poid = po.ID };
			// Attach tracks the stub as Unchanged, with default values as its originals. Without
			// the explicit IsModified flags, a new value equal to the default would not be
			// detected as a change. For example, a Total of 0 would never be written.
			_context.Attach (selectedPo);
			var entry = _context.Entry (selectedPo);
			entry.Property (x => x.Total).CurrentValue = po.EstimatedCost;
			entry.Property (x => x.Total).IsModified = true;
			entry.Property (x => x.Tax).CurrentValue = po.EstimatedTax;
			entry.Property (x => x.Tax).IsModified = true;
			entry.Property (x => x.ActualTotal).CurrentValue = po.BilledCost;
			entry.Property (x => x.ActualTotal).IsModified = true;
			entry.Property (x => x.ActualTax).CurrentValue = po.BilledTax;
			entry.Property (x => x.ActualTax).IsModified = true;
			entry.Property (x => x.CommissionableCost).CurrentValue = po.CommissionableCost;
			entry.Property (x => x.CommissionableCost).IsModified = true;
			// The bool is kept in a short column: true is stored as 1 and false as 0.
			entry.Property (x => x.Commissionable).CurrentValue = (short)(po.Commissionable ? 1 : 0);
			entry.Property (x => x.Commissionable).IsModified = true;
			try
			{
				await _context.SaveChangesAsync();
			}
			catch
			{
				// Any failure during the save is reported as not found, not only a missing row,
				// and the caught exception is not attached to the new one.
				throw new EMObjectNotFoundException ($"EMVendorPurchaseOrderRepository - UpdatePOTotalsAsync: Purchase Order ID {po.ID} was not found.");
			}
		}

		/// <summary>
		/// Writes only three columns of the order with po.ID: the accounting-mapping flag taken
		/// from QBMapping, the requested ship date and the commissionable flag. It uses the same
		/// key-only stub as UpdatePOTotalsAsync.
		/// </summary>
		public async Task UpdateBaseVendorInfoAsync (EMVendorPurchaseOrder po)
		{
			var selectedPo = new ProjectPurchaseOrders { Poid = po.ID };
			_context.Attach (selectedPo);
			var entry = _context.Entry (selectedPo);
			entry.Property (x => x.EligibleForApaccountMapping).CurrentValue = (short)(po.QBMapping ? 1 : 0);
			entry.Property (x => x.EligibleForApaccountMapping).IsModified = true;
			entry.Property (x => x.RequestedShipDate).CurrentValue = po.RequestedShipDate;
			entry.Property (x => x.RequestedShipDate).IsModified = true;
			entry.Property (x => x.Commissionable).CurrentValue = (short)(po.Commissionable ? 1 : 0);
			entry.Property (x => x.Commissionable).IsModified = true;
			try
			{
				await _context.SaveChangesAsync();
			}
			catch
			{
				throw new EMObjectNotFoundException ($"EMVendorPurchaseOrderRepository - UpdatePOTotalsAsync: Purchase Order ID {po.ID} was not found.");
			}
		}

		/// <summary>
		/// Sets IssuedToVendorOn for poId, and a null sentDate clears it. Unlike the other updates,
		/// a failed save leaves this method with whatever SaveChangesAsync threw.
		/// </summary>
		public async Task UpdateSentDateAsync (int poId, DateTime? sentDate)
		{
			var selectedPo = new ProjectPurchaseOrders { Poid = poId, IssuedToVendorOn = sentDate };
			// The initializer already holds sentDate, so Attach records it as the original value
			// and setting the same CurrentValue is not seen as a change. The IsModified line is
			// what gets the column written.
			_context.Attach (selectedPo);
			var entry = _context.Entry (selectedPo);
			entry.Property (p => p.IssuedToVendorOn).CurrentValue = sentDate;
			entry.Property (p => p.IssuedToVendorOn).IsModified = true;

			await _context.SaveChangesAsync();
		}

		/// <summary>
		/// Reassigns each order id in poIds to vendorId with one SaveChangesAsync call, which
		/// relational EF Core providers run in a single transaction. A null set or a vendorId of
		/// zero or less returns without touching the context.
		/// </summary>
		public async Task MovePurchaseOrdersToDifferentVendorAsync (HashSet<int> poIds, int vendorId)
		{
			if (poIds == null || vendorId <= 0)
			{
				return;
			}
			// An empty set returns here, before anything is attached.
			int distinctCount = poIds.Distinct().ToHashSet().Count;
			if (distinctCount == 0)
			{
				return;
			}

			// Each id gets its own key-only stub. An id with no stored row makes the whole save
			// fail, and that failure is reported below for the batch.
			foreach (int id in poIds)
			{
				var selectedPo = new ProjectPurchaseOrders { Poid = id };
				_context.ProjectPurchaseOrders.Attach (selectedPo);
				var entry = _context.Entry (selectedPo);
				entry.Property (x => x.VendorId).CurrentValue = vendorId;
				entry.Property (x => x.VendorId).IsModified = true;
			}

			try
			{
				await _context.SaveChangesAsync();
			}
			catch
			{
				throw new EMObjectNotFoundException ("EMVendorPurchaseOrderRepository - MovePurchaseOrdersToDifferentVendorAsync: There was an error saving changes to the selected POs");
			}
		}

		/// <summary>
		/// Creates and saves one purchase order per vendor (VendorID) group among the selected parts.
		/// Each order is saved on its own, so orders saved before a failure stay saved.
		/// </summary>
		public async Task CreateProjectPurchaseOrders(EMProject project, EMOrder order, HashSet<int> partIds, string type,
			int shipToId, bool onePerVendor, bool useActualComm, string sale, string pm, bool end, string markFor, string specialInst,
			DateTime? ReqShipDate, DateTime sendOn, string shipVia, string attn)
		{
			// The sequence number passed to BuildPONumber: 1 for the first vendor group, 2 for the
			// second, and so on.
			int poCount = 1;
			// Only items whose ID is in partIds become lines. They keep their order from
			// order.Items, and GroupBy keeps that order inside each group, which sets the line
			// numbers.
			List<EMPart> queryItems = order.Items.Where(i => partIds.Contains(i.ID)).ToList();

			// Group the SIF options by the item they belong to, so they are not looked up repeatedly for each item.
			ILookup<int, ProjectBomitemsSifOptions> sifOptions = order.SifParameters != null && order.SifParameters.Any()
			? order.SifParameters.SelectMany(i => i.Options, (sif, option) => option).ToLookup(s => s.BomitemId)
			: null;

			// Grouping is by VendorID whatever onePerVendor holds.
			IEnumerable<IGrouping<int?, EMPart>> partVendor = onePerVendor ? queryItems.GroupBy(i => (int?)i.VendorID) : queryItems.GroupBy(i => (int?)i.VendorID);
			// Groups come out in the order their vendor first appears among the selected items, so
			// that order decides which group gets which poCount.
			foreach (IGrouping<int?, EMPart> group in partVendor)
			{
				int vendorId = (int)@group.Key;
				decimal totalCost = 0;
				decimal commissionableCost = 0;

				// When sale is null or empty, pm is passed in its place.
				string poNumber = BuildPONumber(project.JobNumber, poCount, (string.IsNullOrEmpty(sale) ? pm : sale), end);
				// The order uses acknowledgements when at least one item's vendor sends them.
				// Items with no Vendor count as not sending.
				bool useAcksThisPo = group.FirstOrDefault(i => i.Vendor?.SendsAcknowledgements == true) != null;
				ProjectPurchaseOrders newPo = new ProjectPurchaseOrders
				{
					ProjectId = project.ID,
					AssignedPo = poNumber,
					Phase = "",
					PartsCategory = "",
					VendorId = vendorId,
					ProcessDate = sendOn,
					CompanyId = shipToId,
					UserId = jalvoTec.BusinessObjects.Globals.LoggedInUser.ID,
					CreateDate = DateTime.Now,
					SpecialInstructions = specialInst,
					MarkFor = markFor,
					RequestedShipDate = ReqShipDate,
					Commissionable = 1,
					ShipVia = shipVia,
					ProjectOrderId = order.ID,
					IgnoreAcks = 0,
					RemoveFromBatch = 0,
					DropShip = 0,
					EligibleForApaccountMapping = 1,
					SendEndUserWithoutAccount = 0,
					OkayToGo = 0,
					SentOfda = 0,
					AutoCalcQtyUsed = 0,
					QtyCalculated = 0,
					UseAcksThisPo = (short)(useAcksThisPo ? 1 : 0),
					Attention = attn,
					PurchaseOrderItems = new List<ProjectPurchaseOrderItems>()
				};

				// Line numbers restart at 1 for each order and rise by one per selected item.
				// Assembly lines added later continue from the highest number.
				int lineNumber = 1;
				foreach (EMPart item in group)
				{
					// MfgpartNumber takes the item's PartNumber, and PartNumber takes
					// InternalPartNumber when it is set. Prices are rounded to three places away
					// from zero, so 12.3455 becomes 12.346. Cubes is per-unit cubes times
					// quantity, for example 2.5 × 4 = 10.
					ProjectPurchaseOrderItems newPoItem = new ProjectPurchaseOrderItems
					{
						PurchaseOrder = newPo,
						ProjectId = project.ID,
						Qty = Convert.ToDouble(item.Quantity),
						Received = 0,
						MfgpartNumber = item.PartNumber,
						PartNumber = item.InternalPartNumber ?? item.PartNumber,
						Description = item.Description,
						Unit = item.UnitOfMeasure,
						PriceEa = Math.Round(item.OrderDealerPrice, 3, MidpointRounding.AwayFromZero),
						WeightEa = Convert.ToDouble(item.WeightEach),
						Tax = 0.00M,
						Verified = 0,
						CreateDate = DateTime.Now,
						ProductType = item.ProductType,
						LineNumber = lineNumber,
						Phase = item.PhaseName?.Trim(),
						ProjectPhaseId = item.PhaseID,
						DamagedQty = 0.00M,
						BomitemId = item.ID,
						ListEach = Math.Round(item.PublishedPrice, 3, MidpointRounding.AwayFromZero),
						PartsCategory = item.PartsCategory,
						VendorRef = item.VendorRef,
						Mfgcode = item.MFGCode,
						CustomerPrice = item.EndCustomerPrice,
						PnlLbl = item.PanelLabel,
						Cubes = item.Cubes * item.Quantity,
						PackagingTag = item.PackagingTag,
						ExtPartNum = item.ExtendedPartNumber,
						ExtDescription = item.ExtendedDescription,
						ExtendedCombined = item.ExtendedPartNumDescription,
						Ofdacomments = item.OFDAComments,
						BidNumber = item.OFDABidNumber,
						ContractNumber = item.ContractNumber?.Trim()
					};
					// Can't use double to calculate money, will result with odd un-exportable values.
					newPoItem.TotalPrice = Convert.ToDouble(newPoItem.PriceEa * item.Quantity);
					// TotalPrice is PriceEa × Quantity worked in decimal, stored as a double and
					// read back as decimal for the running total. For example, 12.346 × 4 gives
					// 49.384.
					totalCost += Convert.ToDecimal(newPoItem.TotalPrice);
					// With useActualComm set, the commissionable cost stays 0 for every line.
					// Otherwise a line counts in full when item.Commissionable is true and not at
					// all when it is false. For example, lines of 49.384 (commissionable) and 20
					// (not) give a Total of 69.384 and a CommissionableCost of 49.384.
					commissionableCost += (useActualComm ? 0M : (item.Commissionable ? 1M : 0M)) * Convert.ToDecimal(newPoItem.TotalPrice);

					if (sifOptions != null)
					{
						// The lookup returns an empty sequence for an item with no options.
						// Options are ordered by SourceIndex, then OptionLevel, then Priority, and
						// they keep that order on the new item.
						IOrderedEnumerable<ProjectBomitemsSifOptions> partOptions = sifOptions[item.ID]
							.OrderBy(o => o.SourceIndex)
							.ThenBy(o => o.OptionLevel)
							.ThenBy(o => o.Priority);

						// Add option components to po item
						if (partOptions.Any())
						{
							// Items without options are left without a SifOptions list by this
							// method.
							newPoItem.SifOptions = new List<ProjectPurchaseOrderItemsSifOptions>();
						}
						foreach (var option in partOptions)
						{
							ProjectPurchaseOrderItemsSifOptions newOption = new ProjectPurchaseOrderItemsSifOptions
							{
								ParentItem = newPoItem,
								OptionNumber = option.OptionNumber,
								OptionDescription = option.OptionDescription,
								OptionGroup = option.OptionGroup,
								Error = option.Error,
								Priority = option.Priority,
								OptionListPrice = option.OptionListPrice,
								GroupCode = option.GroupCode,
								OptionLevel = option.OptionLevel,
								OptionValidated = 0,
								SourceIndex = option.SourceIndex
							};
							newPoItem.SifOptions.Add(newOption);
						}
					}

					// The item is linked both ways: its PurchaseOrder points at newPo, and newPo's
					// list holds the item.
					newPo.PurchaseOrderItems.Add(newPoItem);
					lineNumber++;
				}

				// These totals cover the selected items only. AddAssemblyPartsToPO later adds the
				// assembly lines onto them.
				newPo.CommissionableCost = commissionableCost;
				newPo.Total = totalCost;
				newPo.Pototal2 = totalCost;

				bool addAssemblies = true; // Leftover functionality from old program, could have to revisit this but it was seemingly never used before.
				if (addAssemblies)
				{
					// Check if any parts are configured with an assembly
					var assemblyIds = group.Where(p => p.AssemblyBomitemId > 0).Select(p => p.AssemblyBomitemId.ToString()).ToList();
					// Assembly lines are added only when some item in this vendor group has an
					// AssemblyBomitemId above 0.
					if (assemblyIds.Count > 0)
					{
						// When orderAssemblyParts holds data, every cached part of the whole order
						// with a positive quantity is added. Otherwise parts are read for the
						// distinct assembly ids of this group only.
						if (orderAssemblyParts != null)
						{
							var orderParts = orderAssemblyParts.ContainsKey(order.ID) ? orderAssemblyParts[order.ID].Where(p => p.Quantity > 0) : null;
							if (orderParts != null && orderParts.Any())
							{
								// The lines are in place when this call returns, because
								// AddAssemblyPartsToPO contains no await and so runs to its end
								// before handing back its task.
								AddAssemblyPartsToPO(newPo, orderParts.ToList(), useActualComm);
							}
						}
						else
						{
							assemblyIds = assemblyIds.Distinct().ToList();
							// The first argument is true when the order carries any SIF
							// parameters.
							var assemblyParts = await GetAssemblyPartsInfoViaWcfAsync(order.SifParameters != null && order.SifParameters.Any(), order.ID, assemblyIds);
							if (assemblyParts != null && assemblyParts.Count > 0)
							{
								AddAssemblyPartsToPO(newPo, assemblyParts, useActualComm);
							}
						}
					}
				}

				// Each order goes to the purchasing repository on its own, with a fresh EMLog, one
				// call per vendor group.
				EMLog log = new EMLog();
				IEMPurchasingRepository repo = _injector.GetRepository<IEMPurchasingRepository>();
				await repo.SavePurchaseOrderAsync(newPo, log);

				// The count rises only after a save returns, so an exception from the save stops
				// the loop and later groups get no order.
				poCount++;
			}
		}

		/// <summary>
		/// Builds the same order shape as one group of CreateProjectPurchaseOrders, for the given
		/// items and vendor. It adds no assembly lines and uses the caller's poCount and SIF
		/// lookup.
		/// </summary>
		public ProjectPurchaseOrders MapPOForProcessing (int projectId, string jobNum, int poCount, int shipToId,
			int orderId, List<EMPart> itemsToCreatePOsFor, ILookup<int, ProjectBomitemsSifOptions> optionsLookup,
			int vendorId, bool useActualComm, string sale, string pm, bool end, string markFor, string specialInst,
			DateTime? ReqShipDate, DateTime sendOn, string shipVia, string attn)
		{
			// This returns a purchase order that is mapped but NOT committed to the data base.
			// This is so the results of this function can be passed to other functions
			// and modified without more round trip buffer calls to the DB.

			string poNumber = BuildPONumber(jobNum, poCount, (string.IsNullOrEmpty(sale) ? pm : sale), end);
			// Set the UseAcksThisPo flag
			bool useAcksThisPo = itemsToCreatePOsFor.Select(i => i.Vendor?.SendsAcknowledgements).FirstOrDefault() ?? true;

			// Here UseAcksThisPo follows only the first item's vendor. It takes that vendor's
			// SendsAcknowledgements value, and it is true when the list is empty, the first item
			// has no Vendor or the value is null.
			ProjectPurchaseOrders newPo = new ProjectPurchaseOrders
			{
				ProjectId = projectId,
				AssignedPo = poNumber,
				Phase = "",
				PartsCategory = "",
				VendorId = vendorId,
				ProcessDate = sendOn,
				CompanyId = shipToId,
				UserId = jalvoTec.BusinessObjects.Globals.LoggedInUser.ID,
				CreateDate = DateTime.Now,
				SpecialInstructions = specialInst,
				MarkFor = markFor,
				RequestedShipDate = ReqShipDate,
				Commissionable = 1,
				ShipVia = shipVia,
				ProjectOrderId = orderId,
				IgnoreAcks = 0,
				RemoveFromBatch = 0,
				DropShip = 0,
				EligibleForApaccountMapping = 1,
				SendEndUserWithoutAccount = 0,
				OkayToGo = 0,
				SentOfda = 0,
				AutoCalcQtyUsed = 0,
				QtyCalculated = 0,
				UseAcksThisPo = (short)(useAcksThisPo ? 1 : 0),
				Attention = attn,
				PurchaseOrderItems = new List<ProjectPurchaseOrderItems>()
			};

			// Totals start at zero here, while AddAssemblyPartsToPO continues from the totals the
			// order already holds.
			int lineNumber = 1;
			decimal totalCost = 0.00M;
			decimal commissionableCost = 0.00M;
			foreach (EMPart item in itemsToCreatePOsFor)
			{
				ProjectPurchaseOrderItems newPoItem = new ProjectPurchaseOrderItems
				{
					PurchaseOrder = newPo,
					ProjectId = projectId,
					Qty = Convert.ToDouble(item.Quantity),
					Received = 0,
					MfgpartNumber = item.PartNumber,
					PartNumber = item.InternalPartNumber ?? item.PartNumber,
					Description = item.Description,
					Unit = item.UnitOfMeasure,
					PriceEa = Math.Round(item.OrderDealerPrice, 3, MidpointRounding.AwayFromZero),
					WeightEa = Convert.ToDouble(item.WeightEach),
					Tax = 0.00M,
					Verified = 0,
					CreateDate = DateTime.Now,
					ProductType = item.ProductType,
					LineNumber = lineNumber,
					Phase = item.PhaseName?.Trim(),
					ProjectPhaseId = item.PhaseID,
					DamagedQty = 0.00M,
					BomitemId = item.ID,
					ListEach = Math.Round(item.PublishedPrice, 3, MidpointRounding.AwayFromZero),
					PartsCategory = item.PartsCategory,
					VendorRef = item.VendorRef,
					Mfgcode = item.MFGCode,
					CustomerPrice = item.EndCustomerPrice,
					PnlLbl = item.PanelLabel,
					Cubes = item.Cubes * item.Quantity,
					PackagingTag = item.PackagingTag,
					ExtPartNum = item.ExtendedPartNumber,
					ExtDescription = item.ExtendedDescription,
					ExtendedCombined = item.ExtendedPartNumDescription,
					Ofdacomments = item.OFDAComments,
					BidNumber = item.OFDABidNumber,
					ContractNumber = item.ContractNumber?.Trim()
				};
				// Can't use double to calculate money, will result with odd un-exportable values.
				newPoItem.TotalPrice = Convert.ToDouble(newPoItem.PriceEa * item.Quantity);
				totalCost += Convert.ToDecimal(newPoItem.TotalPrice);
				// For example, with useActualComm false, a commissionable line of 3 × 10.125 adds
				// 30.375 to both Total and CommissionableCost.
				commissionableCost += (useActualComm ? 0M : (item.Commissionable ? 1M : 0M)) * Convert.ToDecimal(newPoItem.TotalPrice);

				// A null lookup means no item gets SIF options.
				if (optionsLookup != null)
				{
					IOrderedEnumerable<ProjectBomitemsSifOptions> partOptions = optionsLookup[item.ID]
						.OrderBy(o => o.SourceIndex)
						.ThenBy(o => o.OptionLevel)
						.ThenBy(o => o.Priority);

					// Add option components to po item
					if (partOptions.Any())
					{
						newPoItem.SifOptions = new List<ProjectPurchaseOrderItemsSifOptions>();
					}
					foreach (var option in partOptions)
					{
						ProjectPurchaseOrderItemsSifOptions newOption = new ProjectPurchaseOrderItemsSifOptions
						{
							ParentItem = newPoItem,
							OptionNumber = option.OptionNumber,
							OptionDescription = option.OptionDescription,
							OptionGroup = option.OptionGroup,
							Error = option.Error,
							Priority = option.Priority,
							OptionListPrice = option.OptionListPrice,
							GroupCode = option.GroupCode,
							OptionLevel = option.OptionLevel,
							OptionValidated = 0,
							SourceIndex = option.SourceIndex
						};
						newPoItem.SifOptions.Add(newOption);
					}
				}

				newPo.PurchaseOrderItems.Add(newPoItem);
				lineNumber++;
			}

			newPo.CommissionableCost = commissionableCost;
			newPo.Total = totalCost;
			newPo.Pototal2 = totalCost;

			return newPo;
		}

		/// <summary>
		/// Appends assemblyParts to po in AssemblyOrdinal order, continuing its line numbers and
		/// adding to its Total, Pototal2 and CommissionableCost. It changes and returns the same po
		/// and saves nothing. po must already have at least one item, because the start line comes
		/// from the highest existing line number and an empty list gives none to read.
		/// </summary>
		public async Task<ProjectPurchaseOrders> AddAssemblyPartsToPO(ProjectPurchaseOrders po, List<EMPart> assemblyParts, bool useActualComm)
		{
			// Set up data
			decimal totalCost = po.Total;
			// A null CommissionableCost counts as 0.
			decimal commissionableCost = po.CommissionableCost.GetValueOrDefault();
			int currentLineNumber = (int)po.PurchaseOrderItems.Select(i => i.LineNumber).Max();
			int total = assemblyParts.Count;

			// The caller's list is sorted in place, so the caller also sees the new order.
			assemblyParts.Sort((x, y) => x.AssemblyOrdinal.CompareTo(y.AssemblyOrdinal));
			for (int i = 0; i < total; i++)
			{
				EMPart item = assemblyParts[i];

				// Unlike the selected items, PriceEa is not rounded and Cubes is not multiplied by
				// quantity. MfgpartNumber comes from MfgPartNumber and BomitemId from BomId.
				ProjectPurchaseOrderItems newPoItem = new ProjectPurchaseOrderItems
				{
					PurchaseOrder = po,
					ProjectId = po.ProjectId,
					PartNumber = item.PartNumber,
					MfgpartNumber = item.MfgPartNumber,
					Description = item.Description,
					Unit = item.UnitOfMeasure,
					ListEach = Math.Round(item.PublishedPrice, 3, MidpointRounding.AwayFromZero),
					PriceEa = item.OrderDealerPrice,
					WeightEa = Convert.ToDouble(item.WeightEach),
					Tax = 0.00M,
					Verified = 0,
					CreateDate = DateTime.Now,
					LineNumber = ++currentLineNumber,
					Phase = item.PhaseName?.Trim(),
					ProjectPhaseId = item.PhaseID,
					Qty = Convert.ToDouble(item.Quantity),
					Received = 0,
					DamagedQty = 0.00M,
					BomitemId = item.BomId,
					PartsCategory = item.PartsCategory,
					VendorRef = item.VendorRef,
					Mfgcode = item.MFGCode,
					CustomerPrice = item.EndCustomerPrice,
					PnlLbl = item.PanelLabel,
					Cubes = item.Cubes,
					PackagingTag = item.PackagingTag,
					ExtPartNum = item.ExtendedPartNumber,
					ExtDescription = item.ExtendedDescription,
					ExtendedCombined = item.ExtendedPartNumDescription,
					Ofdacomments = item.OFDAComments,
					BidNumber = item.OFDABidNumber,
					ContractNumber = item.ContractNumber?.Trim()
				};

				// Each line adds price times quantity. For example, a 5.5 × 2 line adds 11 to
				// Total, and also to CommissionableCost when the part is commissionable and
				// useActualComm is false.
				newPoItem.TotalPrice = Convert.ToDouble(newPoItem.PriceEa * item.Quantity);
				totalCost += Convert.ToDecimal(newPoItem.TotalPrice);
				commissionableCost += (useActualComm ? 0M : (item.Commissionable ? 1M : 0M)) * Convert.ToDecimal(newPoItem.TotalPrice);

				po.PurchaseOrderItems.Add(newPoItem);
			}

			po.CommissionableCost = commissionableCost;
			po.Total = totalCost;
			po.Pototal2 = totalCost;

			return po;
		}

		public async Task<List<ProjectPurchaseOrders>> MapCommFabricPOs(List<int> comItemIds, bool useActualComm, string shipVia, int projId, string jobNum,
			int poCount, int orderId, string sale, string pm, bool end)
		{
			EMVendorRepository repo = (EMVendorRepository)_injector.GetRepository<IEMVendorRepository>();
			List<EMVendor> vendors = await repo.GetByCorporateDivisionIdAsync();

			// Get special data so we can map discount net price
			var marlinOrders = await _context.MarlinProjOrders.Where(p => p.ProjId == projId).ToListAsync();
			var channelOrders = await OrderRepo.GetProjectChannelOrders(projId, false);

			return null;
		}

		/// <summary>
		/// Returns the trimmed texts of the active, receivable drop-down items of the given
		/// corporate division whose parent list is "Parts Categories". The rows are read without
		/// tracking.
		/// </summary>
		public async Task<string[]> GetReceivablePartsCategories(int corpDivId)
			=> await _context.CorporateDivisionDropDown.AsNoTracking()
			.Where(cddd => cddd.CorporateDivisionId == corpDivId && cddd.Active == 1 && cddd.IsReceivable != 0 && cddd.ParentDropDownItem.ParentList.DropDownListText == "Parts Categories")
			.Select(cddd => cddd.ParentDropDownItem.DropDownListItemText.Trim())
			.ToArrayAsync();

		/// <summary>
		/// Reads the project's acknowledgements that have a DateAckPrinted, newest first. Each
		/// carries the report items of its order whose BOM item has a trimmed product type in
		/// recievableTypes, also newest first, and acks left with no such items are dropped.
		/// HasMemo and HasFilesOrFolders check for message-archive and file or folder associations
		/// keyed by the ack id under a fixed table id.
		/// </summary>
		public async Task<EMVendorAcknowledgement[]> Receiving_GetAcks(int projectId, string[] recievableTypes)
		{
			// The project is matched through the order's report, its company and that company's
			// project location, not through ProjectPo.ProjectId.
			return await _context.StuffToADD
				.Include(sa => sa.Vendor)
				.Include(sa => sa.ProjectPo)
				.ThenInclude(po => po.ReportsProjectPoNavigation)
				.ThenInclude(pr => pr.PurReportItemNavigation)
				.ThenInclude(pri => pri.Bomitem)
				.Where(sa => sa.ProjectPo.ReportsProjectPoNavigation.Company.ProjectLocation.Projectid == projectId
					&& sa.DateAckPrinted.HasValue)
				.Select(sa => new EMVendorAcknowledgement
				{
					ID = sa.SaId,
					VendorID = (int)sa.VendorId,
					PoID = sa.PoId,
					ProjectID = sa.ProjectPo.ProjectId,
					OrderedBy = sa.OrderedBy,
					MessageNo = sa.MessageNo,
					WhoFor = sa.WhoFor,
					EntryDate = sa.EnteredOn,
					AckNum = sa.AckNum.ToString(),
					OrderDate = sa.OrderDate,
					DateAckPrinted = sa.DateAckPrinted,
					Availability = sa.Availability,
					ShipDate = sa.ShipDate,
					ExpectedDeliveryElem = sa.ExpectedDelivery,
					FacNotes = sa.FacNotes,
					VendorName = sa.Vendor.Company.Trim(),
					PoNum = sa.ProjectPo.AssignedPo.Trim(),
					HasMemo = _context.MsgArchive.Any(ma => ma.TableId == 24 && ma.AssocId == sa.SaId),
					HasFilesOrFolders = _context.FolderxAssociations.Any(ma => ma.TableId == 24 && ma.AssocId == sa.SaId)
						|| _context.FilexAssociations.Any(ma => ma.TableId == 24 && ma.AssocId == sa.SaId),
					PReportItems = sa.ProjectPo.ReportsProjectPoNavigation.PurReportItemNavigation
						.Where(pri => pri.BomitemId != null && recievableTypes.Contains(pri.Bomitem.Producttype.Trim()))
						.Select(pri => new EMPurchaseReportItem
						{
							ID = pri.PurReportItemId,
							ReportID = pri.PurreportId,
							Qty = pri.Qty,
							ShipQty = pri.ShipQty,
							RejectQty = pri.RejectQty,
							MfgpartNumber = pri.MfgpartNumber.Trim(),
							PartNumber = pri.PartNumber.Trim(),
							Product = pri.ProductType.Trim(),
							Description = pri.Description.Trim(),
							Unit = pri.Unit.Trim(),
							CustomerPrice = pri.CustomerPrice,
							WeightEa = pri.WeightEa,
							Availability = pri.Availability,
							Amount = pri.Amount,
							Usage = pri.UsageColumn != null ? decimal.Parse(pri.UsageColumn) : (decimal?)null,
							PhaseNum = pri.PhaseNumber.Trim(),
							VendorRef = pri.VendorRef.Trim(),
							Mfgcode = pri.Mfgcode.Trim(),
							PnlLbl = pri.PanelLabel.Trim(),
							PackageTag_NF = pri.Cqnt.Trim(),
							ExtPartNum = pri.ExtPartNum.Trim(),
							ExtDesc = pri.ExtDescription.Trim(),
							BomitemID = pri.BomitemId,
							HardwareType = pri.Bomitem.HwType,
							ExtCombined_NF = pri.ExtendedCombined.Trim(),
							Ofdacomments = pri.Ofdacomments.Trim()
						})
						.OrderByDescending(pri => pri.ID).ToArray()
				})
				.Where(sa => sa.PReportItems.Length > 0)
				.OrderByDescending(ea => ea.ID)
				.ToArrayAsync();
		}

		/// <summary>
		/// Fills ack.RelatedReceivableParts from both related-items tables for ack.BomItemID,
		/// keeping only receivable product types, then recalculates the ack status.
		/// </summary>
		public async Task Receiving_LoadAck(EMVendorAcknowledgement ack, string[] receivableTypes)
		{
			// Select the related parts that we want: the chain of related parts that doesn't end with a Found status.
			var parts = _context.RelatedItems.Where(ri => ri.BillOfMaterialsId == ack.BomItemID)
				.SelectMany(ri => ri.RelatedXref, (ri, eri) => new { item = ri, xref = eri })
				.TakeWhileInclusive(ri => ri.xref.ItemAdded == 0)
				.Join(_context.BomItems,
					ri1 => ri1.item.ItemAdded,
					b => b.ID,
					(ri, bom) => new { ri, bom })
				.Where(withBom => receivableTypes.Contains(withBom.bom.ProductType.Trim()))
				.Select(withBom => new EMPart
				{
					ID = withBom.bom.ID,
					InternalPartNumber = withBom.bom.InternalPartNumber.Trim(),
					InternalPartNumToShowRcv = withBom.bom.PartNumber,
					HardwareType = withBom.bom.HardwareType.Trim(),
					PartNumber = withBom.bom.PartNumber.Trim(),
					Description = withBom.bom.Description.Trim(),
					ProductType = withBom.bom.ProductType.Trim(),
					Found = withBom.bom.Found,
					ItemOnID = withBom.ri.item.ItemAdded,
					ItemAddedID = withBom.bom.ID
				});
			// parts is a query, so this ToArray, the Count below and each later Where run it
			// against the database again.
			ack.RelatedReceivableParts = parts.ToArray();
			if (parts.Count() > 0)
			{
				// The result keeps only parts that are not Found. For example, parts 5 (Found) and
				// 7 leave only part 7.
				int[] foundParts = parts.Where(p => p.Found).Select(p => p.ID).ToArray();
				if (foundParts.Length > 0)
				{
					EMPart[] excludeParts = parts.Where(p => foundParts.Contains((int)p.ItemAddedID)).ToArray();
					ack.RelatedReceivableParts = parts.Except(excludeParts).Where(p => !p.Found).ToArray();
				}
			}

			// Do the same for the Related_Items_Target table; the legacy program combined the results of both related items tables.
			var partsTarget = _context.RelatedItemsTargets.Where(ri => ri.BillOfMaterialsId == ack.BomItemID)
				.SelectMany(ri => ri.RelatedXref, (ri, eri) => new { item = ri, xref = eri })
				.TakeWhileInclusive(ri => ri.xref.ItemAdded == 0)
				.Join(_context.BomItems,
					ri1 => ri1.item.ItemAdded,
					b => b.ID,
					(ri, bom) => new { ri, bom })
				.Where(withBom => receivableTypes.Contains(withBom.bom.ProductType.Trim()))
				.Select(withBom => new EMPart
				{
					ID = withBom.bom.ID,
					InternalPartNumber = withBom.bom.InternalPartNumber.Trim(),
					InternalPartNumToShowRcv = withBom.bom.PartNumber,
					HardwareType = withBom.bom.HardwareType.Trim(),
					PartNumber = withBom.bom.PartNumber.Trim(),
					Description = withBom.bom.Description.Trim(),
					ProductType = withBom.bom.ProductType.Trim(),
					Found = withBom.bom.Found,
					ItemOnID = withBom.ri.item.ItemAdded,
					ItemAddedID = withBom.bom.ID
				});
			// Add the results to the other part from the first table.
			ack.RelatedReceivableParts = ack.RelatedReceivableParts.Concat(partsTarget).ToArray();

			// Recalculate the Ack status
			List<EMPurchaseReportItem> receivingOnly = ack.PReportItems.Where(i => receivableTypes.Contains(i.Product.Trim())).ToList();
			// Only report items whose trimmed product type is receivable feed the status
			// calculation.
			ack.CalculatedAckStatus = ack.Calculate_AckStatus(receivingOnly);
			// The new status is stored only when it differs from AckStatus and the ack has neither
			// a memo nor any files or folders.
			if (!ack.HasMemo && !ack.HasFilesOrFolders && ack.CalculatedAckStatus != ack.AckStatus)
			{
				await UpdateReceiveUp(ack, receivableTypes);
			}
		}

		// Assembly parts already read for an order, by order id; none until something fills it.
		private Dictionary<int, List<EMPart>> orderAssemblyParts;

		// Repositories for other interfaces, over this repository's context.
		private EMRepositoryInjector _injector => new EMRepositoryInjector(_context);

		/// <summary>
		/// Each read creates a new EMOrderRepository over this same context, so it shares the
		/// tracked entities and any pending changes.
		/// </summary>
		private EMOrderRepository OrderRepo => new EMOrderRepository(_context);

		/// <summary>
		/// The parts of the given assembly BOM items on the order, read from the BOM (the parts
		/// service of another installation is not reached from here). withSif is whether the
		/// order prices SIF options; the options stay with their items either way.
		/// </summary>
		private async Task<List<EMPart>> GetAssemblyPartsInfoViaWcfAsync(bool withSif, int orderId, List<string> assemblyIds)
		{
			// Ids that do not parse as integers are dropped, so "12", "x" and "15" give 12 and 15.
			// The array is int? so Contains can match the nullable AssemblyParentId.
			int?[] parents = assemblyIds.Select(id => int.TryParse(id, out int v) ? v : (int?)null).Where(v => v != null).ToArray();
			// Returns the order's BOM items whose AssemblyParentId is one of those ids, read
			// without tracking. A null CompanyId gives a VendorID of 0.
			return await _context.ProjectBomitems.AsNoTracking()
				.Where(i => parents.Contains(i.AssemblyParentId) && i.ProjectOrderId == orderId)
				.Select(i => new EMPart
				{
					ID = i.BomitemId,
					PartNumber = i.PartNumber,
					InternalPartNumber = i.InternalPartNumber,
					Description = i.Description,
					PartsCategory = i.PartsCategory,
					OrderDealerPrice = i.CostEach,
					PublishedPrice = i.ListEach,
					VendorRef = i.VendorRef,
					MFGCode = i.Mfgcode,
					Quantity = (decimal)i.Qty,
					VendorID = i.CompanyId ?? 0,
				})
				.ToListAsync();
		}

		/// <summary>
		/// Loads the tracked acknowledgement row with ack.ID, provided its order's report has an
		/// item of receivable type, and saves CalculatedAckStatus into its short AckStatus column.
		/// </summary>
		private async Task UpdateReceiveUp(EMVendorAcknowledgement ack, string[] receivableTypes)

		{
			try
			{
				// FirstAsync throws when no row matches. The catch wraps that, or any failure of
				// the save, in EMGeneralExceptions with the original as the inner exception.
				var dbAck = await _context.StuffToADD
					.Include(sa => sa.ProjectPo).ThenInclude(po => po.ReportsProjectPoNavigation).ThenInclude(pr => pr.PurReportItemNavigation)
					.Where(sa => sa.SaId == ack.ID
						&& sa.ProjectPo.ReportsProjectPoNavigation.PurReportItemNavigation.Any(pri => receivableTypes.Contains(pri.ProductType.Trim())))
					.FirstAsync();

				dbAck.AckStatus = (short)ack.CalculatedAckStatus;
				await _context.SaveChangesAsync();
			}
			catch (Exception ex)
			{
				throw new EMGeneralExceptions($"EMvendorAcknowledgmentRepository - UpdateReceiveUp: Something went wrong while updating the Receive_Up import of ack # {ack.AckNum}.", nameof(UpdateReceiveUp), ex);
			}
		}
	}
}
