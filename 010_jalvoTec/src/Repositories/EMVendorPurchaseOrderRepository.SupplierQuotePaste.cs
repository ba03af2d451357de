/*
 * Links purchase-order items to stock rows and to BOM items by comparing normalized part-number
 * strings, and creates vendor purchase orders from a supplier request.
 * AssginPoProjPoItemIdbyMfgPart walks a PO's items and stamps each still-unlinked stock row whose
 * part manufacturer number plus ordered option numbers equals the item's manufacturer number plus
 * external part number. AddVendorPObySupplNPasteQuote first tags each supplier request item with a
 * matching BOM item id, then writes one purchase order per vendor, with its items and item
 * options. The second method opens its own DataBaseContext for the BOM search and all inserts, but
 * reads BOM options through the repository's _context.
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
        /// For one PO id, sets ProjectPoitemId on inventory stock rows by key match; each match is
        /// saved as soon as it is found.
        /// </summary>
        public async Task AssginPoProjPoItemIdbyMfgPart(int poId)
        {
            // Read without tracking because these PO rows are only compared, never changed.
            var poItems = await _context.ProjectPurchaseOrderItems
                                .AsNoTracking()
                                .Where(i => i.Poid == poId)
                                .Select(i => new { i.ProjectPoitemId, i.MfgpartNumber,i.ExtPartNum,i.PartId })
                                .ToListAsync();

            foreach (var poItem in poItems)
            {
                // A null part of the key becomes empty in the concatenation, so MfgpartNumber "ABC
                // " with a null ExtPartNum gives "ABC".
                string poItemTrimMaufContret = poItem.MfgpartNumber?.Trim() + poItem.ExtPartNum?.Trim();
                // Tracked query, so the assignment below can be saved. It is re-run for each PO
                // item and skips rows whose ProjectPoitemId is already set, so a stock row saved
                // for an earlier PO item is not offered to later ones.
                var stockItems = await _context.InventoryStockItems
                    .Where(i => i.Poid == poId && i.PartId == poItem.PartId && i.ProjectPoitemId==null)
                    .ToListAsync();

                foreach (var stockItem in stockItems)
                {
                    // Option numbers are ordered by Priority so that the joined string is in a
                    // fixed order.
                    var options = await _context.InventoryStockItemsSifOptions
                        .AsNoTracking()
                        .Where(o => o.InventoryStockID == stockItem.InventoryStockId)
                        .OrderBy(o => o.Priority)
                        .Select(o => o.OptionNumber.Trim())
                        .ToListAsync();

                    string stockItemTrimPartManufOptPartNum = stockItem.PartNumber?.Trim() + string.Join("", options);

                    // If no Parts row exists, part is null and the key reduces to the joined
                    // options alone.
                    var part = await _context.Parts
                        .AsNoTracking()
                        .Where(p => p.PartId == stockItem.PartId)
                        .Select(p => p.MfgpartNum.Trim())
                        .FirstOrDefaultAsync();

                    // Example: MfgpartNum "X100" with options "A" and "7" gives "X100A7", which
                    // matches a PO item with MfgpartNumber "X100 " and ExtPartNum "A7".
                    var retStockItemTrimPartManufOptPartNum = part + string.Join("", options);
                    if (retStockItemTrimPartManufOptPartNum == poItemTrimMaufContret)
                    {
                        stockItem.ProjectPoitemId = poItem.ProjectPoitemId;
                        // Saving inside the loop makes the link visible to the stock query for the
                        // next PO item.
                        await _context.SaveChangesAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Creates one OPEN purchase order per distinct vendor among order.SupplReqitems, each with
        /// one item per request line and one option row per request option. BOM item ids are
        /// resolved first so that they can be copied onto the new items.
        /// </summary>
        public async Task AddVendorPObySupplNPasteQuote(
            bool useActualComm, string shipVia, EMOrder order, string sale,
            string pm, bool end, bool onePerVendor, string type, int shipToId,
            string markFor, string specialInst, DateTime? ReqShipDate,
            DateTime sendOn, string attn, EMProject project)
        {

            var index = project.IndexNum;
            string supplReqID = order.SupplReqid;
            List<ProjectPurchaseOrders> vendorPurchaseOrders = new List<ProjectPurchaseOrders>();
            // This context tracks every new PO, item and option, and is disposed when the method
            // ends.
            using (DataBaseContext _context1 = new DataBaseContext(DataBaseName.DataAccess))
            {
                int num4 = 0;
                List<int> partIds = null;
                foreach (var part in order.SupplReqitems)
                {
                    // BOM matching runs for every request item that has a part id. Items without
                    // one keep whatever ProjectBomitemId they already carry.
                    if (part.PartId != null)
                    {
                        // Candidate BOM items share the part id and an uppercase, space-free
                        // manufacturer-plus-extension key. Example: "ab-1 " with "x 2" gives
                        // "AB-1X2". When both fields are blank, AlternatePart is used instead: "ab
                        // 12" gives "AB12".
                        partIds = await (from i in _context1.ProjectBomitems
                                         where i.PartId == part.PartId &&
                                               i.PartMfg.ToUpper().Trim() + i.ExtPartNum.ToUpper().Trim() == (string.IsNullOrWhiteSpace(part.MaufContrNum + part.ExtPartNum) ? (part.AlternatePart.Replace(" ", string.Empty).ToUpper().Trim() + " ").Split(' ')[0].Trim() : (part.MaufContrNum + part.ExtPartNum).Replace(" ", string.Empty).ToUpper().Trim())
                                         select i.ProjectBomitemId).ToListAsync();
                    }

                    if (part.PartId != null && partIds != null)
                    {
                        // ToLookup runs the query and groups option rows by BOM item. A candidate
                        // with no option rows has no group and so can never be chosen here.
                        var bomItemOption = _context.ProjectBomitemsSifOptions.Where(x => partIds.Contains(x.ProjectBomitemId)).ToLookup(x => x.ProjectBomitemId);
                        foreach (var projectBomItem in bomItemOption)
                        {
                            // Each option is reduced to the uppercase first space-separated token,
                            // and blank values count as empty. Example: "red 10mm", " " and "B"
                            // join to "REDB".
                            var projectBomItemOption = string.Join("", projectBomItem.OrderBy(c => c.Priority).Select(c =>
                            string.IsNullOrWhiteSpace(c.Value) ? null : c.Value?.ToUpper().Split(' ')[0].Trim()).ToList());

                            var itemOptiion = string.Join("", part.SupplReqitemOptions.OrderBy(c => c.Priority).Select(c =>
                              string.IsNullOrWhiteSpace(c.Value) ? null : c.Value?.ToUpper().Split(' ')[0].Trim()).ToList());
                            // The first group in enumeration order whose option string equals the
                            // request item's wins. If none matches, the item keeps whatever
                            // ProjectBomitemId it already had.
                            if (projectBomItemOption == itemOptiion)
                            {
                                part.ProjectBomitemId = projectBomItem.Key;
                                break;
                            }
                        }
                    }
                    num4++;
                }

                // One timestamp is taken for all POs, so every PO from this call shares
                // OrderRequestDate and RevisionDate.
                DateTime datetime = DateTime.UtcNow.ToSystemDateTime();
                // Shared across all vendors, so item ids keep rising from one PO to the next and
                // do not repeat within this call.
                int increementer = 1;
                // Items are grouped by Vendor and the groups are ordered by vendor name, which
                // sets the order in which POs and item ids are created.
                foreach (IGrouping<string, EMPart> grouping in from a in order.SupplReqitems
                                                               group a by a.Vendor into b
                                                               select b into g
                                                               orderby g.Key
                                                               select g)
                {
                    var vendorPo = new ProjectPurchaseOrders();
                    _context1.ProjectPurchaseOrders.Add(vendorPo);

                    vendorPo.ProjectId = project.ProjectId;
                    vendorPo.Status = "OPEN";
                    vendorPo.RevisionNum = 0;
                    vendorPo.Idxnum = Convert.ToInt32(index);
                    vendorPo.Vendor = grouping.Key;
                    vendorPo.ShipVia = shipVia;
                    vendorPo.SourceType = "SUPPLIER";
                    vendorPo.SupplReqId = supplReqID;
                    vendorPo.PmId = project.Pm;
                    vendorPo.SaId = project.Sa;
                    vendorPo.FiscalYear = project.FiscalYear;
                    // When useActualComm is false, the value already on the new object is kept.
                    vendorPo.ActualCommitDate = useActualComm ? (DateTime?)order.ActualCommitDate.ToSystemDateTime() : vendorPo.ActualCommitDate;
                    vendorPo.SpecialInst = specialInst;
                    vendorPo.RevisionNum = 0;
                    vendorPo.Idxnum = Convert.ToInt32(index);
                    vendorPo.ReqShipDate = ReqShipDate.ToSystemDateTime();

                    if (end)
                    {
                        // PO number is order.PmId, order.SaId, "-", the project index and the
                        // supplier request id. Example: "A", "B", 7 and "R1" give "AB-7R1".
                        vendorPo.Ponum = "" + order.PmId + order.SaId + "-" + index.ToString() + "" + supplReqID + "";
                    }
                    else
                    {
                        vendorPo.Ponum = "" + order.PmId + order.SaId + "-" + index.ToString() + "" + supplReqID + "";
                    }

                    vendorPo.ShipToId = shipToId;
                    vendorPo.SendComReq = false;
                    vendorPo.SendCom = false;
                    vendorPo.SendComVia = sendOn;
                    vendorPo.SendPurReq = false;
                    vendorPo.SendPur = false;
                    vendorPo.SendPurVia = sendOn;
                    vendorPo.WoindexNum = 1;
                    vendorPo.Attn = "ATTN: " + attn;
                    vendorPo.AmendNum = 0;
                    vendorPo.OrderRequestDate = datetime;
                    vendorPo.Type = "PO";
                    vendorPo.PoconditionsOfUse = order.PoCondition;
                    vendorPo.ShipToaddressLine1 = order.ShipToaddressLine1;
                    vendorPo.ShipToaddressLine2 = order.ShipToaddressLine2;
                    vendorPo.ShipToaddressLine3 = order.ShipToaddressLine3;
                    vendorPo.ShipToaddressLine4 = order.ShipToaddressLine4;
                    vendorPo.ShipToaddressLine5 = order.ShipToaddressLine5;

                    // Three separate random GUID strings fill the access, revision-access and
                    // acknowledgment-access ids.
                    string accessId = Guid.NewGuid().ToString();
                    vendorPo.AccessId = accessId;
                    string revAccessId = Guid.NewGuid().ToString();
                    vendorPo.AccessRevId = revAccessId;
                    string ackAccessId = Guid.NewGuid().ToString();
                    vendorPo.AccessAckId = ackAccessId;
                    vendorPo.RevisionDate = datetime;
                    vendorPo.RevisionRequestDate = null;
                    vendorPo.RevisionSubmittedDate = null;
                    vendorPo.AmendRequestDate = null;
                    vendorPo.OrderConfirmationDate = null;
                    vendorPo.OrderConfirmationAccessDate = null;
                    vendorPo.CancellationDate = null;
                    vendorPo.FinalizedDate = null;
                    vendorPo.DocRouteId = null;
                    vendorPo.BuyerName = null;
                    vendorPo.BuyerPhone = null;
                    vendorPo.BuyerEmail = null;
                    // Saved before the items are built so that vendorPo.ProjectPoid holds its
                    // stored key when it is copied into each item's Poid.
                    await _context1.SaveChangesAsync();
                    vendorPurchaseOrders.Add(vendorPo);
                    foreach (var part in grouping)
                    {
                        // The counter sets both Gravity and the item id. The first three items get
                        // gravity 1000, 2000 and 3000 and ids 1001, 2002 and 3003.
                        int gravity = Convert.ToInt32(1000 * increementer);

                        var poItem = new ProjectPurchaseOrderItems();
                        // Adding the item through the PO's navigation collection lets the final
                        // SaveChangesAsync insert it.
                        vendorPo.ProjectPoItem.Add(poItem);
                        poItem.ProjectPoitemId = gravity + increementer++;
                        poItem.Gravity = gravity;
                        poItem.Poid = vendorPo.ProjectPoid;
                        poItem.PartId = part.PartId;
                        poItem.Description = part.PartDescription;
                        poItem.ManufName = part.ManufacturerName;
                        poItem.MfgpartNumber = LORRETORStastic.TrimString(LORRETORStastic.TruncateString(part.MaufContrNum, 25));
                        poItem.ExtPartNum = LORRETORStastic.TrimString(LORRETORStastic.TruncateString(part.ExtPartNum, 25));
                        poItem.DrawingNum = part.DrawingNumber;
                        poItem.RevisionNum = part.DrawingRevNumber;
                        poItem.Ecbrev = part.ECBREV;
                        poItem.Revdate = part.DRAWINGREVDATE.ToSystemDateTime();
                        // Convert.ToInt16 throws OverflowException for quantities outside -32768
                        // to 32767.
                        poItem.Quantity = Convert.ToInt16(part.QtyRequested);
                        poItem.ShipToId = order.ShipToId;
                        poItem.Coclevel = part.ClassLevel;
                        poItem.Cocshipment = part.COCShipment;
                        poItem.SpecialInst = part.BomSpecialInst;
                        poItem.Notes = part.NOTES;
                        poItem.Category = LORRETORStastic.TrimString(part.CATEGORY);
                        poItem.Subcategory = LORRETORStastic.TrimString(part.SUBCATEGORY);
                        poItem.SalesAmt = part.SALESAMT;
                        poItem.TotSalesAmt = part.TOTSALESAMT;
                        poItem.CustTariff = part.CUSTTARIFF;
                        poItem.Orderjustification = part.ORDERJUSTIFICATION;
                        poItem.Deliverydays = part.DELIVERYDAYS;
                        poItem.SchedShipDate = part.SCHEDSHIPDATE.ToSystemDateTime();
                        poItem.CommittedDate = part.COMMITTEDDATE.ToSystemDateTime();
                        poItem.FixedOverage = false;
                        poItem.AckDelivDays = null;
                        poItem.AckShipDate = null;
                        poItem.AckCommitDate = null;
                        poItem.IsOrderable = part.IsOrderable;
                        poItem.ArriveBy = part.arriveByDate;
                        poItem.AuthorizationType = part.AuthorizationType;
                        poItem.AuthorizedTurnTime = part.AuthorizedTurnTime;
                        poItem.ToolerencePlusMinus = part.ToolerencePlusMinus;
                        poItem.DimensionalReqQuantity = part.DimensionalReqQuantity;
                        poItem.DimensionalReqNotationUom = part.DimensionalReqNotationUOM;
                        poItem.DimensionalNotationAdditional = part.DimensionalNotationAdditional;
                        poItem.DimensionAdditionalUom = part.DimensionAdditionalUOM;
                        poItem.AdditionalReport = part.AdditonalReport;
                        poItem.AdditionalTest = part.AdditionalTest;
                        // Carries over the BOM link found in the matching step, or the item's
                        // earlier value.
                        poItem.ProjectBomitemId = part.ProjectBomitemId;
                        poItem.InventoryStockID = null;
                        foreach (var ItemOption in part.SupplReqitemOptions)
                        {
                            var poItemOption = new ProjectPurchaseOrderItemOptions();
                            poItem.ProjectPurchaseOrderItemOptions.Add(poItemOption);

                            // A null Priority is stored as 0.
                            poItemOption.Priority = ItemOption.Priority == null ? (short)0 : (short)Convert.ToInt16(ItemOption.Priority);
                            // The option row takes the item id assigned above, not a generated
                            // one.
                            poItemOption.Poitemid = poItem.ProjectPoitemId;
                            poItemOption.Value = ItemOption.Value;
                            poItemOption.ExtendedDescription = ItemOption.ExtendedDescription;
                            poItemOption.ShortDescription = ItemOption.ShortDescription;
                        }
                    }
                }
                // A single save here inserts all items and options for every vendor PO created in
                // the loop.
                await _context1.SaveChangesAsync();
            }
        }
    }
};
