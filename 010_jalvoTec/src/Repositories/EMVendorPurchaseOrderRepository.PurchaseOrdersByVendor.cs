/*
 * Loads the open, active purchase orders of a set of vendors and fills in their display text
 * through batched lookups: creator names, data-element text for shipping, attention, currency,
 * payment terms and status, and document names. The main method first projects only the needed
 * order columns and returns early when none match. It then gathers the distinct foreign-key ids
 * from those rows, runs one query per lookup table and joins the results in memory through
 * dictionaries. A second method fetches line items for a set of order ids and groups them by order
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// The result has one entry per matching order, and each lookup field is null when its id
        /// is null or has no matching row.
        /// </summary>
        public async Task<List<EMVendorPurchaseOrder>> GetVendorPOsByVendorIds(IEnumerable<int> vendorIds, IEnumerable<int> corpDivIds)
        {
            // corpDivIds is only checked in memory, once per order, so it is read into a list once
            // rather than enumerated again for each row.
            var divSet = corpDivIds.ToList();

            // An order is kept only if its vendor is in vendorIds, ActiveFlag is 1 and IsClosed is
            // false. The anonymous projection limits the columns read to those copied into the
            // result below.
            var poRows = await DataContext.DbContext.VendorPurchaseOrder
                .Where(po => vendorIds.Contains(po.VendorId))
                .Where(po => po.ActiveFlag == 1)
                .Where(po => po.IsClosed == false)
                .Select(po => new
                {
                    po.VendorPONumber,
                    po.VendorPODate,
                    po.SalesTax,
                    po.PostageAmt,
                    po.ClosedDate,
                    po.DueDate,
                    po.CorpDivId,
                    po.PagesToProcess,
                    po.ShipToAddressId,
                    po.CreatedUserId,
                    po.DocsId,
                    po.CreatedDate,
                    po.ShippingTypeId,
                    po.CurrencyTypeId,
                    po.AttnToId,
                    po.PaymentTermsId,
                    po.StatusTypeId,
                    po.AckRevNo,
                    po.AckDocsId,
                    po.AttachDocsId,
                })
                .ToListAsync();

            // Returning here skips every lookup query and gives callers an empty list, never null.
            if (poRows.Count == 0)
                return new List<EMVendorPurchaseOrder>();

            // DisplayName is "First Last" only when both parts are non-null. For example,
            // FirstName "Ana" with a null LastName falls back to SignonName.
            var userIds = poRows.Select(p => p.CreatedUserId).Distinct().ToList();
            var users = await DataContext.DbContext.User
                .Where(u => userIds.Contains(u.UserId))
                .Select(u => new
                {
                    u.UserId,
                    DisplayName = u.FirstName != null && u.LastName != null
                        ? u.FirstName + " " + u.LastName
                        : u.SignonName,
                })
                .ToDictionaryAsync(u => u.UserId, u => u.DisplayName);

            // Null shipping ids are dropped, and the query is skipped when none remain, so the
            // dictionary stays empty and every ShippingTypeValue becomes null.
            var shippingTypeIds = poRows
                .Where(p => p.ShippingTypeId.HasValue)
                .Select(p => p.ShippingTypeId!.Value)
                .Distinct()
                .ToList();

            var shippingTypeValues = new Dictionary<int, string>();
            if (shippingTypeIds.Count > 0)
            {
                shippingTypeValues = await DataContext.DbContext.EMDataElement
                    .Where(d => shippingTypeIds.Contains(d.EmdataElementId))
                    .Select(d => new { d.EmdataElementId, d.Value })
                    .ToDictionaryAsync(d => d.EmdataElementId, d => d.Value);
            }

            // This lookup and the currency one below follow the same pattern: distinct non-null
            // ids, and a query only when at least one id exists.
            var attnToIdValues = new Dictionary<int, string>();
            var attnToIds = poRows
                .Where(p => p.AttnToId.HasValue)
                .Select(p => p.AttnToId!.Value)
                .Distinct()
                .ToList();

            if (attnToIds.Count > 0)
            {
                attnToIdValues = await DataContext.DbContext.EMDataElement
                    .Where(d => attnToIds.Contains(d.EmdataElementId))
                    .Select(d => new { d.EmdataElementId, d.Value })
                    .ToDictionaryAsync(d => d.EmdataElementId, d => d.Value);
            }

            var currencyTypeIds = poRows
                .Where(p => p.CurrencyTypeId.HasValue)
                .Select(p => p.CurrencyTypeId!.Value)
                .Distinct()
                .ToList();

            var currencyTypeValues = new Dictionary<int, string>();
            if (currencyTypeIds.Count > 0)
            {
                currencyTypeValues = await DataContext.DbContext.EMDataElement
                    .Where(d => currencyTypeIds.Contains(d.EmdataElementId))
                    .Select(d => new { d.EmdataElementId, d.Value })
                    .ToDictionaryAsync(d => d.EmdataElementId, d => d.Value);
            }

            var paymentTermsIds = poRows
                .Where(p => p.PaymentTermsId.HasValue)
                .Select(p => p.PaymentTermsId!.Value)
                .Distinct()
                .ToList();

            // Unlike the other data-element lookups, payment terms map to Description rather than
            // Value.
            var paymentTermsValues = new Dictionary<int, string>();
            if (paymentTermsIds.Count > 0)
            {
                paymentTermsValues = await DataContext.DbContext.EMDataElement
                    .Where(d => paymentTermsIds.Contains(d.EmdataElementId))
                    .Select(d => new { d.EmdataElementId, d.Description })
                    .ToDictionaryAsync(d => d.EmdataElementId, d => d.Description);
            }

            // StatusTypeId is read without a HasValue check, so no null filtering is done. Because
            // the early return guarantees at least one row, this query always runs.
            var statusTypeIds = poRows.Select(p => p.StatusTypeId).Distinct().ToList();
            var statusTypeValues = await DataContext.DbContext.EMDataElement
                .Where(d => statusTypeIds.Contains(d.EmdataElementId))
                .Select(d => new { d.EmdataElementId, d.Value })
                .ToDictionaryAsync(d => d.EmdataElementId, d => d.Value);

            // The three document columns are flattened into one id set so a single query serves
            // DocsUrl, AckDocsUrl and AttachDocsUrl. An order with DocsId 5, AckDocsId null and
            // AttachDocsId 5 adds only id 5.
            var allDocIds = poRows
                .SelectMany(p => new[] { p.DocsId, p.AckDocsId, p.AttachDocsId })
                .Where(id => id.HasValue)
                .Select(id => id!.Value)
                .Distinct()
                .ToList();

            // Only DocName is fetched, and it is what the *Url properties receive.
            var docsDict = await DataContext.DbContext.EMDocs
                .Where(d => allDocIds.Contains(d.DocsId))
                .Select(d => new { d.DocsId, d.DocName })
                .ToDictionaryAsync(d => d.DocsId, d => d.DocName);

            // Capacity is preset because each order row yields exactly one result, kept in the
            // order the query returned them.
            var results = new List<EMVendorPurchaseOrder>(poRows.Count);

            foreach (var po in poRows)
            {
                // IsCentralSupplyPO is true when the order's CorpDivId appears in corpDivIds.
                // Every other lookup uses a guarded ContainsKey check, so a dangling id yields
                // null instead of a KeyNotFoundException.
                results.Add(new EMVendorPurchaseOrder
                {
                    VendorPONumber = po.VendorPONumber,
                    VendorPODate = po.VendorPODate,
                    SalesTax = po.SalesTax,
                    PostageAmt = po.PostageAmt,
                    ClosedDate = po.ClosedDate,
                    DueDate = po.DueDate,
                    IsCentralSupplyPO = divSet.Contains(po.CorpDivId),
                    PagesToProcess = po.PagesToProcess,
                    ShipToAddressId = po.ShipToAddressId,
                    CreatedUserId = po.CreatedUserId,
                    CreatedUserName = users.ContainsKey(po.CreatedUserId) ? users[po.CreatedUserId] : null,
                    DocsId = po.DocsId,
                    DocsUrl = po.DocsId != null && docsDict.ContainsKey(po.DocsId!.Value) ? docsDict[po.DocsId!.Value] : null,
                    CreatedDate = po.CreatedDate,
                    ShippingTypeId = po.ShippingTypeId,
                    ShippingTypeValue = po.ShippingTypeId != null && shippingTypeValues.ContainsKey(po.ShippingTypeId.Value) ? shippingTypeValues[po.ShippingTypeId.Value] : null,
                    CurrencyTypeId = po.CurrencyTypeId,
                    CurrencyTypeValue = po.CurrencyTypeId != null && currencyTypeValues.ContainsKey(po.CurrencyTypeId.Value) ? currencyTypeValues[po.CurrencyTypeId.Value] : null,
                    AttnToId = po.AttnToId,
                    AttnToIdValue = po.AttnToId != null && attnToIdValues.ContainsKey(po.AttnToId.Value) ? attnToIdValues[po.AttnToId.Value] : null,
                    PaymentTermsId = po.PaymentTermsId,
                    PaymentTermsValue = po.PaymentTermsId != null && paymentTermsValues.ContainsKey(po.PaymentTermsId.Value) ? paymentTermsValues[po.PaymentTermsId.Value] : null,
                    StatusTypeId = po.StatusTypeId,
                    StatusType = statusTypeValues.ContainsKey(po.StatusTypeId) ? statusTypeValues[po.StatusTypeId] : null,
                    AckRevNo = po.AckRevNo,
                    AckDocsId = po.AckDocsId,
                    AckDocsUrl = po.AckDocsId != null && docsDict.ContainsKey(po.AckDocsId!.Value) ? docsDict[po.AckDocsId!.Value] : null,
                    AttachDocsId = po.AttachDocsId,
                    AttachDocsUrl = po.AttachDocsId != null && docsDict.ContainsKey(po.AttachDocsId!.Value) ? docsDict[po.AttachDocsId!.Value] : null,
                });
            }

            return results;
        }

        /// <summary>
        /// Returns item lists keyed by order id. Orders with no items get no key at all, so callers
        /// need TryGetValue or a similar check. An empty poIds matches no rows and yields an empty
        /// dictionary.
        /// </summary>
        public async Task<Dictionary<int, List<EMVendorPurchaseOrderItem>>> GetItemsByPOId(IEnumerable<int> poIds)
        {
            // Only the item id, order id, quantity and description are copied, so other
            // EMVendorPurchaseOrderItem properties keep their defaults.
            return await DataContext.DbContext.Vendorpurchaseorderitem
                .Where(item => poIds.Contains(item.Vendorpurchaseorderid))
                .Select(item => new EMVendorPurchaseOrderItem
                {
                    VendorPOItemId = item.Vendorpurchaseorderitemid,
                    VendorPOId = item.Vendorpurchaseorderid,
                    POQty = item.POQty,
                    Description = item.Description,
                })
                .GroupBy(item => item.VendorPOId)
                .ToDictionaryAsync(g => g.Key, g => g.ToList());
        }
    }
}
