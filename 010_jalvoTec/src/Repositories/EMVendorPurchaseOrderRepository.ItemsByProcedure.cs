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
        /// Result maps each poHeaderID to its items in the order the procedure returned them. When
        /// includeSifOptions is false, each item is mapped with a null pricing option.
        /// </summary>
        public async Task<Dictionary<int, List<EMVendorPurchaseOrderItem>>> GetItemsByPoIdsAsync(IEnumerable<int> poIds, int? projectId, int? serviceTicketId, bool includeSifOptions = false)
        {
            var dictionary = new Dictionary<int, List<EMVendorPurchaseOrderItem>>();

            var _context = CreateContext();

            int[] poIdArray = poIds.ToArray(); // Convert to array for SQL parameter

            // The whole id array is passed as one parameter to the procedure, and the ids are
            // later matched against sifPartImportID, not poHeaderID.
            var purchaseOrderItems = await _context.Database.SqlQueryRaw<emVendorPurchaseOrderItemsExtendedSif>("EXEC [spGetSifPurchaseOrderItems] @BudgetCategoryIds={0}", poIdArray).ToListAsync();

            // With no items, the pricing-option query is skipped and an empty dictionary is
            // returned.
            if (!purchaseOrderItems.Any()) return dictionary;

            var accountCodes = new List<int?>()
            {
                projectId > 0 ? (int?)projectId : null,
                serviceTicketId > 0 ?  (int?)serviceTicketId : null
            };

            // Only options active right now are kept: started at or before the current UTC time,
            // with no end date or one still in the future. A non-positive or null id becomes null
            // in accountCodes, so it matches no account code.
            var sifPricingOptions = await _context.ProjectPurchaseOrderItemsSifOptions.Where(s => poIdArray.Contains(s.sifPartImportID) && accountCodes.Contains(s.accountCode) && s.ActiveStartDate <= DateTime.UtcNow && (s.ActiveEndDate == null || s.ActiveEndDate > DateTime.UtcNow)).ToListAsync();

            foreach (var purchaseOrderItem in purchaseOrderItems)
            {
                ProjectPurchaseOrderItemsSifOptions sifPricingOption = null;

                if (includeSifOptions)
                {
                    // When projectId is not null and serviceTicketId is not null we are in a PurchaseOrder region filter by OR between projectId and serviceticketId
                    // when projectId is null and serviceTicketId is not null we are in a NonProject purchaseOrder region filter by serviceticketId
                    // When projectId is not null and serviceTicketId is null we are in a servicetickets region where we need just the project pricing options.
                    sifPricingOption = sifPricingOptions.Where(s => s.sifPartImportID == purchaseOrderItem.sifPartImportID && projectId == null && s.serviceTicketId == serviceTicketId
                    || s.sifPartImportID == purchaseOrderItem.sifPartImportID && projectId > 0 && s.serviceTicketId == null && s.accountCode == projectId
                    || s.sifPartImportID == purchaseOrderItem.sifPartImportID && projectId > 0 && serviceTicketId > 0 && (s.serviceTicketId == serviceTicketId || s.accountCode == projectId)).OrderByDescending(s => s.serviceTicketId).ToList().FirstOrDefault();
                }

                var purchaseOrderItemBO = EMVendorPurchaseOrderItemMapper.Map(purchaseOrderItem, sifPricingOption);

                // Creates each order's list on the first item seen for that poHeaderID.
                if (!dictionary.ContainsKey(purchaseOrderItem.poHeaderID))
                    dictionary[purchaseOrderItem.poHeaderID] = new List<EMVendorPurchaseOrderItem>();

                dictionary[purchaseOrderItem.poHeaderID].Add(purchaseOrderItemBO);
            }
            return dictionary;
        }

        public async Task<List<EMVendorPurchaseOrder>> GetAllowedAsync()
        {
            var _context = CreateContext();

            var purchaseOrders = await _context.VendorPurchaseOrder.FromSqlRaw("spGetEMVendorPurchaseOrder").ToListAsync();

            var poList = new List<EMVendorPurchaseOrder>();

            if (!purchaseOrders.Any()) 
                return poList;

            foreach (var purchaseOrder in purchaseOrders)
                poList.Add(EMVendorPurchaseOrderMapper.Map(purchaseOrder));

            return poList;
        }
    }
}
