/*
 * Turns the COM fabric options attached to the given BOM item ids into purchase orders, one for
 * each distinct pair of vendor and ship-to company. The options and their parts are read in a
 * single untracked query, then grouped in memory. Each group is handed to MapPOForProcessing along
 * with the running PO count, and the count advances by one for each order built. The method
 * returns null when no option matches the ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
		
		/// <summary>
		/// poCount is a value parameter, so its increments stay local. For example, vendor 5 with
		/// ship-to 1 and 2 plus vendor 7 with ship-to 1 gives three orders, mapped with poCount n,
		/// n+1 and n+2, while the caller's variable stays n.
		/// </summary>
		public async Task<List<ProjectPurchaseOrders>> ConvertToPurchaseOrder(int projId, string jobNum, int poCount, int shipTo, string orderId, bool useActualComm, string sale, string pm, string end, string shipVia, List<int> comItemIds)
		{
            // Each part's quantity comes from the option's COM quantity, not from the BOM part.
            // Its vendor id falls back to 0 when the part has no company, and the option's ship-to
            // is its send-to-manufacturer company.
            var comItems = await this._context.BOMItemsCOMFabricOptions.AsNoTracking().Where(b => comItemIds.Contains(b.BOMItemId)).Select(b => new EMBOMItemCOMFabricOption() { ID= b.COMFabricId,
                MarkForText = b.MarkForText,
                SpecialInstructionsText = b.SpecialInstructionsText,
                SendToMFGOn = b.SendToMFGOn,
                RequestedDeliveryDate = b.RequestedDeliveryDate,
                Quantity = b.COMQty,
                ShipToID = b.SendToMFGCompanyId,
                BOMPart = new EMPart
                {
                    ID = b.BOMPart.BomitemId,
                    PartNumber = b.BOMPart.PartNumber,
                    InternalPartNumber = b.BOMPart.InternalPartNumber,
                    PartsCategory = b.BOMPart.PartsCategory,
                    OrderDealerPrice = (decimal)b.BOMPart.CostEach,
                    PublishedPrice = (decimal)b.BOMPart.ListEach,
                    VendorRef = b.BOMPart.VendorRef,
                    MFGCode = b.BOMPart.Mfgcode,
                    Quantity = Convert.ToDecimal(b.COMQty),
                    VendorID = (b.BOMPart.CompanyId ?? 0),
                    Description = b.BOMPart.Description,
                    UnitOfMeasure = b.BOMPart.UnitofMeasure,
                    WeightEach = (b.BOMPart.WeightEach ?? 0),
                    ProductType = b.BOMPart.ProductType,
                    EndCustomerPrice = (b.BOMPart.PriceEa ?? 0),
                    PhaseName = (b.BOMPart.ParentPhase != null) ? b.BOMPart.ParentPhase.PhaseName : "",
                    PhaseID = b.BOMPart.ProjectPhaseId,
                    Commissionable = ((int)b.BOMPart.Commissionable == 1),
                    MasterPartID = b.BOMPart.PartId,
                    PanelLabel = b.BOMPart.PnlLbl,
                    ExtendedPartNumber = b.BOMPart.ExtPartNum,
                    ExtendedDescription = b.BOMPart.ExtendedDescription,
                    ExtendedPartNumDescription = b.BOMPart.ExtendedCombined,
                    OFDAComments = b.BOMPart.Ofdacomments,
                    OFDABidNumber = b.BOMPart.OfdabidNumber,
                    Cubes = (b.BOMPart.Cubes ?? 0),
                    PackagingTag = b.BOMPart.PackagingTag,
                    Vendor = new EMCompany
                    {
                        ID = (b.BOMPart.Company != null) ? b.BOMPart.Company.CompanyId : 0,
                        Name = b.BOMPart.Company.CompanyName,
                        SendsAcknowledgements = b.BOMPart.Company.SendsAcknowledgement == 1,
                        POsAreInternal = b.BOMPart.Company.PosAreInternal == 1
                    }
                }
            }).ToListAsync();
			if (comItems.Count == 0)
			{
				// No match yields null rather than an empty list, so callers must test for null
				// before iterating.
				return null;
			}
			List<ProjectPurchaseOrders> result = new List<ProjectPurchaseOrders>();
			// Parts with no company share vendor id 0 and are grouped together as one vendor.
			foreach (int active_vendor in comItems.Select((EMBOMItemCOMFabricOption c) => c.BOMPart.VendorID).Distinct().ToList())
			{
				foreach (int active_ship_to in (from c in comItems
					where c.BOMPart.VendorID == active_vendor
					select c.ShipToID).Distinct().ToList())
				{
					List<EMBOMItemCOMFabricOption> tItems = (from i in comItems
						where i.BOMPart.VendorID == active_vendor && i.ShipToID == active_ship_to
						select i).ToList();
					List<EMPart> tOrderParts = (from i in tItems
						select i.BOMPart).ToList();
					if (tOrderParts.Count != 0)
					{
						// Mark-for text, special instructions and both dates for the whole order
						// come from the group's first option only; the other options' values are
						// not read.
						EMBOMItemCOMFabricOption FirstItem = tItems.FirstOrDefault();
						string markFor = FirstItem.MarkForText;
						string specialInstructions = FirstItem.SpecialInstructionsText;
						DateTime? requestedDelivery = FirstItem.RequestedDeliveryDate;
						DateTime? send_to_mfg_on = FirstItem.SendToMFGOn;
						// With no send-to-manufacturer date, the release date is the current local
						// time.
						DateTime release_date = send_to_mfg_on ?? DateTime.Now;
						ProjectPurchaseOrders mPO = MapPOForProcessing(projId, jobNum, poCount, active_ship_to, orderId, tOrderParts, null, active_vendor, useActualComm, sale, pm, end, markFor, specialInstructions, requestedDelivery, release_date, shipVia, "");
						mPO.VendorId = active_vendor;
						// Phase and category list each distinct value once, comma-separated, e.g.
						// "Phase A, Phase B". A part without a parent phase contributes an empty
						// name.
						mPO.Phase = string.Join(", ", (from i in tOrderParts
							select i.PhaseName).Distinct().ToList());
						mPO.PartsCategory = string.Join(", ", (from i in tOrderParts
							select i.PartsCategory).Distinct().ToList());
						// Incremented only after mapping, so the next group gets the following
						// number.
						poCount++;
						result.Add(mPO);
					}
				}
			}
			return result;
		}
	}
}
