/*
 * Applies batch edits to project BOM items and deletes them in batches. The bulk update loads the
 * requested items and chooses one kind of change from updateType. For each item it records before
 * and after values on the item and re-prices it through ApplyPricingByPriceType or
 * ApplyUSTaxesPerPart. It then builds one change-history row per item, with names taken from the
 * parent BOM, phase and option, and can reconcile the items to a target total sell. The batch
 * delete removes quote link rows and then the items, using key-only stub entities instead of
 * loading rows. Both methods work through the shared _context and finish with a single
 * SaveChangesAsync.
 */
using Azure.Identity;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMPartRepository
    {
        /// <summary>
        /// Returns one EMPart per item found, and ids with no matching row are skipped.
        /// Percentage-style inputs are fractions, so 0.25 means 25%. For an updateType that is not
        /// listed, no field changes, but the item is still stamped as modified and still gets a
        /// history row.
        /// </summary>
        public async Task<List<EMPart>> BulkUpdateBomItemsByIdsAsync(
            HashSet<int> partIds,
            string updateType,
            decimal decimalValue,
            string pricingType,
            string userFullName,
            bool cadTax,
            string? textValue = null,
            int? intValue = null,
            decimal? targetTotalSell = null)
        {
            // Loaded without AsNoTracking, so the in-place edits below are saved by the
            // SaveChangesAsync at the end of the method.
            var partList = await _context.ProjectBomitems
                .Where(p => partIds.Contains(p.BomitemId))
                .ToListAsync();

            // Fetch parent BOM / Option / Phase (and thus project) for history — avoids depending on navigation properties when joins fail
            var parentIds = partList.Select(x => x.ProjectBomid).Distinct().ToHashSet();
            // Keyed by ProjectBomid. Each distinct parent is fetched once, however many of its
            // items are in the batch.
            var parentInfoForHistory = await GetParentInfoForHistoryMapping(parentIds);

            var historyEntities = new List<ProjectBOMItemChangesHistory>();
            var responseList = new List<EMPart>();

            foreach (var item in partList)
            {
                // Each case sets the Change* fields on the item (old value, new value, caption,
                // column key and data type) before changing the value itself, so ChangedFromValue
                // holds the value from before the edit.
                switch (updateType)
                {
                    case "Margin":
                        // decimalValue = new margin
                        item.ChangedFromValue = item.ProfitMargin.ToString();
                        item.ChangeColumnCaption = "Margin";
                        item.LastModification = "Profit Margin Changed";
                        item.ChangeColumnKey = "ProfitMargin";
                        item.ChangeColumnDataType = "decimal";
                        item.ChangedToValue = decimalValue.ToString();
                        // Price is derived from cost so that the margin is a share of the sell
                        // price. For example, CostEach 75 with margin 0.25 gives 75 / 0.75 =
                        // 100.00. A margin of zero or less sets the price equal to the cost.
                        item.PriceEa = Math.Round(decimalValue > 0
                            ? item.CostEach / (1 - decimalValue)
                            : item.CostEach, 2, MidpointRounding.AwayFromZero);
                        item.ProfitMargin = Convert.ToDouble(decimalValue);
                        // Runs after PriceEa is set, so it works from the new price.
                        ApplyPricingByPriceType(item, pricingType, userFullName, cadTax);
                        break;

                    case "Discount":
                        item.ChangedFromValue = item.CustomerDiscount.ToString();
                        item.ChangeColumnCaption = "Customer Discount";
                        item.LastModification = "Customer Discount Changed";
                        item.ChangeColumnKey = "CustomerDiscount";
                        item.ChangeColumnDataType = "decimal";
                        item.ChangedToValue = decimalValue.ToString();
                        // The customer discount is taken off the list price. For example, ListEach
                        // 200 with discount 0.10 gives PriceEa 180.00.
                        item.PriceEa = Math.Round(item.ListEach * (1 - decimalValue), 2, MidpointRounding.AwayFromZero);
                        item.CustomerDiscount = decimalValue;
                        ApplyPricingByPriceType(item, pricingType, userFullName, cadTax);
                        break;

                    case "Markup":
                        // decimalValue = new markup
                        item.ChangedFromValue = item.Markup.ToString();
                        item.ChangeColumnCaption = "Markup";
                        item.LastModification = "Markup Changed";
                        item.ChangeColumnKey = "Markup";
                        item.ChangeColumnDataType = "decimal";
                        item.ChangedToValue = decimalValue.ToString();
                        // Markup is added on top of cost. For example, CostEach 80 with markup
                        // 0.25 gives PriceEa 100.00.
                        item.PriceEa = Math.Round(Convert.ToDecimal(item.CostEach) * (1 + decimalValue), 2, MidpointRounding.AwayFromZero);
                        item.Markup = Convert.ToDouble(decimalValue);
                        ApplyPricingByPriceType(item, pricingType, userFullName, cadTax);
                        break;

                    case "MFGDiscount":
                        // decimalValue = new discount %
                        item.ChangedFromValue = item.Discount.ToString();
                        item.ChangeColumnCaption = "MFG Discount";
                        item.LastModification = "MFG Discount Changed";
                        item.ChangeColumnKey = "Discount";
                        item.ChangeColumnDataType = "decimal";
                        item.ChangedToValue = decimalValue.ToString();
                        // The manufacturer discount changes cost, not sell. For example, ListEach
                        // 200 with discount 0.30 gives CostEach 140.00, and the re-pricing below
                        // then works from that cost.
                        item.CostEach = Math.Round(item.ListEach * (1 - decimalValue), 2, MidpointRounding.AwayFromZero);
                        item.Discount = Convert.ToDouble(decimalValue);
                        ApplyPricingByPriceType(item, pricingType, userFullName, cadTax);
                        break;

                    case "TaxRate":
                        item.ChangedFromValue = item.TaxRate.ToString();
                        item.ChangeColumnCaption = "Tax Rate";
                        item.LastModification = "Tax Rate Changed";
                        item.ChangeColumnKey = "TaxRate";
                        item.ChangeColumnDataType = "decimal";
                        item.ChangedToValue = decimalValue.ToString();
                        // decimalValue = new tax rate %
                        ApplyUSTaxesPerPart(item, decimalValue, pricingType, item.Taxable.GetValueOrDefault(), false);
                        break;

                    case "VendorCommission":
                        item.ChangedFromValue = item.VendorCommission.ToString();
                        item.ChangeColumnCaption = "Vendor Commission";
                        item.LastModification = "Vendor Commission Changed";
                        item.ChangeColumnKey = "VendorCommission";
                        item.ChangeColumnDataType = "decimal";
                        item.ChangedToValue = decimalValue.ToString();
                        // Only the commission is stored, and no re-pricing is done for this case.
                        item.VendorCommission = decimalValue; // decimalValue = new commission %
                        break;

                    case "PackagingTag":
                        item.ChangedFromValue = item.PackagingTag.ToString();
                        item.ChangeColumnCaption = "Packaging Tag";
                        item.LastModification = "Packaging Tag Changed";
                        item.ChangeColumnKey = "PackagingTag";
                        item.ChangeColumnDataType = "string";
                        // A null textValue is recorded and stored as an empty string, and
                        // surrounding whitespace is trimmed from both.
                        item.ChangedToValue = textValue?.Trim() ?? string.Empty;
                        item.PackagingTag =  textValue?.Trim() ?? string.Empty; // textValue = new packaging tag
                        break;

                    case "OrderID":
                        item.ChangedFromValue = item.ProjectOrderId.ToString();
                        item.ChangeColumnCaption = "Order ID";
                        item.LastModification = "Order ID Changed";
                        item.ChangeColumnKey = "ProjectOrderId";
                        item.ChangeColumnDataType = "int";
                        // A null intValue clears the order id and records null as the new value.
                        item.ChangedToValue = intValue?.ToString();
                        item.ProjectOrderId = intValue; // intValue = new order id
                        break;

                    case "POID":
                        item.ChangedFromValue = item.Poid.ToString();
                        item.ChangeColumnCaption = "PO ID";
                        item.LastModification = "PO ID Changed";
                        item.ChangeColumnKey = "Poid";
                        item.ChangeColumnDataType = "int";
                        item.ChangedToValue = intValue?.ToString();
                        item.Poid = intValue; // intValue = new po id
                        break;

                    // Bulk Percent Updates
                    case "BulkListPercent":
                        // decimalValue is a multiplier (not a percentage)
                        item.ChangedFromValue = item.ListEach.ToString();
                        item.ChangeColumnCaption = "List Each";
                        item.LastModification = "List Each Changed by Bulk Percent";
                        item.ChangeColumnKey = "ListEach";
                        item.ChangeColumnDataType = "decimal";

                        // The value is a multiplier, so 1.05 raises the price by 5%. For example,
                        // ListEach 100 becomes 105.00, and with Discount 0.30 the cost is then
                        // recomputed as 73.50, so cost follows list.
                        decimal newListEach = Math.Round(item.ListEach * decimalValue, 2, MidpointRounding.AwayFromZero); // Multiply by decimal!
                        item.ListEach = newListEach;
                        item.CostEach = Math.Round(item.ListEach * (1 - Convert.ToDecimal(item.Discount)), 2, MidpointRounding.AwayFromZero);
                        item.ChangedToValue = newListEach.ToString();
                        ApplyPricingByPriceType(item, pricingType, userFullName, cadTax);

                        break;

                    case "BulkCostPercent":
                        // decimalValue is a multiplier
                        item.ChangedFromValue = item.CostEach.ToString();
                        item.ChangeColumnCaption = "Cost Each";
                        item.LastModification = "Cost Each Changed by Bulk Percent";
                        item.ChangeColumnKey = "CostEach";
                        item.ChangeColumnDataType = "decimal";

                        // Only cost is scaled. ListEach and Discount are left as they were.
                        decimal newCostEach = Math.Round(item.CostEach * decimalValue, 2, MidpointRounding.AwayFromZero); // Multiply by decimal!
                        item.CostEach = newCostEach;
                        item.ChangedToValue = newCostEach.ToString();
                        ApplyPricingByPriceType(item, pricingType, userFullName, cadTax);
                        break;

                    case "BulkSellPercent":
                        // decimalValue is a multiplier
                        item.ChangedFromValue = item.PriceEa.ToString();
                        item.ChangeColumnCaption = "Price Each";
                        item.LastModification = "Price Each Changed by Bulk Percent";
                        item.ChangeColumnKey = "PriceEa";
                        item.ChangeColumnDataType = "decimal";
                        // A null PriceEa is treated as 0, so it stays 0.00 whatever the
                        // multiplier.
                        decimal newPriceEa = Math.Round(item.PriceEa.GetValueOrDefault() * decimalValue, 2, MidpointRounding.AwayFromZero); // Multiply by decimal!
                        item.PriceEa = newPriceEa;
                        item.ChangedToValue = newPriceEa.ToString();
                        ApplyPricingByPriceType(item, pricingType, userFullName, cadTax);


                        break;

                    default:
                        // do nothing for unsupported types
                        break;
                }
                // If the parent could not be found, every name and the ProjectId on the history
                // row stay null.
                ProjectBom? parentBom = parentInfoForHistory.TryGetValue(item.ProjectBomid, out var pb) ? pb : null;

                // Every item is stamped, including those with an unlisted updateType. The stamp
                // uses Globals.LoggedInUser, not the userFullName parameter, and the time is local
                // time.
                item.ModifiedBy = Globals.LoggedInUser.FullName;
                item.ModifiedDate = DateTime.Now;

                // Called after the switch so the history row sees the Change* fields just set on
                // the item.
                var history = MapPartToChangeHistory(item, true);
                // Populate ProjectId and names from parent path (used by history page when IncludeOption/Bom/Phase joins fail)
                history.ProjectId = parentBom?.ParentOption?.ProjectId;
                history.BOMName = parentBom?.Bomname?.Trim();
                history.PhaseName = parentBom?.ParentPhase?.PhaseName?.Trim();
                history.OptionName = parentBom?.ParentOption?.OptionName?.Trim();
                historyEntities.Add(history);
            }

            // Apply total-sell target (reconcile rounding via weighted allocation even if prices unchanged after proration)
            if (targetTotalSell.HasValue)
            {
                // Runs after every per-item update and before the response list is built, so the
                // returned parts show the reconciled prices.
                ReconcileSellTotal(partList, targetTotalSell.Value, pricingType, userFullName, cadTax);
            }

            foreach (var bi in partList)
            {
                responseList.Add(EMPart.ConvertBaseProperties(bi));
            }
            // Save history in one batch
            _context.ProjectBOMItemChangesHistory.AddRange(historyEntities);
            // One SaveChangesAsync call writes both the item edits and the history rows.
            await _context.SaveChangesAsync();

            return responseList;
        }

        /// <summary>
        /// Deletes BOM items together with the quote link rows that point at them. Other quote rows
        /// are left in place.
        /// </summary>
        public async Task BatchDeleteBomItemsAsync(int[] bomItemIds)
        {
            // A null or empty array returns without touching the database.
            if (bomItemIds == null || bomItemIds.Length == 0)
                return;

            // 1. Quote connections (link rows) – remove only these, not QuoteCustomItems or QuoteTimeAndMaterials
            var quoteConnectionIds = await _context.ProjectQuoteBomitems
                .AsNoTracking()
                .Where(x => bomItemIds.Contains(x.BomitemId))
                .Select(x => new { x.ProjectQuoteBomitemId })
                .ToListAsync();

            // The ids are read with AsNoTracking and projected to keys only. The stubs attached
            // below are therefore the only tracked instances of those link rows.
            if (quoteConnectionIds.Count > 0)
            {
                // A stub carrying only the key is enough for EF Core to issue a delete by primary
                // key without loading the row.
                var connectionEntitiesToDelete = quoteConnectionIds
                    .Select(k => new ProjectQuoteBomitems { ProjectQuoteBomitemId = k.ProjectQuoteBomitemId })
                    .ToList();
                // Attaching before RemoveRange marks the stubs as Deleted, not Added.
                _context.ProjectQuoteBomitems.AttachRange(connectionEntitiesToDelete);
                _context.ProjectQuoteBomitems.RemoveRange(connectionEntitiesToDelete);
            }

            var bomItemEntitiesToDelete = bomItemIds
                .Select(id => new ProjectBomitems { BomitemId = id })
                .ToList();
            // An id with no row makes SaveChangesAsync throw DbUpdateConcurrencyException, because
            // EF Core expects each delete to affect one row.
            _context.ProjectBomitems.AttachRange(bomItemEntitiesToDelete);
            _context.ProjectBomitems.RemoveRange(bomItemEntitiesToDelete);

            // The link-row and item deletes are sent together in this one SaveChangesAsync call.
            await _context.SaveChangesAsync();
        }
    }
}
