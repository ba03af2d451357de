/*
 * Builds vendor purchase order export records from purchase orders dated in a range with status
 * open or backorder, and tracks the lifecycle of extracted PO files. GetEmVendorPOAndAck loads the
 * orders with their items and approval and hands them to FilterPO. FilterPO loads every code
 * lookup once, gets per-PO item and acknowledgement totals from GetPOItemsInformations, then drops
 * or enriches each order. LogDataExtraction creates the extraction row whose id
 * ProcessExtractedFiles later moves through populating to success or error.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System;
using ClosedXML.Excel;
using System.Threading.Tasks;
using ClosedXML;
using System.IO;
using Newtonsoft.Json;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// Maps each parts category id to its code; ToDictionaryAsync throws if two rows share an
        /// id.
        /// </summary>
        private async Task<Dictionary<int, string>> GetPCCodeValueByCategory()
        {
            var partsCategoryCodeList = await _context.ProjectPartsCategories.AsNoTracking()
                .Select(p => new
                {
                    p.PartsCategoryId,
                    p.PartsCategoryCode
                }).ToDictionaryAsync(p => p.PartsCategoryId, p => p.PartsCategoryCode);

            return partsCategoryCodeList;
        }


        public async Task<List<(int AckId
            , int POID, string PartsCategory
            , decimal AckQty, decimal AckAmount, decimal RecQty)>>
            GetPONetAckQtyAndAmount(int[] poIds)
        {
            // Only a query definition, not run here; it is composed into the join below, so the
            // per-item received sums are computed in the database.
            var poReceivedQty = _context.ProjectPurchaseOrderItemsAckQtyReceived.AsNoTracking()
                .GroupBy(r => r.PoackItemId)
                .Select(g => new
                {
                    PoackItemId = g.Key,
                    RecQty = g.Sum(x => x.ReceivedQty)
                });

            // GroupJoin plus SelectMany with DefaultIfEmpty is a left outer join, so ack items
            // with no received rows still appear, with RecQty 0. Only items that have an
            // acknowledgement id and belong to a requested PO are read.
            var acks = await _context.ProjectPoitemsAckQty.AsNoTracking()
                    .Where(ai => ai.ProjectPoacknowledgementId.HasValue && poIds.Contains(ai.Acknowledgement.Poid))
                    .GroupJoin(poReceivedQty,
                        ai => ai.PoackItemId,
                        rr => rr.PoackItemId,
                        (ai, gj) => new { ai, gj })
                    .SelectMany(h => h.gj.DefaultIfEmpty(), (h, rr) => new
                    {
                        AckId = h.ai.ProjectPoacknowledgementId.Value,
                        POID = h.ai.Acknowledgement.Poid,
                        PartsCategory = h.ai.PurchaseOrderItem.PartsCategory.Trim(),
                        AckQty = h.ai.AcknowledgedQty ?? 0,
                        AckAmount = h.ai.AcknowledgedExtPrice ?? 0,
                        RecQty = rr.RecQty ?? 0
                    }).ToListAsync();


            // Converts the anonymous rows into the named tuple so they can leave the method.
            return acks.Select(r => (r.AckId, r.POID, r.PartsCategory, r.AckQty, r.AckAmount, r.RecQty)).ToList();
        }

        /// <summary>
        /// Returns tuples of (POID, AckId, Item3, Item4, Item5) plus each PO's total received
        /// quantity. Item rows use AckId 0, and acknowledgement rows are appended to the same list.
        /// </summary>
        private async Task<(List<Tuple<int, int, decimal, decimal, decimal>> Items, Dictionary<int, decimal> PoTotalRecQtyDic)> GetPOItemsInformations(int[] poIds)
        {
            // Groups in memory by PO and trimmed category. For category "1", Item3 is the item
            // count and Item4 is half the summed extended price: three items totalling 90 give
            // (po, 0, 3, 45, sumQty). For other categories, Item3 and Item5 are the summed
            // quantity: quantities 2 and 5 with prices 10 and 30 give (po, 0, 7, 40, 7).
            List<Tuple<int, int, decimal, decimal, decimal>> itemList = (await _context.ProjectPurchaseOrderItems.AsNoTracking()
                .Where(po => poIds.Contains(po.Poid))
                .Select(po => new
                {
                    po.Poitem,
                    po.Poid,
                    PartsCategory = po.PartsCategory.Trim(),
                    po.Quantity,
                    po.UnitPrice,
                    po.ExtendedPrice
                }).ToListAsync()).GroupBy(po => new { po.Poid, po.PartsCategory },
                (k, items) => new Tuple<int, int, decimal, decimal, decimal>
                (k.Poid, 0, k.PartsCategory == "1" ? items.Count() : items.Sum(ii => ii.Quantity),
                k.PartsCategory == "1" ? decimal.Divide(items.Sum(ii => ii.ExtendedPrice), 2) : items.Sum(ii => ii.ExtendedPrice),
                items.Sum(ii => ii.Quantity)))
                .ToList();

            // Acknowledgement rows for the same PO ids, each with its received quantity already
            // summed.
            var ackList = await GetPONetAckQtyAndAmount(poIds);

            // Stays empty when there are no acknowledgements, so later TryGetValue lookups yield
            // 0.
            Dictionary<int, decimal> poTotalRecQtyDic = new();

            if (ackList.Any())
            {
                // For category "1", Item3 is the summed AckQty and Item4 is half the summed
                // AckAmount; otherwise both come from AckAmount. Rows with AckQty 1 and 2 and
                // amounts 20 and 40 give (po, ackId, 3, 30, recSum). AckId is whichever row the
                // group yields first.
                var ackPORelatedItems = ackList.GroupBy(ack => new { ack.POID, ack.PartsCategory })
                        .Select(q => new Tuple<int, int, decimal, decimal, decimal>
                        (q.Key.POID,
                        q.FirstOrDefault().AckId,
                        q.Key.PartsCategory == "1" ? q.Sum(ii => ii.AckQty) : q.Sum(ii => ii.AckAmount),
                        q.Key.PartsCategory == "1" ? decimal.Divide(q.Sum(ii => ii.AckAmount), 2) : q.Sum(ii => ii.AckAmount),
                        q.Sum(ack => ack.RecQty))).ToList();

                // Consumers select tuples only by Item1, so a PO's item tuples and its ack tuples
                // are processed together, item tuples first.
                itemList.AddRange(ackPORelatedItems);

                // Received quantity summed over all categories of a PO, not per category.
                poTotalRecQtyDic = ackList.Select(ack => new { ack.POID, ack.RecQty }).GroupBy(ack => ack.POID)
                                    .ToDictionary(k => k.Key, k => k.Sum(ack => ack.RecQty));
            }

            return (itemList, poTotalRecQtyDic);
        }

        public async Task<List<EMVendorPurchaseOrder>> FilterPO(List<ProjectPurchaseOrders> poList)
        {
            // Lookups below are loaded once per call and reused for every PO.
            List<EMVendorPurchaseOrder> emPOList = new();

            //Get LOB
            var supplierCodeDict = await GetSupplierCodeDictionary();

            // Get Ship to consignee
            var consigneeCodeDict = await GetShipConsigneeDictionary();

            // Get Store DictionarY
            var storeDict = await GetStoreDictionary();

            // Get Subsidiary Dictionary
            var subsidiaryDict = await GetSubsidiaryDictionary();

            // Get Supplier..
            var supplierDict = await GetSupplierDictionary();

            // Get PC Cat code..
            var pcCodeDic = await GetPCCodeValueByCategory();

            // One batch of aggregates for all POs instead of a query per order.
            int[] poIds = poList.Select(p => p.Poid).ToArray();

            var (poItemsInfoList, poTotalRecQtyDic) = await GetPOItemsInformations(poIds);

            foreach (var po in poList)
            {
                var emPo = new EMVendorPurchaseOrder()
                {
                    PONumber = po.Ponumber,
                    ShipTo = po.ShipTo,
                    POCreationDate = po.Datetm,
                    POStatus = po.Postatus
                };

                //set LOB info
                if (supplierCodeDict.TryGetValue(po.Suppliers, out var suppCodValue))
                {
                    // The preferred supplier code is converted to int to index supplierDict; the
                    // indexer throws if it is absent. When the supplier has no entry in
                    // supplierCodeDict, SupplierCode and LOB stay unset and the DDM check below is
                    // skipped.
                    emPo.SupplierCode = supplierDict[Convert.ToInt32(suppCodValue)];

                    // Orders with this supplier code are left out of the result entirely.
                    if (emPo.SupplierCode.EqualsEx("10064254")) continue;

                    // One supplier code maps to "SUB"; every other matched supplier is "DDM".
                    emPo.LOB = emPo.SupplierCode == "10062317" ? "SUB" : "DDM";
                }

                // Check exception based on Preferred supplier.
                if (emPo.LOB == "DDM" && ShouldBeExceptHeaderByPrefSup(po.DeliveryPreference, poItemsInfoList.Where(p => p.Item1 == po.Poid).Select(p => p.Item3), pcCodeDic))
                {
                    // DDM orders for which the preferred-supplier check returns true are left out
                    // of the export.
                    continue;
                }

                // Set PO Items
                emPo.POItems = po.ProjectPurchaseOrderItems.Where(pi => pi.PartsCategory != null).Select(pi => new EMVendorPurchasedOrderItem()
                {
                    PartsCategory = pi.PartsCategory,
                    ItemNumber = pi.Poitem
                }).ToList();

                // Filter based on PartsCategory
                emPo.POItems = emPo.POItems.Where((pi, index) =>
                {
                    // The lambda still reads the unfiltered list, because POItems is reassigned
                    // only after ToList. The first category "1" item is kept and later ones
                    // dropped, "PA" items are dropped, and all others kept: ["1","X","1","PA"]
                    // becomes ["1","X"].
                    if (pi.PartsCategory.Equals("1"))
                        return emPo.POItems.FindIndex(x => x.PartsCategory == "1") == index; // Where POItems with PartsCategory = 1
                    else if (!pi.PartsCategory.EqualsEx("PA") && pi.PartsCategory != null)
                        return true;
                    return false;
                }).ToList();

                // Add consignee 
                emPo.Consignee = consigneeCodeDict[po.ShipTo.ToUpper()];

                // Set Facility Number (Store#)
                emPo.StoreNumber = storeDict[po.Stores];

                // Set Sub Code
                emPo.SubsidiaryCode = subsidiaryDict[Convert.ToInt32(po.Subsidiaries)];

                // Acknowledgement and received data are filled in only for approved orders.
                if (po.Poapproval != null)
                {
                    //Set Approved date
                    emPo.POApprovedDate = (DateTime)po.Poapproval?.SubmissionDateAndTime;

                    //Set Approved Amount
                    foreach (var itemInfo in poItemsInfoList.Where(p => p.Item1 == po.Poid))
                    {
                        // Item3 is converted to int and used as a pcCodeDic key; the indexer
                        // throws when no such id exists.
                        var partsCategory = pcCodeDic[Convert.ToInt32(itemInfo.Item3)];
                        if (itemInfo.Item3 == 1) // PartsCategory
                        {
                            // When Item3 equals 1 the lookup string is replaced by "1", so it
                            // matches the single category "1" item kept above.
                            partsCategory = "1";
                        }
                        // Only the first kept item with a matching category receives the values.
                        var poItem = emPo.POItems.FirstOrDefault(pi => pi.PartsCategory.EqualsEx(partsCategory));
                        if (poItem != null)
                        {
                            // Several tuples can match the same item, and each one overwrites it,
                            // so the appended ack tuple's values replace those from the item
                            // tuple.
                            poItem.ACKQty = itemInfo.Item3; // For parts category 1, in else part, ,takes amount instead of Qty
                            poItem.ACKAmount = itemInfo.Item4;

                            poItem.ACKStatus = GetACKStatus(itemInfo.Item3, itemInfo.Item4); // ACK qty .. for 1 divide by two

                            if (poItem.ACKStatus == "ACK")
                            {
                                // The PO-wide received total, or 0 when the PO has no
                                // acknowledgements.
                                poTotalRecQtyDic.TryGetValue(po.Poid, out decimal recQty);
                                poItem.ReceivedQty = recQty;
                                poItem.RecAmount = recQty * 2; // non parts 1
                            }

                            // Recomputed on every matching tuple, so the last matched tuple
                            // decides the order status. A backorder on either the item or the PO
                            // wins over the item status.
                            emPo.ReceivedByVPOStatus = (poItem.ACKStatus.EqualsEx("BackOrder") || emPo.POStatus.EqualsEx("BackOrder"))
                                                            ? "BackOrder" : poItem.ACKStatus;

                            // Uses whatever ReceivedQty the item holds at this point, which may
                            // have been set by an earlier tuple.
                            if (emPo.ReceivedByVPOStatus.EqualsEx("BackOrder") && poItem.ReceivedQty > 0)
                            {
                                emPo.ReceivedByVPOStatus = "Partial";
                            }
                        }
                    }

                    //Check post date with POStatus
                    if (emPo.POStatus.EqualsEx("BackOrder"))
                        emPo.Ponotsentdate = (DateTime)po.Poapproval?.PostDate;
                }
                // Orders that reach here are kept even without approval, with only the header and
                // item categories filled.
                emPOList.Add(emPo);
            }

            return emPOList;
        }

        private async Task<Dictionary<int, string>> GetSupplierDictionary()
        {
            return await _context.VendorSupplier.AsNoTracking()
                                                    .ToDictionaryAsync(k => k.Code, v => v.AccountCode);
        }

        private async Task<Dictionary<int, string>> GetSubsidiaryDictionary()
        {
            return await _context.ProjectPurchaseOrderSubsidiaries.AsNoTracking()
                                                    .ToDictionaryAsync(k => k.SubId, v => v.SubCode);
        }

        private async Task<Dictionary<int, string>> GetStoreDictionary()
        {
            return await _context.EmvendorPostore.AsNoTracking()
                                                    .ToDictionaryAsync(k => k.StoreCode, v => v.AccountCode);
        }

        /// <summary>
        /// Keys and values are upper-cased, and FilterPO upper-cases ShipTo, so the consignee
        /// lookup ignores case; duplicate keys after upper-casing make ToDictionaryAsync throw.
        /// </summary>
        private async Task<Dictionary<string, string>> GetShipConsigneeDictionary()
        {
            return await _context.EmvendorShiopToConsigne.AsNoTracking()
                                                    .ToDictionaryAsync(k => k.ShipToConsignee.ToUpper(), v => v.Consignee.ToUpper());
        }

        /// <summary>
        /// Values are preferred supplier codes that FilterPO converts to int to index
        /// GetSupplierDictionary.
        /// </summary>
        private async Task<Dictionary<int, string>> GetSupplierCodeDictionary()
        {
            return await _context.Suppliers.AsNoTracking()
                                            .ToDictionaryAsync(k => k.IddSupplierCode, v => v.IntegratedPreferedSupplierCode);
        }

        public async Task<List<EMVendorPurchaseOrder>> GetEmVendorPOAndAck(DateTime fromDate, DateTime toDate)
        {
            // Both range ends are inclusive, and status matching ignores case. Items and approval
            // are included because FilterPO reads both.
            var poList = await _context.ProjectPurchaseOrders.AsNoTracking()
                .Where(p => fromDate <= p.Datetm && p.Datetm <= toDate && (p.Postatus.ToLower() == "open" || p.Postatus.ToLower() == "backorder"))
                .Include(item => item.ProjectPurchaseOrderItems)
                .Include(poItem => poItem.Poapproval)
                .ToListAsync();

            return await FilterPO(poList);
        }

        public async Task<(int, int)> LogDataExtraction(string name, string size, string path)
        {
            // A new extraction starts as success with its lifecycle at pending;
            // ProcessExtractedFiles later moves it on.
            var extract = new ProjectPurchaseOrderExtraction()
            {
                FileName = name,
                FileSize = size,
                FtpPath = path,
                Status = "success",
                ErrorDescription = "File extracted",
                LifecycleCurrentStatus = "Data extraction pending",
                LifecycleCurrentStatusDate = System.DateTime.UtcNow,
                LifeCycleStatusNoteType = "Information",
                LifeCycleStatusNotes = "Data extraction pending",
            };

            var modelCount = await AddToProjectPurchaseOrderExtraction(extract);
            // The id is read from the entity after the add call returns.
            return (extract.Poextractionid, modelCount);
        }

        public async Task<bool> CheckIfFIlePreviouslyUploaded(string name)
        {
            // Only successful extractions count, so a file whose earlier attempts are all error
            // rows can be uploaded again.
            var status = await _context.ProjectPurchaseOrderExtraction.AsNoTracking()
                            .Where(p => p.FileName == name && p.Status == "success")
                            .FirstOrDefaultAsync();

            return status != null;
        }

        public async Task<(bool, string)> ProcessExtractedFiles(int poExtractionId)
        {
            // Loaded with tracking so the status changes below are written by SaveChangesAsync. It
            // is not null-checked.
            var extraction = await _context.ProjectPurchaseOrderExtraction
                                .Where(ex => ex.Poextractionid == poExtractionId)
                                .FirstOrDefaultAsync();

            extraction.LifecycleCurrentStatus = "Data populating";
            extraction.LifecycleCurrentStatusDate = DateTime.UtcNow;
            extraction.LifeCycleStatusNoteType = "Information";
            extraction.LifeCycleStatusNotes = "Data populating";

            // The populating state is handled before the file save runs, which may fail.
            await ModelChanged(_context);

            var (status, message) = await FileSaveToProjucPurchaseOrders(poExtractionId);

            if (!status)
            {
                extraction.Status = "error";
                extraction.ErrorDescription = message;
                // A null attempt count is treated as 0, so the first failure stores 1.
                extraction.Attempts = (extraction.Attempts ?? 0) + 1;
                extraction.LifecycleCurrentStatus = "Data population error";
                extraction.LifecycleCurrentStatusDate = DateTime.UtcNow;
                extraction.LifeCycleStatusNoteType = "Information";
                extraction.LifeCycleStatusNotes = "Data population error";

            }
            else
            {
                extraction.Status = "success";
                extraction.LifecycleCurrentStatus = "Data downloading...";
                extraction.LifecycleCurrentStatusDate = DateTime.UtcNow;
                extraction.LifeCycleStatusNoteType = "Information";
                extraction.LifeCycleStatusNotes = "Data downloading...";
            }

            // Persists whichever outcome branch ran.
            await _context.SaveChangesAsync();

            return (status, message);
        }


        public async Task SaveREponse(EmvendorPoreturn response, int poSubmitLogId)
        {
            // A response is stored only when none exists for this submit log id, so repeated calls
            // keep the first one.
            var count = _context.EmvendorPoreturn.Where(r => r.PoSubmitLogId == poSubmitLogId).Count();

            if (count == 0)
            {
                await _context.EmvendorPoreturn.AddAsync(response);
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Deserialization target for the JSON array in a PO's DeliveryPreference; defaults apply
        /// only to properties missing from the JSON.
        /// </summary>
        public class EMPrefSupVPORequest
        {
            public string partsDescriptions { get; set; } = "";
            public string techId { get; set; } = "";
            public string comments { get; set; } = "";
            public int? quantity { get; set; } = 0;
        }


        /// <summary>
        /// Returns false, keeping the order, when there is no preference text or no values to
        /// compare. Otherwise it returns false as soon as one entry matches every condition, and
        /// true otherwise, including for an empty array or a JSON null. Malformed JSON makes the
        /// deserializer throw.
        /// </summary>
        public bool ShouldBeExceptHeaderByPrefSup(string data, IEnumerable<decimal> poItemsPartsCategoryCode, Dictionary<int, string> pcCodeDic)
        {
            if (string.IsNullOrEmpty(data) || poItemsPartsCategoryCode == null || !poItemsPartsCategoryCode.Any())
            {
                return false;
            }
            var options = new System.Text.Json.JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            var reqObjAry = System.Text.Json.JsonSerializer.Deserialize<EMPrefSupVPORequest[]>(data, options);

            if (reqObjAry != null)
            {
                foreach (var reqObj in reqObjAry)
                {
                    // An entry matches when its description is an exact code value whose first id
                    // (found via EqualsEx) is in the PO's values, it has a tech id, its quantity
                    // is null or 0, and its comments are exactly empty. So {partsDescriptions:"X",
                    // techId:"T1"} with X mapped from id 5 and 5 present keeps the order.
                    if (pcCodeDic.Values.Contains(reqObj.partsDescriptions) &&
                             poItemsPartsCategoryCode.Contains(pcCodeDic.FirstOrDefault(p => p.Value.EqualsEx(reqObj.partsDescriptions)).Key) &&
                             !string.IsNullOrEmpty(reqObj.techId) &&
                             (reqObj.quantity == null || reqObj.quantity == 0) &&
                             reqObj.comments == ""
                            )
                    {
                        return false;
                    }
                }
            }

            return true;
        }

    }
}
