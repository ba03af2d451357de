/*
 * Reads and updates vendor purchase orders through one EF Core data context. It maps
 * ProjectPurchaseOrders rows, and their items, acknowledgements and reconciliations, into
 * EMVendorPurchaseOrder and EMVendorPurchaseOrderItem objects. Simple lookups project columns
 * straight from a query. The grid builders run a main PO query, collect the PO IDs, and then batch
 * follow-up queries keyed on those IDs. They then combine the results in memory row by row. Writes
 * attach stub entities that carry only the key and flag individual columns as modified, so a save
 * updates just those columns.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        // Not supported through the object repository; like the other unsupported members here it throws.
        EMVendorPurchaseOrder IEMObjectRepository<EMVendorPurchaseOrder>.Add(EMVendorPurchaseOrder entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMVendorPurchaseOrder>.Delete(EMVendorPurchaseOrder entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        EMVendorPurchaseOrder IEMObjectRepository<EMVendorPurchaseOrder>.Get(int entityID)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        EMVendorPurchaseOrder IEMObjectRepository<EMVendorPurchaseOrder>.Save(EMVendorPurchaseOrder entity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The single context that every query and save here goes through; it is passed in by the
        /// caller and is never disposed by this class.
        /// </summary>
        private EMDataContext _context;

        public EMVendorPurchaseOrderRepository(EMDataContext _context)
        {
            // The parameter has the same name as the field, so `this.` is what makes this assign
            // the field; without it the parameter would be assigned to itself and the field would
            // stay null.
            this._context = _context;
        }

        /// <summary>
        /// Gets a purchase order record by its number in the database
        /// </summary>
        /// <param name="PONumber">Number of the purchase order to be returned</param>
        /// <returns>EMVendorPurchaseOrder Object (Just the base properties are set, not any vendor/carrier methods)</returns>

        public EMVendorPurchaseOrder GetByPONumber(string PONumber)
        {
            // Only the exact empty string is rejected here; a null or whitespace-only number is
            // not caught and goes on to the query.
            if (PONumber == "")
            {
                throw new EMMissingRequiredFieldException(string.Format("EMVendorPurchaseOrderRepository - GetByPONumber: Purchase Order number received was blank."));
            }

            // The includes load the items with their BOM items and the vendor, so the conversion
            // below can read them without more queries. Deleted POs (Deleted != 0) are skipped.
            // SingleOrDefault returns null when nothing matches and throws when two live POs share
            // the number.
            ProjectPurchaseOrders po = _context.ProjectPurchaseOrders
                                                    .Include(po => po.PurchaseOrderItems)
                                                            .ThenInclude(poi => poi.BOMItem)
                                                    .Include(po => po.Vendor)
                                                    .Where(po => po.AssignedPo == PONumber)
                                                    .Where(po => po.Deleted == 0)
                                                    .SingleOrDefault();

            // Turns "no row" into EMObjectNotFoundException, so callers get either a PO or an
            // exception and never a null.
            if (po == null)
            {
                throw new EMObjectNotFoundException("EMVendorPurchaseOrderRepository - GetByPONumber: Purchase Order# " + PONumber + " was not found.");
            }

            return EMVendorPurchaseOrder.ConvertBaseProperties(po);
        }

        /// <summary>
        /// Gets the vendor for a specific purchase order
        /// </summary>
        /// <param name="purchaseOrderID">ID of the purchase order the vendor will be returned for</param>
        /// <returns>EMCompany Object (with just the base properties, not any vendor/carrier methods</returns>

        public EMCompany GetVendorforPurchaseOrder(int purchaseOrderID)
        {
            // The company repository is built on this repository's own context, so both reads
            // share one context instance.
            EMCompanyRepository companyRespository = new EMCompanyRepository(_context);

            //Find the vendor ID for the purchase order
            int vendorID = _context.ProjectPurchaseOrders
                                    .Where(po => po.Poid == purchaseOrderID)
                                    .Select(po => po.VendorId)
                                    .SingleOrDefault();

            // A missing PO makes SingleOrDefault return the int default 0 from the VendorId
            // projection. Because of that, 0 is the not-found signal, and a PO stored with
            // VendorId 0 is reported the same way.
            if (vendorID == 0)
            {
                throw new EMObjectNotFoundException(String.Format("No Purchase Order found for PO ID: {0}", purchaseOrderID));
            }

            //Load the company as a regular company type, not vendor/carrier
            return companyRespository.Get(vendorID);
        }

        /// <summary>
        /// Gets all the purchase orders that contain unbiled costs
        /// </summary>
        /// <returns>List of EMVendorPurchaseOrder objects</returns>
        public async Task<List<EMVendorPurchaseOrder>> GetAllPOsWithUnbilledCostForDropDownAsync()
        {
            // Runs without change tracking and orders by Poid descending, keeping at most the 1000
            // highest Poids. Text fields are trimmed; a null location or address becomes "" before
            // trimming, so those two fields are never null in the result.
            List<EMVendorPurchaseOrder> pos = await _context.ProjectPurchaseOrders
                        .AsNoTracking()
                        .OrderByDescending(p => p.Poid)
                        .Take(1000)
                        .Select(p => new EMVendorPurchaseOrder()
                        {
                            ID = p.Poid,
                            Number = p.AssignedPo.Trim(),
                            VendorName = p.Vendor.CompanyName.Trim(),
                            VendorID = p.VendorId,
                            VendorLocation = (p.Vendor.LocationName ?? "").Trim(),
                            VendorAddress = (p.Vendor.Address ?? "").Trim()
                        }).ToListAsync();

            return pos;
        }

        /// <summary>
        /// Gets all purchase orders with unbilled costs created on a specific date, for use in the unbilled cost grid
        /// </summary>
        /// <param name="date">The date to filter purchase orders by</param>
        /// <returns>List of EMVendorPurchaseOrder objects</returns>
        public async Task<List<EMVendorPurchaseOrder>> GetAllPOsWithUnbilledCostOnSpecificDateAsync(DateTime date)
        {
            // The filter is exact equality on CreateDate, time of day included. A date at midnight
            // therefore only matches rows whose CreateDate is that same midnight, not every row
            // from that day.
            List<EMVendorPurchaseOrder> pos = await _context.ProjectPurchaseOrders
                        .AsNoTracking()
                        .Where(p => p.CreateDate == date)
                        .OrderByDescending(p => p.Poid)
                        .Select(p => new EMVendorPurchaseOrder()
                        {
                            ID = p.Poid,
                            Number = p.AssignedPo.Trim(),
                            VendorName = p.Vendor.CompanyName.Trim(),
                            VendorID = p.VendorId,
                            VendorLocation = (p.Vendor.LocationName ?? "").Trim(),
                            VendorAddress = (p.Vendor.Address ?? "").Trim(),
                            CreateDate = p.CreateDate
                        }).ToListAsync();

            return pos;
        }

        /// <summary>
        /// Gets all Purchase Orders tied to a specific project
        /// </summary>
        /// <param name="projectId">The project to get the purchase orders for</param>
        /// <returns>List of EMVendorPurchaseOrder Objects</returns>
        public List<EMVendorPurchaseOrder> GetForProjecct(int projectId)
        {
            // There is no Deleted filter, so deleted POs of the project are returned too. The
            // query is tracked, and each row goes through ConvertBaseProperties one at a time. A
            // project with no POs gives an empty list.
            var pos = _context.ProjectPurchaseOrders.Where(po => po.ProjectId == projectId).ToList();

            var results = new List<EMVendorPurchaseOrder>();

            foreach (ProjectPurchaseOrders po in pos)
            {
                results.Add(EMVendorPurchaseOrder.ConvertBaseProperties(po));
            }

            return results;
        }

        public async Task<List<EMVendorPurchaseOrder>> GetForOrderAsync(int orderId)
        {
            // Returns only live POs of the order that have not been revised (RevisedPonumber is
            // null), sorted by PO number. AckCount is counted in the database from the
            // acknowledgement navigation. Vendor fields are nested in an EMCompany, with null
            // location and address mapped to "".
            return await _context.ProjectPurchaseOrders
                .AsNoTracking()
                .Where(p => p.ProjectOrderId == orderId && p.Deleted == 0 && p.RevisedPonumber == null)
                .OrderBy(p => p.AssignedPo)
                .Select(p => new EMVendorPurchaseOrder
                {
                    ID = p.Poid,
                    Number = p.AssignedPo.Trim(),
                    EstimatedCost = p.Total,
                    EstimatedTax = p.Tax,
                    AckCount = p.VendorAcknowledgments.Count,
                    Vendor = new EMCompany { ID = p.VendorId, Name = p.Vendor.CompanyName.Trim(), Location = (p.Vendor.LocationName ?? "").Trim(), Address = (p.Vendor.Address ?? "").Trim(), DefaultTermsOfSale = p.Vendor.DefaultTerms.Trim() }
                })
                .ToListAsync();
        }

        // Build PO grid list for a project tab.
        public async Task<List<EMVendorPurchaseOrder>> GetForProjectGridAsync(int projId, bool cad, int corpDivId)
        {
            // The current culture's short date; it is the fallback status date and is also part of
            // the noAck marker text.
            string today = DateTime.Now.ToString("d");
            // The marker text that is searched for in the acknowledgement details to set anyAck
            // and AnyUnAcknowledged.
            string noAck = $"No Ack ({today})";
            // The trimmed names of the division's active, receivable part categories; the per-row
            // counts below test category names against this set.
            HashSet<string> receivableCats = await GetReceivableCategoriesAsync(corpDivId);

            // The anonymous projection reads only the columns the row builder needs. It has no
            // Deleted filter, because deleted POs still appear and get EditDisabled. Rows are
            // sorted by PO number, highest first.
            var poQuery = from po in _context.ProjectPurchaseOrders.AsNoTracking()
                          where po.ProjectId == projId
                          orderby po.AssignedPo descending
                          select new
                          {
                              po.Poid, po.AssignedPo, po.VendorId, po.ProjectId, po.ProjectOrderId,
                              po.FromWarehouseId, po.ToWarehouseId, po.IssuedToVendorOn, po.CloseOfdaNotSend,
                              po.Deleted, po.Comments, po.NotCost, po.NoSpaceAllocated, po.Total, po.Tax,
                              po.RevisedPonumber, po.LastPoStatus, po.LastPoSummary, po.CloseOfdaNotes,
                              po.SentOfda, po.LastPoDate, po.Terms, po.Free,
                              Vendor = new { po.Vendor.CompanyName, po.Vendor.DefaultTerms, po.Vendor.LocationName },
                              Project = new { po.Project.JobNumber },
                              WarehouseTo = new { po.ToWarehouse.WarehouseCode, po.ToWarehouse.WarehouseName },
                          };
            var pos = await poQuery.ToListAsync();
            // The IDs are collected once so that every follow-up query can filter with a single
            // Contains (an IN list) instead of one query per PO.
            int[] poIds = pos.Select(p => p.Poid).ToArray();

            // Using ToLookup means a PO with no item stats yields an empty sequence rather than a
            // missing-key exception, so `list` below is simply empty.
            var ackItems = (await GetAckItemStatsAsync(poIds)).ToLookup(a => a.PoId);
            // Counts, per PO, the items with OrderedFor > 0. A PO without such items is not in the
            // dictionary, and TryGetValue later turns that into 0.
            var buildLines = (from x in _context.ProjectPurchaseOrderItems.AsNoTracking()
                              where x.OrderedFor > 0 && poIds.Contains(x.Poid)
                              group x by x.Poid into g
                              select new { Poid = g.Key, GdpCount = g.Count() }).ToDictionary(x => x.Poid, x => x.GdpCount);
            // Takes the details of live acknowledgements not accepted by the customer;
            // CustomerAccpted != true lets both null and false through. The details are grouped by
            // PO and joined with "\n\r+", so each PO gets at most one joined string in the lookup.
            var acks = (from a in _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                        where a.Deleted == 0 && a.CustomerAccpted != true && poIds.Contains(a.PoId)
                        group a.Poidetails by a.PoId into g
                        select new { PoId = g.Key, det = string.Join("\n\r+", g) }).ToLookup(a => a.PoId, a => a.det);

            // Builds each row in memory. Besides the batched data above, a row can run up to two
            // more queries of its own: the cad item read and the reconciliation sum.
            var rows = pos.Select(po =>
            {
                // A PO with no project order (ProjectOrderId null or 0) counts as vendor-direct;
                // this flag drives the tax rule, the total text, OrderedVia and the receipt mark.
                bool noInHand = (po.ProjectOrderId ?? 0) == 0;
                decimal totalDollars, qtyProjects, qtyBackorder;
                string poGdpListQty, poAckListQty, poInHandQty;

                // Vendor-direct POs from warehouse ID 1 carry no tax. Example: Total 100 and Tax 8
                // give 100 when FromWarehouseId is 1, and 108 for any other warehouse.
                decimal tax = (noInHand && po.FromWarehouseId == 1) ? 0 : po.Tax;
                totalDollars = po.Total + tax;
                // Rounding happens after the total is taken, so totalDollars uses the unrounded
                // tax while EstimatedTax shows the rounded value.
                tax = AppUtility.RoundTax(tax);
                // Only vendor-direct POs get a total text, in "N2" format; every other PO shows an
                // empty TotalAmount.
                string totalDollarsStr = noInHand ? AppUtility.RoundTax(totalDollars).ToString("N2") : "";

                var list = ackItems[po.Poid].ToList();
                // Only receivable-category lines count toward the quantities. Example: receivable
                // lines ordered 10 and 5 with 6 and 5 on projects give qtyProjects 11 and
                // qtyBackorder 4.
                var receivable = list.Where(i => receivableCats.Contains(i.BuyCategory)).ToList();
                qtyProjects = receivable.Sum(i => i.QuantityProjects);
                qtyBackorder = receivable.Sum(i => i.QuantityOrdered - i.QuantityProjects);

                // Example: 5 lines, 3 of them receivable and 2 of those with project quantity,
                // give list "3", ack "2" and in-hand 5 - 2 = "3". The ack count is parsed back
                // from its own string.
                poGdpListQty = list.Count(i => receivableCats.Contains(i.BuyCategory)).ToString();
                poAckListQty = receivable.Count(i => i.QuantityProjects > 0).ToString();
                poInHandQty = (list.Count - int.Parse(poAckListQty)).ToString();

                int gdpCount = buildLines.TryGetValue(po.Poid, out var c) ? c : 0;
                // An unissued PO reports its build-line count along with the fixed text "unissued
                // POs". An issued PO counts its joined acknowledgement entries, which by the
                // lookup above is 0 or 1.
                int waitingAckCount = po.IssuedToVendorOn == null ? gdpCount : acks[po.Poid].Count();
                string waitingAckDetails = po.IssuedToVendorOn == null ? "unissued POs" : string.Join("\n\r+", acks[po.Poid]);
                // The details are trimmed only when exactly one entry is waiting, which removes
                // surrounding whitespace from that single entry.
                if (waitingAckCount == 1) waitingAckDetails = waitingAckDetails.Trim();

                // This is true only when the details contain today's No Ack marker. Unissued POs
                // carry "unissued POs" as details, so for them it is always false.
                bool anyAck = waitingAckDetails.Contains(noAck);
                bool isClosedByAccounting = po.CloseOfdaNotSend.HasValue;

                // Uses the last PO status date when there is one; otherwise the row shows today's
                // date.
                string poStatusDate = po.LastPoDate.HasValue ? ((DateTime)po.LastPoDate).ToString("d") : today;
                // Prefers the accounting close notes when they are non-empty, otherwise the last
                // PO summary; the result is trimmed, and a null becomes "".
                string poStatusNote = (!string.IsNullOrEmpty(po.CloseOfdaNotes) ? po.CloseOfdaNotes : po.LastPoSummary)?.Trim() ?? "";

                string orderedVia = noInHand ? "Vendor" : "Warehouse";
                // For cad, each PO's items with OrderedFor == 1 are read again. The label is "Prod
                // - UNCHECKED" when the PO is vendor-direct or has no such items, and "Prod
                // Warehouse" otherwise.
                if (cad)
                {
                    List<ProjectPurchaseOrderItems> items = _context.ProjectPurchaseOrderItems
                        .AsNoTracking().Where(i => i.Poid == po.Poid && i.OrderedFor == 1).ToList();
                    orderedVia = "Prod " + (noInHand || items.Count == 0 ? "- UNCHECKED" : "Warehouse");
                }

                string emailTag = "";

                string receiptMark = "";
                // Only live POs that are not closed by accounting get a receipt mark. The prefix
                // is "+" when anyAck is true, "" for vendor-direct POs, and "I-H" otherwise.
                if (po.Deleted == 0 && po.CloseOfdaNotSend == null)
                {
                    receiptMark = anyAck ? "+" : noInHand ? "" : "I-H";
                    decimal qtyStocked = _context.ProjectPurchaseOrderReconciliations
                        .AsNoTracking().Where(r => r.Poid == po.Poid).Select(r => r.ReceivedQuantity).Sum();
                    // Negative in-hand values are clamped to 0 before summing. Example: 4 stocked
                    // against 10 in hand on a non-direct PO with no ack gives "I-H (4 of 10)".
                    // Equal sums add "r", and this includes the case where both are 0.
                    decimal itemQuantity = list.Sum(i => Math.Max(0, i.InHand));
                    if (qtyStocked == itemQuantity) receiptMark += "r";
                    else if (qtyStocked > 0) receiptMark += $" ({qtyStocked} of {itemQuantity})";
                }

                // GDPCount repeats the build-line lookup used for gdpCount. Editing is disabled
                // for deleted, revised or accounting-closed POs. Terms fall back to the global
                // default. IntendedVendor reads "Company - Location", or just the company when
                // there is no location.
                return new EMVendorPurchaseOrder
                {
                    ID = po.Poid,
                    Number = po.AssignedPo,
                    Comments = po.Comments,
                    NotAProductCost = po.NotCost,
                    OrderedVia = orderedVia,
                    Project = new EMProject { JobNumber = po.Project.JobNumber },
                    VendorID = po.VendorId,
                    VendorName = po.Vendor.CompanyName,
                    GDPCount = buildLines.TryGetValue(po.Poid, out int costedGd) ? costedGd : 0,
                    ShipToWarehouseDescription = $"{po.WarehouseTo.WarehouseCode} - {po.WarehouseTo.WarehouseName}",
                    NoSpaceAllocatedCategories = po.NoSpaceAllocated,
                    EstimatedCost = AppUtility.RoundTax(po.Total),
                    EstimatedTax = tax,
                    TotalAmount = totalDollarsStr,
                    ReceiptMark = receiptMark,
                    IssuedToVendorOn = po.IssuedToVendorOn,
                    qtyProjects = qtyProjects,
                    qtyBackorder = qtyBackorder,
                    ListQty = poGdpListQty,
                    ContainingText = "",
                    TermsOfSale = po.Terms ?? GlobalSettings.Instance.DefaultTermsOfSale,
                    IntendedVendor = po.Vendor.CompanyName + (string.IsNullOrEmpty(po.Vendor.LocationName) ? "" : " - " + po.Vendor.LocationName),
                    IsFreight = po.Free == 1,
                    PoGdpTotalCount = gdpCount,
                    WaitingOnAckCount = waitingAckCount,
                    WaitingOnAckDetails = waitingAckDetails,
                    PoGdpListQty = poGdpListQty,
                    PoAckListQty = poAckListQty,
                    PoInHandQty = poInHandQty,
                    PoOfdaSent = po.SentOfda == 1,
                    AnyUnAcknowledged = anyAck,
                    HideAllOptions = false,
                    IsClosedByAccounting = isClosedByAccounting,
                    EditDisabled = po.Deleted == 1 || po.RevisedPonumber != null || isClosedByAccounting,
                    IsEmailConfirmationOfPO = emailTag.StartsWith("Confirmation"),
                    PoStatusDate = poStatusDate,
                    PoStatusNote = poStatusNote,
                };
            }).ToList();

            return rows;
        }

        // All the PO columns the warehouse grid view reads: a main query for the PO columns, then bounded
        // follow-up queries for the item-derived and acknowledgement columns.
        public async Task<List<EMVendorPurchaseOrder>> GetForWarehouseGridAsync(int warehouseId, bool cad, int corpDivId, DateTime? minDate)
        {
            // Keeps live POs that ship from or to the warehouse. When cad is true, POs shipping
            // from warehouse ID 1 are also left out.
            var posQuery = _context.ProjectPurchaseOrders.AsNoTracking()
                .Where(po => (po.FromWarehouseId == warehouseId || po.ToWarehouseId == warehouseId) && po.Deleted == 0
                             && !(cad && po.FromWarehouseId == 1));
            // The comparison uses the date part of minDate and is strict, so anything after
            // midnight of that day is included. POs with no issue date never satisfy it and drop
            // out whenever minDate is given.
            if (minDate.HasValue)
                posQuery = posQuery.Where(po => po.IssuedToVendorOn > minDate.Value.Date);
            // Rows come back newest Poid first; the loops below keep that order because they only
            // change the rows in place.
            posQuery = posQuery.OrderByDescending(po => po.Poid);

            var rows = await posQuery.Select(po => new EMVendorPurchaseOrder
            {
                ID = po.Poid,
                Number = po.AssignedPo,
                Comments = po.Comments,
                ProjectID = po.ProjectId,
                IssuedToVendor = po.IssuedToVendorOn.ToString(),
                LastPoDate = po.LastPoDate,
                LastPoStatus = po.LastPoStatus,
                ProjectJobNumber = po.Project.JobNumber,
                ProjectJobName = po.Project.JobName,
                ProjectOrderId = po.ProjectOrderId ?? 0,
                RevisedPonumber = po.RevisedPonumber,
                ShipMethod = po.ShipMethod,
                SiteContactId = po.SiteContactId ?? 0,
                ToWarehouseId = po.ToWarehouseId ?? 0,
                TotalDue = (po.Total + po.Tax).ToString(),
                TransferPONumber = po.TransferPonumber,
                VendorId = po.VendorId,
                VendorName = po.Vendor.CompanyName,
            }).ToListAsync();

            // Every follow-up query below filters on this one ID array, so each one is a single
            // batched read over the whole grid.
            var ids = rows.Select(r => r.ID).ToArray();

            // Item-derived columns, per PO: is-stocked, GDP count and the received-of-required backorder total.
            var receivableCats = await GetReceivableCategoriesAsync(corpDivId);
            // Per-item stats from GetAckItemStatsAsync, looked up per PO; a PO without stats gives
            // an empty sequence.
            var ackItems = (await GetAckItemStatsAsync(ids)).ToLookup(a => a.PoId);

            // Reads the distinct (PO, number, category, ordered, on-hand) combinations of items
            // with OrderedFor > 0. Identical lines therefore collapse into one entry before the
            // sums below.
            var build = await _context.ProjectPurchaseOrderItems.AsNoTracking()
                .Where(i => i.OrderedFor > 0 && ids.Contains(i.Poid))
                .GroupBy(i => new { i.Poid, i.Number, i.CategoryNavigation.PartsCategoryName, i.QuantityOrdered, i.OnHand })
                .Select(g => new { g.Key.Poid, g.Key.Number, g.Key.PartsCategoryName, g.Key.QuantityOrdered, g.Key.OnHand })
                .ToListAsync();
            // Groups the same build lines per PO in memory, so the per-line loop does not have to
            // scan the whole list.
            var buildLines = build.GroupBy(b => b.Poid).ToDictionary(g => g.Key, g => g.ToList());

            // Groups the reconciliations per PO and item number, with the row count and the summed
            // received quantity. The nullable cast plus ?? 0 turns an empty sum into 0.
            var reconGroupsFlat = await _context.ProjectPurchaseOrderReconciliations.AsNoTracking()
                .Where(r => ids.Contains(r.Poid))
                .GroupBy(r => new { r.Poid, r.ItemNumber })
                .Select(g => new { g.Key.Poid, g.Key.ItemNumber, count = g.Count(), qty = g.Sum(r => (decimal?)r.ReceivedQuantity) ?? 0 })
                .ToListAsync();
            var reconGroups = reconGroupsFlat.GroupBy(r => r.Poid).ToDictionary(g => g.Key, g => g.ToList());

            foreach (var r in rows)
            {
                decimal qtyProjects = 0, qtyBackorder = 0;
                // A PO with no project order takes its quantities from the ack item stats. HasGdp
                // is set when any line has project quantity. NotProductCost is set when no line
                // lies outside the receivable categories, which includes a PO with no lines at
                // all.
                if (r.ProjectOrderId == 0)
                {
                    var ai = ackItems[r.ID].ToList();
                    var receivable = ai.Where(i => receivableCats.Contains(i.BuyCategory)).ToList();
                    qtyProjects = receivable.Sum(i => i.QuantityProjects);
                    qtyBackorder = receivable.Sum(i => i.QuantityOrdered - i.QuantityProjects);
                    r.HasGdp = ai.Any(i => i.QuantityProjects > 0);
                    r.NotProductCost = !ai.Any(i => !receivableCats.Contains(i.BuyCategory));
                }
                else if (build.Any(b => b.Poid == r.ID && r.ProjectOrderId == b.Number))
                {
                    r.HasGdp = true;
                    // NotProductCost is true when none of the PO's build lines has a category name
                    // containing "BUY", compared in upper case.
                    r.NotProductCost = !build.Any(b => b.Poid == r.ID && b.PartsCategoryName.ToUpper().Contains("BUY"));

                    // Each build line is matched to the reconciliation group whose ItemNumber
                    // equals the line's QuantityOrdered.
                    foreach (var b in buildLines.TryGetValue(r.ID, out var lines) ? lines : new())
                    {
                        int received = 0;
                        var grp = reconGroups.TryGetValue(r.ID, out var rg) ? rg.FirstOrDefault(x => x.ItemNumber == b.QuantityOrdered) : null;
                        if (grp != null)
                        {
                            // One reconciliation row counts its summed quantity, truncated to int;
                            // several rows count as their number of rows. Example: ordered 5 with
                            // one row of qty 3 adds 3 received and 2 backordered. Three rows would
                            // add 3 received, whatever their quantities.
                            received = grp.count == 1 ? (int)grp.qty : grp.count;
                        }
                        qtyProjects += received;
                        qtyBackorder += b.QuantityOrdered - received;
                    }
                }

                r.ReceiptMark = "";
                // Revised POs keep an empty mark. The prefix is "+" when HasGdp is true, "" when
                // there is a project order, and "I-H" otherwise.
                if (r.RevisedPonumber == null)
                {
                    r.ReceiptMark = r.HasGdp ? "+" : r.ProjectOrderId != 0 ? "" : "I-H";
                    var recons = reconGroups.TryGetValue(r.ID, out var rg) ? rg : new();
                    // Both sides are truncated to int; unlike the project grid, in-hand values are
                    // not clamped at 0 here. Equal sums add "r", a partial count adds " (stocked
                    // of total)", and nothing stocked adds nothing.
                    int qtyStocked = (int)recons.Sum(x => (decimal)x.qty);
                    var onHand = ackItems[r.ID].Select(i => (int)i.InHand);
                    int itemQuantity = onHand.Sum();
                    r.ReceiptMark += qtyStocked == itemQuantity ? "r" : qtyStocked > 0 ? $" ({qtyStocked} of {itemQuantity})" : "";
                }

                // Example for a PO with no project order: 4 on projects against 4 backordered
                // gives "YES" and no "*". 4 against 2 gives "LIST" with PartialAckMark "*". A PO
                // with no GDP or with no product cost gives "NA".
                r.GdpAckStatus = r.ProjectOrderId > 0 ? (r.NotProductCost ? "- NA" : "- YES")
                    : (!r.HasGdp || r.NotProductCost ? "NA" : qtyProjects > 0 && qtyProjects == qtyBackorder ? "YES" : "LIST");
                r.PartialAckMark = qtyProjects > 0 && qtyProjects != qtyBackorder ? "*" : "";
                r.QtyBackorder = (int)qtyBackorder;
                // A PO with no project order reports its project quantity. Otherwise the value is
                // the OnHand sum of the build lines whose Number equals the order ID.
                r.QtyReceived = r.ProjectOrderId == 0 ? (int)qtyProjects : build.Where(b => b.Poid == r.ID && r.ProjectOrderId == b.Number).Sum(x => x.OnHand);
                r.ListQty = r.ProjectOrderId == 0 ? qtyProjects.ToString() : null;
            }

            // Ack-list line per PO: issued POs take the supplier's submitted confirmation; unissued POs take the
            // acknowledged total or the receivable lines' estimate (or flag NO LIST).
            var linesByPo = await _context.ProjectPurchaseOrderItems.AsNoTracking()
                .Where(x => x.OrderedFor > 0 && ids.Contains(x.Poid))
                .Select(x => new { x.Poid, x.QuantityOrdered, CategoryName = (string)x.CategoryNavigation.PartsCategoryName })
                .ToListAsync();
            // Groups the receivable-check lines per PO, so that unissued rows can look at their
            // categories and ordered quantities.
            var linesLookup = linesByPo.GroupBy(x => x.Poid).ToDictionary(g => g.Key, g => g.ToList());

            // Only unissued rows need acknowledgement totals, so the totals query is limited to
            // these IDs.
            int[] noAckIds = rows.Where(r => r.IssuedToVendor == null).Select(r => r.ID).ToArray();
            // Reads the distinct (PO, total) pairs of live acknowledgements. Further down, a total
            // is used only when a PO has exactly one distinct value.
            var ackPoTotals = await _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                .Where(a => a.Deleted == 0 && noAckIds.Contains(a.PoId))
                .GroupBy(a => new { a.PoId, a.Pototal })
                .Select(g => new { PoId = g.Key.PoId, g.Key.Pototal })
                .ToListAsync();
            var ackPoTotalsLookup = ackPoTotals.GroupBy(x => x.PoId).ToDictionary(g => g.Key, g => g.ToList());

            // The confirmations are read once for all rows. The flag tells the loop that the read
            // failed, so it can show blank lines instead.
            var (submittedConfirmations, confirmationsFetchFailed) = await GetSubmittedConfirmationsAsync(ids);


            // Unlike GetReceivableCategoriesAsync, this query does not restrict the categories to
            // the "Parts Categories" list. Every row it returns has IsRecv true, because of the
            // filter.
            var catByLowerName = await _context.CorporateDivisionDropDown.AsNoTracking()
                .Where(d => d.CorporateDivisionId == corpDivId && d.IsReceivable != 0 && d.Active == 1)
                .Select(d => new { Name = d.ParentDropDownItem.DropDownListItemText, IsRecv = d.IsReceivable != 0 })
                .ToListAsync();
            // Keys are trimmed and lower-cased. ToDictionary throws if two category names become
            // the same key, for example names that differ only in case.
            var catMap = catByLowerName.ToDictionary(x => x.Name.Trim().ToLower(), x => x.IsRecv);
            // Looks up a category ignoring case and surrounding whitespace; a null name is false.
            // Since every stored value is true, membership alone decides.
            bool IsRecv(string? name) => name != null && catMap.TryGetValue(name.Trim().ToLower(), out var r) && r;

            foreach (var r in rows)
            {
                // Issued rows take the supplier confirmation, and unissued product-cost rows take
                // the estimate. Unissued rows without product cost are left with their default
                // line values.
                if (r.IssuedToVendor != null)
                {
                    // When the confirmation read failed, every issued row gets a blank line and
                    // status "0", and the loop moves on to the next row.
                    if (confirmationsFetchFailed)
                    {
                        r.HasGdpLine = false;
                        r.GdpLine = "";
                        r.PoAckStatus = "0";
                        continue;
                    }
                    // Matched on the untrimmed PO number on both sides. With no confirmation, conf
                    // is null, which gives "Confirmed by Supplier" and the status "Included, not
                    // acknowledged".
                    var conf = submittedConfirmations.FirstOrDefault(x => x.PONumber == r.Number);
                    // Partial Acknowledgment needs a backordered confirmation in which at least
                    // one line still has a positive available quantity.
                    bool partialAy = conf?.BackOrdered != null && conf.BackOrdered.Value
                                  && conf.Items.Any(i => (int?)i.AvailableQty > 0);
                    r.GdpLine = partialAy ? "Partial Acknowledgment" : (conf?.PartialAvailability == true ? "Partial Availability" : "Confirmed by Supplier");
                    r.HasGdpLine = true;
                    string included = r.GdpLine == "Confirmed by Supplier" ? "Included" : "- Please verify quantities";
                    // Example: a backordered confirmation with no positive line and no partial
                    // availability gives the status "- Please verify quantities, <last status>,
                    // Partial Ay".
                    string ackStatus = r.GdpLine == "Partial Acknowledgment" ? "Partially Acknowledged by Supplier" : (conf?.PartialAvailability == true ? "Partial Availability" : (conf?.BackOrdered ?? false ? $"{conf.LastPOStatus}, Partial Ay" : conf?.LastPOStatus));
                    r.PoAckStatus = $"{included}, {ackStatus ?? "not acknowledged"}";
                }
                else if (!r.NotProductCost)
                {
                    // With no acknowledgement total, or with more than one distinct total,
                    // poAckTotal is null and the line falls back to the ordered sum.
                    decimal? poAckTotal = ackPoTotalsLookup.TryGetValue(r.ID, out var a) && a.Count == 1 ? a[0].Pototal : default;
                    var lines = linesLookup.TryGetValue(r.ID, out var po) ? po : new();
                    bool receivable = lines.Any(l => IsRecv(l.CategoryName));
                    r.HasGdpLine = receivable;
                    // Example: no acknowledgement total and receivable lines ordered 2 and 3.5
                    // give "GDP Ay 5.50" in the current culture. A PO with no receivable line
                    // shows "NO LIST" and "Not completed".
                    r.GdpLine = receivable ? $"GDP Ay {poAckTotal ?? lines.Sum(l => l.QuantityOrdered):N2}" : "NO LIST";
                    r.PoAckStatus = receivable ? "Gross dollar estimate" : "Not completed";
                }
            }

            return rows;
        }

        /// <summary>
        /// Gets the trimmed names of the division's active, receivable entries in the list named
        /// "Parts Categories". The HashSet uses the default ordinal, case-sensitive comparer, so
        /// callers' category names must match exactly.
        /// </summary>
        private async Task<HashSet<string>> GetReceivableCategoriesAsync(int corpDivId) =>
            (await _context.CorporateDivisionDropDown.AsNoTracking()
                .Where(d => d.CorporateDivisionId == corpDivId && d.IsReceivable != 0 && d.Active == 1
                            && d.ParentDropDownItem.ParentList.DropDownListText == "Parts Categories")
                .Select(d => d.ParentDropDownItem.DropDownListItemText.Trim())
                .ToListAsync()).ToHashSet();

        /// <summary>
        /// Each tuple holds a line's ordered quantity, its project quantity and its in-hand
        /// quantity, for every item of the given POs.
        /// </summary>
        private async Task<List<(int PoId, int ItemNumber, string BuyCategory, decimal QuantityOrdered, decimal QuantityProjects, decimal InHand)>> GetAckItemStatsAsync(int[] poIds)
        {
            // Three projections of the same items read include quantities through the BOM-include
            // navigation or the parts-include navigation. Union keeps rows that appear in more
            // than one projection only once.
            var joined = _context.ProjectPurchaseOrderItems.AsNoTracking().Where(i => poIds.Contains(i.Poid))
                .Select(i => new { i.Poid, i.Number, i.QuantityOrdered, Received = i.ReceivedQuantity ?? 0, BuyCategory = i.JobCategoryNavigation.PartsCategoryName,
                    Includes = i.PoincludesBomitemNavigation.QuantityOrdered, Conf = i.AckItem.AcknowledgedQty, Pars = i.PoincludesBomitemNavigation.QuantityBackOrdered, OnHand = i.PoincludesBomitemNavigation.QuantityReceived })
                .Select(x => new { x.Poid, x.Number, x.QuantityOrdered, x.Received, x.BuyCategory, x.Includes, x.Conf, x.Pars, x.OnHand });
            var byBom = _context.ProjectPurchaseOrderItems.AsNoTracking().Where(i => poIds.Contains(i.Poid) && i.Bomid.HasValue && i.Bomid > 0)
                .Select(i => new { i.Poid, i.Number, i.QuantityOrdered, Received = i.ReceivedQuantity ?? 0, BuyCategory = i.JobCategoryNavigation.PartsCategoryName,
                    Includes = i.PoincludesBomitemNavigation.QuantityOrdered, Conf = i.AckItem.AcknowledgedQty, Pars = i.PoincludesBomitemNavigation.QuantityBackOrdered, OnHand = i.PoincludesBomitemNavigation.QuantityReceived });
            var byPart = _context.ProjectPurchaseOrderItems.AsNoTracking().Where(i => poIds.Contains(i.Poid))
                .Select(i => new { i.Poid, i.Number, i.QuantityOrdered, Received = i.ReceivedQuantity ?? 0, BuyCategory = i.JobCategoryNavigation.PartsCategoryName,
                    Includes = i.PartsIncludesNavigation.QuantityOrdered, Conf = i.AckItem.AcknowledgedQty, Pars = i.PartsIncludesNavigation.QuantityBackordered, OnHand = i.PartsIncludesNavigation.QuantityReceived });
            // Items with neither an include nor a BOM are appended with null include fields.
            // Grouping on every field then removes any remaining duplicates before the rows are
            // read.
            var grp = joined.Union(byBom).Union(byPart)
                .Select(x => new { x.Poid, x.Number, x.QuantityOrdered, x.Received, x.BuyCategory, x.Includes, x.Conf, x.Pars, x.OnHand })
                .Concat(_context.ProjectPurchaseOrderItems.AsNoTracking().Where(i => poIds.Contains(i.Poid) && i.Poincludes == null && (i.Bomid == null || i.Bomid == 0))
                    .Select(i => new { i.Poid, i.Number, i.QuantityOrdered, Received = i.ReceivedQuantity ?? 0, BuyCategory = i.JobCategoryNavigation.PartsCategoryName,
                        Includes = (decimal?)null, Conf = (decimal?)null, Pars = (decimal?)null, OnHand = (decimal?)null }))
                .GroupBy(x => new { x.Poid, x.Number, x.QuantityOrdered, x.Includes, x.Received, x.BuyCategory, x.Conf, x.Pars, x.OnHand });
            var rows = await grp.Select(g => new { g.Key.Poid, g.Key.Number, g.Key.QuantityOrdered, g.Key.Includes, g.Key.Received, g.Key.BuyCategory, g.Key.Conf, g.Key.Pars, g.Key.OnHand }).ToListAsync();
            // A null Includes counts as not 0, so it takes Received. Example: Includes null,
            // Received 4, Conf and OnHand null give QuantityProjects 4 and InHand 0. Includes 0
            // gives QuantityOrdered and InHand 0. Conf 0 takes the back-ordered quantity as
            // InHand.
            return rows.Select(g => (g.Poid, (int)g.Number, g.BuyCategory, g.QuantityOrdered,
                (decimal)(g.Includes != 0 ? g.Received : g.QuantityOrdered),
                g.Includes == 0 ? (decimal)0 : g.Conf == 0 ? g.Pars.GetValueOrDefault() : g.OnHand.GetValueOrDefault()))
                .ToList();
        }

        // Build PO detail grid list for either a project or a service ticket.
        public async Task<List<EMVendorPurchaseOrder>> GetForPurchaseOrderGridAsync(EMProject project, int? serviceTicketId, int corpDivId, IEnumerable<int> poIds = null)
        {
            // The current culture's short date; it fills CurrentDate and is part of the noAck
            // marker passed to the acknowledgement rollup.
            string today = DateTime.Now.ToString("d");
            string noAck = $"No Ack ({today})";
            HashSet<string> receivableCats = await GetReceivableCategoriesAsync(corpDivId);
            // The scope is the given poIds when there are any, otherwise the project or the
            // service ticket. This list holds every line in the scope, so the counts below are
            // taken over the whole list for each row.
            var items = await (poIds == null ? ScopedDetailItems(project, serviceTicketId) : ScopedDetailItems(poIds)).ToListAsync();

            // The vendor lead is the vendor's default contact, or one of its contacts when none is
            // default, and only when VendorId > 0. An issued vendor-direct PO shows its last PO
            // date as the issue date.
            var rows = from po in _context.ProjectPurchaseOrders.AsNoTracking()
                       let VendorLead = _context.CompanyContacts.AsNoTracking().Where(l => po.VendorId > 0 && l.CompanyId == po.VendorId).OrderByDescending(l => l.DefaultContact).FirstOrDefault()
                       where poIds != null ? poIds.Contains(po.Poid) : project == null ? po.ServiceTicketId == serviceTicketId : po.ProjectId == project.ID
                       orderby po.AssignedPo descending
                       select new EMVendorPurchaseOrder
                       {
                           ID = po.Poid, Number = po.AssignedPo, IsOverdue = po.IsOverdue(), Comments = po.Comments, NotAProductCost = po.NotCost, Freight = po.Free, TaxExempt = po.NoTax,
                           VendorID = po.VendorId, VendorName = po.Vendor.CompanyName, DefaultShipMethod = po.Vendor.DefaultShipMethod, OrderedVia = (project != null && (po.ProjectOrderId ?? 0) == 0) ? "Vendor" : "Warehouse",
                           VendorCreditLimit = po.Vendor.Fincheknote, VendorDefaultTerm = po.Vendor.DefaultTerms, VendorLocation = po.Vendor.LocationName, VendorLeadName = (VendorLead != null ? VendorLead.Name : ""), VendorLeadPhone = (VendorLead != null ? VendorLead.WorkPhone : ""), AdjustedListPrice = po.AdjustedListPrice, StandingOrder = po.StandingOrder == 1,
                           CustomersPONumber = po.PonumberSuppliedBuyer, NewOrInStock = "", ShipTo = AppUtility.Sanitize(AppUtility.GetSiteNameAndStreetLine(po.SiteContact, po.ToWarehouse)), ShipToLine2 = po.SiteContact != null ? (po.SiteContact.SiteName ?? "") : "", ShipToLine3 = po.ToWarehouse != null ? $"WHS - {po.ToWarehouse.WarehouseCode}" : "Normal warehouse is " + (po.Vendor.Finchekforshipping ?? ""),
                           ListQty = po.Total.ToString(), CurrentDate = today, IssuedToVendorOn = (po.IssuedToVendorOn.HasValue && (po.ProjectOrderId ?? 0) == 0) ? po.LastPoDate : po.IssuedToVendorOn,

                           InvoiceNumber = po.InvoiceNumber ?? "", TransferPONumber = po.TransferPonumber, PONumberForShipping = po.PonumberForShipping, ServicePrice = project != null ? po.Project.Average("+") : "",
                           ServicePriceShortTerm = project != null ? po.Project.Average("-") : "", RevisedPOnumber = po.RevisedPonumber, NoSpaceAllocatedCategories = po.NoSpaceAllocated, CustomerAccepted = po.NotCost == true ? "NA" : po.CustomerApprovalRequired == true ? (po.CustomerImpactStatement != null ? "Yes" : "No") : "Not Required",
                           QuotedCost = po.QuotedCost ?? 0, EstimatedCost = po.Total, AdjustedCost = po.AdjustedTotal ?? po.QuotedCost ?? 0, EstimatedTax = po.Tax, ActualCost = (25 < po.CreateDate.Month && po.CreateDate.Month < 31 && po.CreateDate.Year < 2023) ? po.Total : po.ActualTotal, ActualTax = (25 < po.CreateDate.Month && po.CreateDate.Month < 31 && po.CreateDate.Year < 2023) ? po.Tax : po.ActualTax, UpdateHost = !po.AdjustedCost.HasValue || !po.CustomerApprovedPurchaseOrdersGetAdjusted,
                           CloseOfdaNotSend = po.CloseOfdaNotSend != null, CloseOfdaNotSentDate = po.CloseOfdaNotSend != null ? po.CloseOfdaNotSend.ToString() : "", CloseOfdaNotes = po.CloseOfdaNotes ?? "", WarehouseTo = new EMWarehouse { ID = po.ToWarehouseId ?? 0, Code = po.ToWarehouse.WarehouseCode, Name = po.ToWarehouse.WarehouseName, StandardCarrier = po.ToWarehouse.WarehouseStdCarrier, DefaultShipMethod = po.ToWarehouse.ApStdMethod },
                           IntendedVendor = po.Vendor.CompanyName + (string.IsNullOrEmpty(po.Vendor.LocationName) ? "" : " - " + po.Vendor.LocationName), HideAllOptions = false,
                       };
            // Materializes the PO rows; the loop below then fills in each row's computed columns.
            var detailRows = rows.ToList();
            foreach (EMVendorPurchaseOrder row in detailRows)
            {
                // This query runs once per row. It reads the PO's live acknowledgements, sorted by
                // detail text and joined with "\n\r+", for the rollup below.
                List<ProjectPurchaseOrderAcknowledgements> details = await _context.ProjectPurchaseOrderAcknowledgements.Where(a => a.Poid == row.ID && a.Deleted == 0).OrderBy(a => a.Poidetails).ToListAsync();
                string ackDetails = string.Join("\n\r+", details.Select(a => a.Poidetails));
                // When a Warehouse row meets an empty list, the list is reloaded with that PO's
                // BOM-include lines. The reloaded list stays in place for later rows.
                if (row.OrderedVia == "Warehouse" && items.Count == 0)
                {
                    items = await _context.ProjectPurchaseOrderItems.Where(i => i.Poid == row.ID && i.PoincludesBomitemNavigation != null)
                        .OrderBy(i => i.Id).Select(i => new EMVendorPurchaseOrderItem() { ID = i.Id, Ref = "BOM-" + i.PoincludesBomitemNavigation.Bomitemid.ToString(), EstimatedListPrice = i.EstimatedListPrice }).ToListAsync();
                }
                // Example: 6 lines, 4 receivable, 3 with a positive acknowledged quantity and none
                // plus-listed give list 4, plus 2, ack 3 and in-hand 6 - 3 = 3. The subtraction is
                // skipped when IxrelinStocking returns true for OrderedVia.
                int poGdpListQtyValue = items.Count(i => receivableCats.Contains(i.CategoryName)), poPlusQtyValue = items.Count(i => !receivableCats.Contains(i.CategoryName)),
                    poAckListQtyValue = items.Count(i => i.AckQtyListed > 0), poPlusQtyListedValue = items.Count(i => i.PlusQtyListed > 0),
                    poInHandQtyValue = items.Count - (!NumberUtility.IxrelinStocking(row.OrderedVia) ? poAckListQtyValue + poPlusQtyListedValue : 0);
                int allResults = poGdpListQtyValue + poPlusQtyValue + poAckListQtyValue + poPlusQtyListedValue + poInHandQtyValue;
                // For a service ticket, when the five counts add up to exactly 1, the whole list
                // is counted as list quantity and every other count is set to 0.
                if (project == null && allResults <= 1 && allResults > 0)
                {
                    poGdpListQtyValue = items.Count(); poAckListQtyValue = poPlusQtyValue = poPlusQtyListedValue = poInHandQtyValue = 0;
                }
                // AckConfirmed is null, 0 or 1 from DetailItems. For the project quantity,
                // `!(AckConfirmed < 1)` is true for null as well, so lines with no acknowledgement
                // are summed along with confirmed ones.
                int poGdpAckedQty = items.Count(i => i.AckConfirmed == 1), poGdpRejectedQty = items.Count(i => i.AckConfirmed == 0),
                    poGdpEstimateQty = items.Count(i => i.AckConfirmed == null && receivableCats.Contains(i.CategoryName)),
                    poPlusAckedQty = items.Count(i => i.AckConfirmed == 1.1 || i.AckConfirmed > 1), poPlusRejectedQty = items.Count(i => i.AckConfirmed == 0.1),
                    poPlusEstimateQty = items.Count(i => i.AckConfirmed == null && !receivableCats.Contains(i.CategoryName ?? string.Empty)),
                    poGdpProjectQty = items.Where(i => receivableCats.Contains(i.CategoryName) && i.OrderedFor != 0 && !(i.AckConfirmed < 1)).Sum(i => i.QtyProjects),
                    poGdpWithBackorderQty = items.Where(i => receivableCats.Contains(i.CategoryName) && i.OrderedFor > 0 && i.AckConfirmed == null).Sum(i => i.QtyProjects),
                    poPlusWithBackorderQty = items.Where(i => !receivableCats.Contains(i.CategoryName) && i.AckConfirmed == null).Sum(i => i.QtyProjects),
                    poInHandQtyFound = items.Sum(i => Math.Max(0, i.ReceivedQuantity ?? 0)), poAckedQtyFound = items.Sum(i => Math.Max(0, i.AckConfirmedQuantity ?? 0));
                // Null costs and taxes become 0. Taxes are rounded, and the actual cost is
                // converted from USD to the proposals currency.
                decimal adjustedCost = row.AdjustedCost ?? 0, quotedCost = row.QuotedCost, actualCost = row.ActualCost ?? 0,
                    convertedCost = NumberUtility.ConvertCurrency(actualCost, "USD", GlobalSettings.Instance.ProposalsMoneyCurrency),
                    adjustedTax = AppUtility.RoundTax(row.AdjustedTax ?? 0), quotedTax = AppUtility.RoundTax(row.QuotedTax ?? 0), actualTax = AppUtility.RoundTax(row.ActualTax ?? 0);
                // A service-ticket row shows its vendor's default ship method as TermsOfSale.
                // Holder marks a row that has no lines to count.
                row.ContainingText = ""; row.TermsOfSale = project != null ? "" : row.DefaultShipMethod; row.Holder = items.Count == 0; row.Terms = ""; row.PoGdpListQty = poGdpListQtyValue.ToString(); row.PoPlusQty = poPlusQtyValue;
                // More than one note can be added. Example: adjusted 0, quoted 50 and actual 20
                // append both the "will be updated to final" note and the "Showing final cost"
                // note.
                if (adjustedCost > 0 && quotedCost == 0 && actualCost == 0) row.ContainingText += $"\n\rApproval not required and will be adjusted";
                if (adjustedCost == 0 && actualCost > 0) row.ContainingText += $"\n\rNo approval needed and will be updated to final after project is closed";
                if (adjustedCost == 0 && quotedCost > 0 && actualCost == 0) row.ContainingText += $"\n\rCustomer approval requested and WILL be adjusted";
                if (adjustedCost > 0 && quotedCost > 0 && actualCost == 0) row.ContainingText += $"\n\rCustomer approved and\n\r WILL be adjusted";
                if (adjustedCost == 0 && actualCost > 0 && quotedCost > 0) row.ContainingText += $"\n\rShowing final cost\n\rAPPROVAL HAS BEEN SUBMITTED";
                row.PoGdpAckedQty = poGdpAckedQty; row.PoGdpRejectedQty = poGdpRejectedQty; row.PoGdpEstimateQty = poGdpEstimateQty;
                // Stock is the receivable backorder quantity minus the receivable project
                // quantity.
                row.PoGdpProjectQty = poGdpProjectQty; row.PoGdpStock = poGdpWithBackorderQty - poGdpProjectQty;
                row.PoPlusAckedQty = poPlusAckedQty; row.PoPlusRejectedQty = poPlusRejectedQty; row.PoPlusEstimateQty = poPlusEstimateQty;
                // The plus project quantity is the plus backorder minus the receivable backorder.
                // Plus stock is the plus count minus the plus backorder.
                row.PoPlusProjectQty = poPlusWithBackorderQty - poGdpWithBackorderQty; row.PoPlusStock = row.PoPlusQty - poPlusWithBackorderQty;
                row.PoInHandQty = poInHandQtyValue.ToString();
                row.PoInHandQtyFound = poInHandQtyFound; row.PoAckedQtyFound = poAckedQtyFound;
                // A service ticket shows its actual cost. A project shows the converted cost only
                // when its CalculatedStatus is "Closed", and "N/A" otherwise.
                string totalResult = GlobalSettings.Instance.CurrencySymbol + (project == null ? actualCost.ToString("C0") : project.CalculatedStatus == "Closed" ? convertedCost.ToString("C0") : "N/A");
                row.ActualSpecialPrice = totalResult; row.TotalAmount = totalResult;
                row.QuotedCost = quotedCost; row.AdjustedCost = adjustedCost;
                row.QuotedTax = quotedTax; row.AdjustedTax = adjustedTax;
                // The total is actual cost plus actual tax for a service ticket, converted cost
                // plus actual tax for a closed project, and 0 for any other project.
                row.ConvertedCost = convertedCost; row.TotalPO = project == null ? actualCost + actualTax : project.CalculatedStatus == "Closed" ? convertedCost + actualTax : 0; row.ActualCost = actualCost; row.ActualTax = actualTax;
                // Unlike TotalPO, the service-ticket branch here adds the quoted tax to the actual
                // cost.
                row.ActualSpecialPrice2 = $"{GlobalSettings.Instance.CurrencySymbol}{(project == null ? actualCost + quotedTax : project.CalculatedStatus == "Closed" ? convertedCost + actualTax : 0):C0}";
                // Left blank when the actual cost is 0; otherwise it shows the actual cost plus
                // the actual tax.
                row.ActualSpecialPrice3 = actualCost == 0 ? "" : $"{GlobalSettings.Instance.CurrencySymbol}{actualCost + actualTax:C0}";
                row.ActualSpecialPrice4 = $"{NumberUtility.ConvertCurrency(convertedCost + actualTax, "USD", GlobalSettings.Instance.ProposalsMoneyCurrency):C0} {GlobalSettings.Instance.ProposalsMoneyCurrency}";

                // The acknowledgement flags below are all read from the same joined detail text.
                VendorAcknowledgementRollup ackRollup = AggregateAckDetails(ackDetails, noAck);
                row.IsDirectOrderForAcceptance = ackRollup.DirectOrderForAcceptance;
                row.IsForAcceptance = ackRollup.ForAcceptance;
                row.IsForConfirmation = ackRollup.ForConfirmation;
                row.IsDirectOrderConfirmation = ackRollup.DirectOrderConfirmation;
                row.IsEmailRequestToApproveAvailability = ackRollup.EmailRequestToApproveAvailability;
                row.IsEmailRequestToBackorder = ackRollup.EmailRequestToBackorder;
                row.IsEmailConfirmationOfPO = ackRollup.EmailConfirmationOfPo;
                row.IsEmailRequestToShort = ackRollup.EmailRequestToShort;

                // Only unrevised POs get a computed receipt mark; revised ones get "".
                if (row.RevisedPOnumber == null)
                {
                    string mark = "";
                    Func<EMVendorPurchaseOrderItem, string> make2 = item => string.Concat(mark, item.BOMItem?.MakeMethodAssembly ?? "KIT", " - ", item.BOMItem?.MakeMethod ?? "IS STOCK");
                    List<EMVendorPurchaseOrderItem> kits = items.Where(i => (mark = make2(i)).Contains("OK IS STOCK")).ToList();
                    // With nothing received and nothing acknowledged, the mark is cleared. With no
                    // kits, or with more lines than the project's BOM items, the mark gets the
                    // ship-to warehouse code, prefixed with "^" when the details carry today's No
                    // Ack marker.
                    if (poInHandQtyFound == 0 && poAckedQtyFound == 0) mark = "";
                    else if (kits.Count == 0 || items.Count > project.BomItems.Count)
                        mark += ackRollup.HasMarkerLetters ? "^" + row.WarehouseTo.Code : row.WarehouseTo.Code;
                    else
                    {
                        int count = 0;
                        foreach (EMVendorPurchaseOrderItem kit in kits)
                        {
                            // Each kit appends its Ref, then "+ORD" with its acknowledged quantity
                            // when it is plus-listed or acknowledged above the project's received
                            // quantity; otherwise, for a receivable kit, it appends "CHK ORD" with
                            // its price.
                            mark += " " + kit.Ref + " "; int kitCount = project.AggregatedBOM.Where(b => b.ID == kit.BOMItem.BOMItemID).SingleOrDefault()?.QtyReceived ?? 0;
                            if (kit.PlusQtyListed > 0 || kit.AckConfirmedQuantity > kitCount) { count++; mark += "+ORD " + kit.AckConfirmedQuantity; }
                            else if (receivableCats.Contains(kit.CategoryName)) { count++; mark += "CHK ORD " + kit.EstimatedListPrice; }
                            // A partial receipt, positive but below the BOM item's received
                            // quantity, appends " +n"; each kit then ends with a line break.
                            if (kit.ReceivedQuantity > 0 && kit.ReceivedQuantity < (project.BomItems.Where(i => i.Id == kit.BOMItem.Bomid).SingleOrDefault().QuantityReceived ?? 0))
                                mark += $" +{kit.ReceivedQuantity}";
                            mark += "\n\r";
                        }
                        // The built kit text is kept only when no kit was counted; any counted kit
                        // clears the mark.
                        if (count > 0) mark = "";
                    }
                    row.ReceiptMark = mark;
                }
                else row.ReceiptMark = "";
            }
            return detailRows;
        }

        public async Task<List<EMVendorPurchaseOrder>> GetIxrelinPOsToSendAsync(IEnumerable<int> vendorIds, IEnumerable<int> corpDivIds)
        {
            // Keeps vendors among vendorIds whose IsVendor and Accounting flags are 1. They are
            // joined to live, unissued POs with a product cost that have not been sent (SentOfda
            // null or 0) and are either not free or already billed. A project with no division
            // counts as division 0.
            return await _context.Companies.AsNoTracking()
                .Where(v => v.IsVendor == 1 && v.Accounting == 1 && vendorIds.Contains(v.CompanyId))
                .Join(_context.ProjectPurchaseOrders.AsNoTracking().Where(p => p.Deleted == 0 && !(p.StandingOrder == 1 && p.IssuedToVendorOn != null) && p.NotCost == false && p.IssuedToVendorOn == null && (p.SentOfda == null || p.SentOfda == 0) && (p.Free != 1 || p.BillingInvoiceId != null) && corpDivIds.Contains(p.Project.CorporateDivisionId ?? 0)),
                      v => v.CompanyId, p => p.VendorId, (v, p) => new EMVendorPurchaseOrder
                      {
                          ID = p.Poid, Number = p.AssignedPo.Trim(), PoDate = (p.LastPoDate ?? p.CreateDate).ToString("d"),
                          VendorName = v.CompanyName.Trim(), ChartOfAccountsId = v.ChartOfAccountsId ?? 0,
                          TermsOfSale = p.Terms, LastStatus = (p.LastPoStatus ?? "").Replace("Reconfirm/", ""),
                          ProjectID = p.ProjectId, ProjectOrderId = p.ProjectOrderId ?? 0
                      }).ToListAsync();
        }

        public async Task MarkSentToOFDAAsync(IReadOnlyDictionary<int, EMWebServiceHistory> submittedXmlByPOID)
        {
            // An empty map returns at once, so no query or save runs.
            if (submittedXmlByPOID.Count == 0) return;

            int[] poIds = submittedXmlByPOID.Keys.ToArray();
            // Finds which of these POs are still unissued. This is read before anything is
            // stamped, so only those POs get an issue date below.
            var withoutAccept = (await _context.ProjectPurchaseOrders.AsNoTracking()
                .Where(p => poIds.Contains(p.Poid) && p.IssuedToVendorOn == null)
                .Select(p => p.Poid).ToListAsync()).ToHashSet();
            // One local time for the issue dates and one UTC time for the sent stamps and audits,
            // so every PO in the batch gets the same values.
            var now = DateTime.Now;
            var utcNow = DateTime.UtcNow;

            foreach (var kv in submittedXmlByPOID)
            {
                // A stub with just the key is attached, and only the flagged columns are written.
                // Attach throws if the context already tracks a PO with the same key.
                var po = new ProjectPurchaseOrders { Poid = kv.Key, SentOfda = 1, SentOfdadate = utcNow };
                _context.ProjectPurchaseOrders.Attach(po);
                _context.Entry(po).Property(p => p.SentOfda).IsModified = true;
                _context.Entry(po).Property(p => p.SentOfdadate).IsModified = true;
                if (withoutAccept.Contains(kv.Key))
                {
                    po.IssuedToVendorOn = now;
                    _context.Entry(po).Property(p => p.IssuedToVendorOn).IsModified = true;
                }
                // Each submission is also stored as a new audit row, stamped with the context's
                // current user and the batch's UTC time.
                var audit = EMWebServiceHistory.ConvertBaseProperties(kv.Value);
                audit.Ofdaxmlid = 0;
                audit.UserId = _context.CurrentUserID;
                audit.CreateDate = utcNow;
                _context.SavedOfdaxml.Add(audit);
            }

            // A single save writes every PO update and every audit row together. By default EF
            // Core wraps this in one transaction, so they all succeed or all fail.
            await _context.SaveChangesAsync();
        }

        public async Task<int?> FindPOIDByNumberAsync(string poNumber)
        {
            // Null, empty and whitespace-only numbers return null without a query.
            string trimmed = poNumber?.Trim();
            if (string.IsNullOrEmpty(trimmed)) return null;
            // Compares the trimmed stored number with the trimmed input. When several live POs
            // match, the lowest Poid is returned; no match gives null.
            return await _context.ProjectPurchaseOrders.AsNoTracking()
                .Where(p => p.Deleted == 0 && p.AssignedPo != null && p.AssignedPo.Trim() == trimmed)
                .OrderBy(p => p.Poid).Select(p => (int?)p.Poid).FirstOrDefaultAsync();
        }

        public async Task<List<EMVendorPurchaseOrder>> GetForAcknowledgmentChoiceAsync(string poNumber, IEnumerable<int> vendorIds)
        {
            // The prefix is the text before the first '-', then before the first '/', trimmed.
            // Example: "1234-05/A" gives prefix "1234" and project ID 1234. "ABC-1" gives "ABC",
            // no ID, and a match only on the JobNumber "ABC".
            string prefix = (poNumber ?? "").Split('-')[0].Split('/')[0].Trim();
            int? projectId = int.TryParse(prefix, out int pid) ? pid : null;
            int[] vendors = vendorIds.ToArray();
            IQueryable<ProjectPurchaseOrders> pos = _context.ProjectPurchaseOrders.AsNoTracking().Where(p => p.Deleted == 0);
            if (prefix != "")
            {
                // POs match by project ID or by trimmed JobNumber. Only when this finds nothing,
                // or the prefix is empty, does the search fall back to the given vendors.
                var byProject = await ProjectForChoice(pos.Where(p => p.ProjectId == projectId
                    || (p.Project.JobNumber != null && p.Project.JobNumber.Trim() == prefix)));
                if (byProject.Count > 0) return byProject;
            }
            // An empty vendor list matches no PO here, so the result is an empty list.
            return await ProjectForChoice(pos.Where(p => vendors.Contains(p.VendorId)));
        }

        /// <summary>
        /// Caps the choice list at the 75 highest Poids and shapes each PO like GetForOrderAsync
        /// does.
        /// </summary>
        private static async Task<List<EMVendorPurchaseOrder>> ProjectForChoice(IQueryable<ProjectPurchaseOrders> pos) => await
                pos.OrderByDescending(p => p.Poid).Take(75)
                .Select(p => new EMVendorPurchaseOrder
                {
                    ID = p.Poid,
                    Number = p.AssignedPo.Trim(),
                    EstimatedCost = p.Total,
                    EstimatedTax = p.Tax,
                    AckCount = p.VendorAcknowledgments.Count,
                    Vendor = new EMCompany { ID = p.VendorId, Name = p.Vendor.CompanyName.Trim(), Location = (p.Vendor.LocationName ?? "").Trim(), Address = (p.Vendor.Address ?? "").Trim(), DefaultTermsOfSale = p.Vendor.DefaultTerms.Trim() }
                })
                .ToListAsync();

        public async Task AssignMissingLineNumbersAsync(int poId)
        {
            // LineNumber is assigned in insert order — compute the max on the database and number the new
            // rows from it, in Id order.
            int last = _context.ProjectPurchaseOrderItems.AsNoTracking()
                .Where(i => i.Poid == poId && i.LineNumber != null)
                .Max(i => (short?)i.LineNumber) ?? 0;
            // These lines are tracked, unlike the max read, so that setting LineNumber marks them
            // for saving.
            var unnumbered = await _context.ProjectPurchaseOrderItems
                .Where(i => i.Poid == poId && i.LineNumber == null)
                .OrderBy(i => i.Id).ToListAsync();
            // Example: a highest existing number of 3 and two new lines give 4 and 5, in Id order.
            // A save follows each assignment.
            foreach (var i in unnumbered)
            {
                i.LineNumber = (short)(++last);
                await _context.SaveChangesAsync();
            }
        }

        private IQueryable<ProjectPurchaseOrderItems> ScopedItems(int? projectId, int? serviceTicketId, int[] poIds)
        {
            // Items whose PO is deleted are excluded for every scope.
            var q = _context.ProjectPurchaseOrderItems.AsNoTracking().Where(i => i.PurchaseOrder.Deleted == 0);
            // poIds (a batch grid edit) identifies the POs on its own and takes precedence; otherwise the items
            // are scoped by service ticket when there is no project, else by project.
            if (poIds != null)         return q.Where(i => poIds.Contains(i.Poid));
            if (projectId == null)     return q.Where(i => i.PurchaseOrder.ServiceTicketId == serviceTicketId);
            return q.Where(i => i.PurchaseOrder.ProjectId == projectId.Value);
        }

        public async Task<Dictionary<int, List<EMVendorPurchaseOrderItem>>> GetItemsForPurchaseOrdersAsync(int? projectId, int? serviceTicketId, IEnumerable<int> poIds = null, bool includeSifOptions = true)
        {
            // A sub-object is built only when its foreign key has a value. Bom is built only when
            // Poincludes is -99999999. PartsInclude is built only for that same value when the
            // parts navigation exists.
            var items = await ScopedItems(projectId, serviceTicketId, poIds == null ? null : poIds.ToArray())
                .Select(i => new
                {
                    Item = new EMVendorPurchaseOrderItem
                    {
                        ID = i.Id,
                        PoId = i.Poid,
                        Ref = "",
                        QuantityOrdered = i.QuantityOrdered,

                        IsSubstitute = i.IsSubstitute == 1,
                        LineNumber = i.LineNumber,
                        DateNeeded = i.DateNeeded,
                        DeliveryDate = i.DeliverySchedule1,
                        ItemStatus = i.LastItemStatus,
                        ShipMethod = i.ShipMethod,
                        LeadTime = i.LeadTime,

                        NumberText = i.Number.ToString(),
                        DescriptionText = i.Description,
                        Location = i.Location,

                        UnitOfMeasure = new EMUnitOfMeasure { ID = i.UomId ?? 0 },
                        SpecificationSection = i.JobCategory.HasValue == false ? null : new EMSpecificationSection { ID = i.JobCategory ?? 0, Name = i.CategoryNavigation.PartsCategoryName },

                        ChangeOrder = i.ChangeOrderId.HasValue == false ? null : new EMChangeOrder { ID = i.ChangeOrderId ?? 0, Name = i.ChangeOrderNavigation.Ponumber, Price = i.ChangeOrderNavigation.Total + i.ChangeOrderNavigation.Tax },
                        Prospect = i.ProspectItemId.HasValue == false ? null : new EMProspectItem
                        {
                            ID = i.ProspectItemId ?? 0,
                            ItemNumber = i.Poincludes != -99999999 ? string.Empty : i.ProspectItem.LineItemNumber,
                            EstimatedListPrice = i.Price,
                            EstimatedCost = i.Price,
                            QuantityOrdered = (long)i.ProspectItem.Bomitem.QuantityOrdered,
                            Prospect = new EMProspect
                            {
                                ID = i.ProspectItem.ProspectId,
                                Description = $"{(i.ProspectItem.Prospect.DateChosen.HasValue ? "*" : "")}{i.ProspectItem.Prospect.Sequence ?? "na"}. {i.ProspectItem.Prospect.Name}",
                            }
                        },
                        Material = i.MaterialItemId.HasValue == false ? null : new EMMaterialItem
                        {
                            ID = i.MaterialItemId ?? 0,
                            ItemNumber = i.Poincludes != -99999999 ? string.Empty : i.MaterialItem.LineItemNumber, EstimatedListPrice = i.Price,
                            Material = new EMMaterial { ID = i.MaterialItem.MaterialId, Description = $"{i.MaterialItem.Material.Sequence ?? "na"}. {i.MaterialItem.Material.Name}" }
                        },
                        PriceRequest = i.SpecificationSectionItemId.HasValue == false ? null : new EMSpecificationSectionItem
                        {
                            ID = i.SpecificationSectionItemId ?? 0,
                            Item = i.SpecificationSectionItemNavigation.BomitemId.HasValue
                                ? new EMProjectBOMItem
                                {
                                    ID = i.SpecificationSectionItemNavigation.BomitemId ?? 0,
                                    BOMItemID = i.SpecificationSectionItemNavigation.BomitemId ?? 0,
                                    ItemNumber = i.SpecificationSectionItemNavigation.Bomitem.SectionName + "." + i.SpecificationSectionItemNavigation.Bomitem.SectionNumber,
                                    ItemDescription = i.SpecificationSectionItemNavigation.Bomitem.ItemDescription,
                                    ItemCost = i.SpecificationSectionItemNavigation.Bomitem.ItemCost,
                                    ItemPrice = i.SpecificationSectionItemNavigation.Bomitem.ItemPrice,
                                    ManualCost = i.SpecificationSectionItemNavigation.Bomitem.ManualCost == 1,
                                    QtyOrdered = i.SpecificationSectionItemNavigation.Bomitem.QuantityOrdered,
                                    QtyReceived = i.SpecificationSectionItemNavigation.Bomitem.QuantityReceived,
                                    Section = new EMProjectOptionSet { ID = i.SpecificationSectionItemNavigation.Bomitem.SpecificationSectionId, Name = i.SpecificationSectionItemNavigation.Bomitem.SectionName, Number = i.SpecificationSectionItemNavigation.Bomitem.SectionNumber },
                                }
                                : null,
                            EstimatedListPrice = i.SpecificationSectionItemNavigation.PriceListed,
                            NumberText = i.SpecificationSectionItemNavigation.PartsNumber,
                            DescriptionText = i.SpecificationSectionItemNavigation.PartsDescription,
                            LabelNameNumber =
                                i.SpecificationSectionItemNavigation.SpecificationSection.DropDownTextSplitter2.ListItem.Name
                                + " " +
                                i.SpecificationSectionItemNavigation.SpecificationSection.DropDownTextSplitter2.Number,
                            LabelCategory = new EMSpecificationSectionCategory { ID = i.SpecificationSectionItemNavigation.PartsCategory ?? 0 },
                        },
                        ProposalItem = i.ProposalItemId.HasValue == false ? null : new EMProposalChosenItem
                        {
                            ID = i.ProposalItemId ?? 0,
                            ItemNumber = i.ProposalItem.LineItemNumber,
                            EstimatedListPrice = i.ProposalItem.Price,
                            EstimatedCost = i.ProposalItem.Price,
                            QuantityOrdered = 1,
                            NumberText = $"{i.ProposalItem.Number}.{i.ProposalItem.Subnumber ?? ""}",
                            DescriptionText = ProposalChosenItem.ConcatName(i.ProposalItem.Name, i.ProposalItem.Description ?? i.ProposalItem.ProposalItem.Description, i.ProposalItem.ManualPrice, i.ProposalItem.ManualCost),
                            SpecificationNumber = i.ProposalItem.Proposal.SpecificationsNumber,
                            Quote = new EMProposal
                            {
                                ID = i.ProposalItem.ProposalId,
                                Description = $"{(i.ProposalItem.Proposal.DateAccepted.HasValue ? "*" : "")}{i.ProposalItem.Proposal.Sequence ?? "na"}. {i.ProposalItem.Proposal.Name}",
                            }
                        },
                        Bom = i.Poincludes != -99999999 ? null : new EMProjectBOMItem
                        {
                            ID = i.Poincludes ?? 0,
                            BOMItemID = i.Poincludes ?? 0,
                            Section = new EMProjectOptionSet { ID = i.PoincludesBomitemNavigation.Bomitem.SpecificationSectionId, Name = i.PoincludesBomitemNavigation.Bomitem.SectionName, Number = i.PoincludesBomitemNavigation.Bomitem.SectionNumber },
                            ItemNumber = i.PoincludesBomitemNavigation.Bomitem.SectionName + "." + i.PoincludesBomitemNavigation.Bomitem.SectionNumber,
                            ItemDescription = i.PoincludesBomitemNavigation.Bomitem.ItemDescription,
                            ItemCost = i.PoincludesBomitemNavigation.Bomitem.ItemCost,
                            ItemPrice = i.PoincludesBomitemNavigation.Bomitem.ItemPrice,
                            ManualCost = i.PoincludesBomitemNavigation.Bomitem.ManualCost == 1,
                            ManualPrice = i.PoincludesBomitemNavigation.Bomitem.ManualPrice == 1,
                            QtyOrdered = i.PoincludesBomitemNavigation.Bomitem.QuantityOrdered,
                            QtyReceived = i.PoincludesBomitemNavigation.Bomitem.QuantityReceived,
                            QtyStock = i.PoincludesBomitemNavigation.Bomitem.Purchasing.StockedQuantity,
                            IsPork = i.PoincludesBomitemNavigation.Bomitem.Estimated == 1,
                        },
                        PartsInclude = !(i.Poincludes == -99999999 && i.PartsIncludesNavigation != null) ? null : new EMVendorPurchaseOrderItem
                        {
                            ID = i.PartsIncludesNavigation.Id,
                            ItemNumber = i.PartsIncludesNavigation.PartNumber,
                            ItemDescription = i.PartsIncludesNavigation.PartDescription,
                            ItemCost = i.PartsIncludesNavigation.TotalPrice,
                            ItemPrice = i.PartsIncludesNavigation.TotalPrice,
                            ManualCost = true,
                            QtyOrdered = i.PartsIncludesNavigation.QuantityOrdered,
                            QtyReceived = i.PartsIncludesNavigation.QuantityReceived,
                            QtyStock = 0,
                            IsPork = false,
                        },
                    },

                    VendorAcknowledged = i.AckItems.Where(av => av.Acknowledgement.CustomerAccpted == null && av.Acknowledgement.Deleted == 0)
                        .Select(av => new
                        {
                            ConfirmationDate = (DateTime?)av.Acknowledgement.IssuedToCustomerOn,
                            DetailedConfirmationSummary = av.Acknowledgement.Poidetails
                        })
                        .First(),
                })
                .ToListAsync();

            // A ConfirmationDate equal to DateTime.MinValue is turned into null; otherwise the
            // acknowledgement's issue date and summary are copied onto the item.
            var mapped = items.Select(it =>
            {
                EMVendorPurchaseOrderItem item = it.Item;
                item.ConfirmationDate = it.VendorAcknowledged.ConfirmationDate == DateTime.MinValue ? null : it.VendorAcknowledged.ConfirmationDate;
                item.DetailedConfirmationSummary = it.VendorAcknowledged.DetailedConfirmationSummary;
                // Ref takes the first source present in this order. Example: an item with both a
                // material and a change order gets "MTRL-" plus the material ID. An item with no
                // source and empty number text gets "NA", and anything else keeps "".
                item.Ref =
                    (item.Prospect != null) ? "PRSPCT-" + item.Prospect.ID :
                    (item.Material != null) ? "MTRL-" + item.Material.ID :
                    (item.PriceRequest != null) ? "REQUEST-" + item.PriceRequest.ID :
                    (item.ProposalItem != null) ? "PROP-" + item.ProposalItem.ID :
                    (item.Bom != null) ? "BOM-" + item.Bom.BOMItemID :
                    (item.ChangeOrder != null) ? "CO-" + item.ChangeOrder.ID :
                    (item.PartsInclude != null) ? "PARTS-" + item.PartsInclude.ID :
                    (item.NumberText == "" && item.PartsInclude == null) ? "NA" :
                    item.Ref;
                return item;
            }).ToList();

            // Without the options, the items are grouped by PO and returned as they are.
            if (!includeSifOptions) return mapped.GroupBy(i => i.PoId).ToDictionary(g => g.Key, g => g.ToList());

            // Location choices are read for the given POs, or else for the distinct POs found
            // among the items.
            int[] locUomPoIds = poIds?.ToArray() ?? items.Select(i => i.Item.PoId).Distinct().ToArray();
            Dictionary<int, List<string>> locations = await GetLocationOptionsByPoAsync(locUomPoIds);
            // Every UOM ID, sorted ascending; each item gets its own copy of this list in
            // FillUomOptions.
            IOrderedEnumerable<int> uoms = (await _context.Uoms.AsNoTracking().Select(u => u.UomId).ToListAsync()).OrderBy(u => u);

            // Each PO's items get that PO's locations, or an empty list when the PO has none, plus
            // all UOMs. The lists are then flattened and grouped by PO again for the result.
            var datasets = mapped.GroupBy(i => i.PoId)
                .Select(g =>
            {
                int poId = g.Key;
                List<EMVendorPurchaseOrderItem> list = g.ToList();
                FillLocationOptions(list, locations.TryGetValue(poId, out var ls) ? ls : new List<string>());
                FillUomOptions(list, uoms);
                return list;
            }).ToList();
            return datasets.SelectMany(l => l).GroupBy(i => i.PoId).ToDictionary(g => g.Key, g => g.ToList());
        }

        /// <summary>
        /// Finds the Number of the PO's that dont have an EMProjectOrder associated to them
        /// </summary>
        /// <param name="projId">Project ID</param>
        /// <returns>Count of the POs that do not have orders</returns>
        public int CheckPOsWithoutOrder(int projId)
        {
            // Counts only live POs of the project whose ProjectOrderId is null; a stored 0 is not
            // counted here.
            int POsWithoutOrder = _context.ProjectPurchaseOrders
                     .Where(p => (p.ProjectOrderId == null && p.ProjectId == projId && p.Deleted == 0)).Count();
            return POsWithoutOrder;
        }

        public async Task<List<EMVendorPurchaseOrder>> GetForVendorAsync(bool vendor, int companyId, string type, DateTime? startDate, DateTime? endDate)
        {
            // Both date bounds are inclusive, and a null bound is not applied. A null type returns
            // both kinds, and any type string other than the two names matches no PO.
            var query = from po in _context.ProjectPurchaseOrders.AsNoTracking()
                        where (startDate == null || startDate.HasValue && po.CreateDate >= startDate.Value) 
                           && (endDate == null || endDate.HasValue && po.CreateDate <= endDate.Value)
                           && (type == null || (type == "Purchase Order" && po.SentTransferPonumberOn == null) 
                                            || (type == "Transfer Order" && po.SentTransferPonumberOn != null))
                        orderby po.AssignedPo descending
                        select new EMVendorPurchaseOrder
                        {
                            ID = po.Poid,
                            AssignedPo = po.AssignedPo,
                            Number = po.AssignedPo,
                            IsOverdue = po.IsOverdue(),
                            Comments = po.Comments,
                            NotAProductCost = po.NotCost,
                            VendorId = po.VendorId,
                            Total = po.Total,
                            VendorName = po.Vendor.CompanyName
                        };

            return await query.ToListAsync();
        }

        public async Task<bool> UseActualCostSettingForPOs()
        {
            // Reads the first GlobalSettings row; when there are no rows, FirstOrDefault gives
            // false.
            return await _context.GlobalSettings.Select(g => g.UseActualCost == 1).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Updates the actual cost and actual tax on a purchase order
        /// </summary>
        /// <param name="poId">The ID of the purchase order to update</param>
        /// <param name="actualCost">The actual cost to set</param>
        /// <param name="actualTax">The actual tax to set</param>
        public async Task UpdateActualCostAsync(int poId, decimal actualCost, decimal actualTax, decimal commCost)
        {
            // Attach a stub with only the Poid set, then update just the cost columns.
            ProjectPurchaseOrders poEntity = new ProjectPurchaseOrders { Poid = poId };
            // The stub starts out unchanged, so only the columns flagged below are written by the
            // save.
            _context.Attach(poEntity);
            var entry = _context.Entry(poEntity);
            // Each value is set and then flagged, so the save writes an UPDATE of just these three
            // columns.
            entry.Property(x => x.ActualTotal).CurrentValue = actualCost;
            entry.Property(x => x.ActualTotal).IsModified = true;
            entry.Property(x => x.ActualTax).CurrentValue = actualTax;
            entry.Property(x => x.ActualTax).IsModified = true;
			entry.Property(x => x.CommissionableCost).CurrentValue = commCost;
			entry.Property(x => x.CommissionableCost).IsModified = true;

			try
            {
                // When no row matches, EF reports the zero affected rows as a concurrency
                // exception. The catch turns that, and any other save failure, into
                // EMObjectNotFoundException without keeping the original as an inner exception.
                await _context.SaveChangesAsync();
            }
            catch
            {
                throw new EMObjectNotFoundException(string.Format("EMVendorPurchaseOrderRepository - UpdateActualCostAsync: Purchase Order ID {0} was not found.", poId));
            }
        }

        // The suppliers' confirmations of the given POs: each PO's latest live acknowledgement and
        // its lines. A failed read is reported, so the grid can show blank acknowledgement lines.
        private async Task<(List<EMSupplierConfirmation> Confirmations, bool Failed)> GetSubmittedConfirmationsAsync(int[] poIds)
        {
            try
            {
                // Reads every live acknowledgement of the POs with its lines. The latest per PO,
                // by highest acknowledgement ID, is picked afterwards in memory.
                var acks = await _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                    .Where(a => poIds.Contains(a.Poid) && a.Deleted == 0)
                    .Select(a => new
                    {
                        a.Poid, a.ProjectPoacknowledgementId, a.PurchaseOrder.AssignedPo, a.PurchaseOrder.LastPoStatus,
                        Lines = a.AcknowledgementItems.Select(i => new { i.AcknowledgedQty, Ordered = i.PurchaseOrderItem.Qty }).ToList()
                    })
                    .ToListAsync();
                // A PO without acknowledgements gets no confirmation. Example: lines acknowledged
                // 5 of 5 and 0 of 3 give BackOrdered true (a null acknowledgement counts as 0) and
                // PartialAvailability true.
                return (acks.GroupBy(a => a.Poid).Select(g => g.OrderByDescending(a => a.ProjectPoacknowledgementId).First())
                    .Select(a => new EMSupplierConfirmation
                    {
                        PONumber = a.AssignedPo,
                        LastPOStatus = a.LastPoStatus,
                        BackOrdered = a.Lines.Any(l => (double)(l.AcknowledgedQty ?? 0) < l.Ordered),
                        PartialAvailability = a.Lines.Any(l => (l.AcknowledgedQty ?? 0) > 0) && a.Lines.Any(l => (l.AcknowledgedQty ?? 0) <= 0),
                        Items = a.Lines.Select(l => new EMSupplierConfirmation.Item { AvailableQty = l.AcknowledgedQty }).ToList()
                    }).ToList(), false);
            }
            catch (Exception)
            {
                // Any exception during the read gives an empty list with the failed flag set, and
                // the exception is not rethrown.
                return (new List<EMSupplierConfirmation>(), true);
            }
        }

        // The purchase-order grid's item lines, scoped by project or service ticket, or by the POs given.
        private IQueryable<EMVendorPurchaseOrderItem> ScopedDetailItems(EMProject project, int? serviceTicketId) =>
            DetailItems(ScopedItems(project?.ID, serviceTicketId, null));

        /// <summary>
        /// A batch of PO IDs takes precedence over any project or ticket scope in ScopedItems.
        /// </summary>
        private IQueryable<EMVendorPurchaseOrderItem> ScopedDetailItems(IEnumerable<int> poIds) =>
            DetailItems(ScopedItems(null, null, poIds.ToArray()));

        /// <summary>
        /// Lines are sorted by LineNumber. Example: ordered 10 and acknowledged 7 give AckConfirmed
        /// 0, AckQtyListed 1 and AckConfirmedQuantity 7. With no acknowledgement item, AckConfirmed
        /// is null. QtyProjects is the ordered quantity truncated to int.
        /// </summary>
        private static IQueryable<EMVendorPurchaseOrderItem> DetailItems(IQueryable<ProjectPurchaseOrderItems> items) =>
            items.OrderBy(i => i.LineNumber).Select(i => new EMVendorPurchaseOrderItem
            {
                ID = i.ProjectPoitemId,
                PoId = i.Poid,
                Ref = "",
                CategoryName = i.CategoryNavigation.PartsCategoryName,
                OrderedFor = i.OrderedFor,
                QtyProjects = (int)i.QuantityOrdered,
                ReceivedQuantity = i.ReceivedQuantity,
                EstimatedListPrice = i.EstimatedListPrice,
                AckConfirmedQuantity = (int?)i.AckItem.AcknowledgedQty,
                AckConfirmed = i.AckItem == null ? (double?)null : i.AckItem.AcknowledgedQty >= i.QuantityOrdered ? 1 : 0,
                AckQtyListed = i.AckItem != null && i.AckItem.AcknowledgedQty > 0 ? 1 : 0,
            });

        // Reads the acknowledgement details' wording: each flag is set when some detail line names
        // that request or confirmation; marker letters are the "No Ack (today)" marker.
        private static VendorAcknowledgementRollup AggregateAckDetails(string details, string noAck)
        {
            // A case-insensitive substring test; null details make every flag false. Because the
            // tests overlap, "Direct Order for Acceptance" sets both DirectOrderForAcceptance and
            // ForAcceptance.
            bool Has(string text) => details != null && details.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
            return new VendorAcknowledgementRollup
            {
                DirectOrderForAcceptance = Has("Direct Order for Acceptance"),
                ForAcceptance = Has("for Acceptance"),
                ForConfirmation = Has("for Confirmation"),
                DirectOrderConfirmation = Has("Direct Order Confirmation"),
                EmailRequestToApproveAvailability = Has("Request to Approve Availability"),
                EmailRequestToBackorder = Has("Request to Backorder"),
                EmailConfirmationOfPo = Has("Confirmation of PO"),
                EmailRequestToShort = Has("Request to Short"),
                HasMarkerLetters = !string.IsNullOrEmpty(noAck) && Has(noAck),
            };
        }

        // The item locations already used on each PO, for the location choices of its lines.
        private async Task<Dictionary<int, List<string>>> GetLocationOptionsByPoAsync(int[] poIds) =>
            (await _context.ProjectPurchaseOrderItems.AsNoTracking()
                .Where(i => poIds.Contains(i.Poid) && i.Location != null && i.Location != "")
                .Select(i => new { i.Poid, i.Location }).Distinct().ToListAsync())
            .GroupBy(i => i.Poid).ToDictionary(g => g.Key, g => g.Select(i => i.Location.Trim()).Distinct().OrderBy(l => l).ToList());

        /// <summary>
        /// Each item gets its own copy of the list, so changing one item's choices leaves the other
        /// items' choices unchanged.
        /// </summary>
        private static void FillLocationOptions(List<EMVendorPurchaseOrderItem> items, List<string> locations) =>
            items.ForEach(i => i.LocationOptions = locations.ToList());

        /// <summary>
        /// As with the locations, each item gets a separate list, so the shared sorted sequence is
        /// not exposed to changes.
        /// </summary>
        private static void FillUomOptions(List<EMVendorPurchaseOrderItem> items, IEnumerable<int> uoms) =>
            items.ForEach(i => i.UomOptions = uoms.ToList());
    }
}

