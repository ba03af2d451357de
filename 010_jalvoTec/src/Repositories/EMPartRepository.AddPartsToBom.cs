/*
 * Turns a list of master parts into saved project BOM line items. It uses three batch queries: one
 * for the part rows with their pictures, one for the division's drop-down flags and one for the
 * state's taxable-by-category table. The caller's per-part options are then keyed by part ID. Each
 * item is built in memory in a fixed order: base fields, base price, ApplyPricingByPriceType, then
 * US or Canadian taxes, and finally an import record. All items are then added and saved in one
 * call and converted to EMPart.
 */
using jalvoTec.Models;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace jalvoTec.Repositories
{
    public partial class EMPartRepository : IEMPartRepository, IEMObjectRepository<EMPart>
    {
        /// <summary>
        /// Produces one item per Parts row whose ID appears in partsToAdd, so IDs with no matching
        /// row are silently dropped. Priorities run upward from curPriority in the order the query
        /// returns rows.
        /// </summary>
        public async Task<List<EMPart>> AddPartsToProjectBomItemsAsync(
            List<EMMasterPart> partsToAdd,
            int phaseId,
            int optionId,
            int bomId,
            short curPriority,
            string pricingType,
            bool cadTax,
            double taxRate,
            EMCanadianTaxProfile cadTaxProfile,
            decimal? CustDisc,
            int corpDivId,
            string state)
        {
            // Rates above 1 are read as percentages, so 8.25 becomes 0.0825 while 0.0825 is kept
            // as is. A rate of exactly 1 is left unchanged.
            taxRate = taxRate > 1 ? taxRate / 100 : taxRate;

            // 🔹 Single query to fetch ALL parts in one round trip
            List<Parts> dbParts;
            {
                // The ID list feeds Contains, so the query returns each matching part once even if
                // partsToAdd repeats an ID.
                var partIds = partsToAdd.Select(p => p.ID).ToList();
                dbParts = await _context.Parts
                    .AsNoTracking()
                    .Include(p => p.PartPicture)
                    .DefaultIfEmpty()
                    .Where(p => partIds.Contains(p.PartId))
                    .ToListAsync();
            }

            // 🔹 Batch-load drop downs in one query
            Dictionary<string, short> prodMap;
            // These three maps share the same keys, the trimmed Parts Categories item text, and
            // differ only in which flag they hold.
            Dictionary<string, short> partCatMapAdjust;
            Dictionary<string, short> partCatMapGST;
            Dictionary<string, short> partCatMapPST;
            {
                // Only active entries of the given corporate division from the two named parent
                // lists are read. Null flags are read as 0 so every map value is a plain short.
                var ddData = await _context.DropDownListItems
                    .AsNoTracking()
                    .Where(d =>
                        (d.ParentList.DropDownListText.Trim() == "Product Types"
                         || d.ParentList.DropDownListText.Trim() == "Parts Categories")
                        && d.CorporateDivisionDropDown.CorporateDivisionId == corpDivId
                        && d.CorporateDivisionDropDown.Active == 1)
                    .Select(d => new
                    {
                        d.ParentList.DropDownListText,
                        Item = d.DropDownListItemText.Trim(),
                        Comm = d.CorporateDivisionDropDown.Commissionable ?? (short)0,
                        Adj = d.CorporateDivisionDropDown.Adjustable ?? (short)0,
                        GST = d.CorporateDivisionDropDown.Gst ?? (short)0,
                        PST = d.CorporateDivisionDropDown.Pst ?? (short)0
                    })
                    .ToListAsync();

                // Distinct only merges rows that are equal in every field. The same item text with
                // differing flags would leave two rows and make ToDictionary throw on the
                // duplicate key.
                prodMap = ddData.Where(x => x.DropDownListText.Trim() == "Product Types")
                    .Distinct().ToDictionary(x => x.Item, x => x.Comm);

                // The filtered list is materialised once so the three category maps below are
                // built from the same rows.
                var partCatList = ddData.Where(x => x.DropDownListText.Trim() == "Parts Categories")
                    .Distinct().ToList();
                partCatMapAdjust = partCatList.ToDictionary(x => x.Item, x => x.Adj);
                partCatMapGST = partCatList.ToDictionary(x => x.Item, x => x.GST);
                partCatMapPST = partCatList.ToDictionary(x => x.Item, x => x.PST);
            }

            // 🔹 Batch-load taxable data once
            Dictionary<string, short> taxableMap;
            {
                // Rows are filtered by state, and when a category has several distinct Taxable
                // values the first one in the group wins.
                taxableMap = (await _context.TaxableByCategoryAndState
                    .AsNoTracking()
                    .Where(t => t.State == state)
                    .Select(t => new { t.PartsCategory, t.Taxable })
                    .Distinct()
                    .ToListAsync())
                    .GroupBy(t => t.PartsCategory)
                    .ToDictionary(g => g.Key, g => g.First().Taxable);
            }

            // 🔹 Build per-part lookup dictionaries
            var partPricingData = partsToAdd.GroupBy(p => p.ID)
                .ToDictionary(grp => grp.Key, grp => grp.First().QuantityToAdd);

            // Like the quantity map above, this and the following maps key the caller's options by
            // part ID, and the first entry for a repeated ID decides the value.
            var autoPartMap = partsToAdd
                .GroupBy(p => p.ID)
                .ToDictionary(
                    grp => grp.Key,
                    grp => grp.First().AutoPartIDToAdd);

            var assocPartMap = partsToAdd
                .GroupBy(p => p.ID)
                .ToDictionary(
                    grp => grp.Key,
                    grp => grp.First().AssociatedPartID);

            var kitMap = partsToAdd
                .GroupBy(p => p.ID)
                .ToDictionary(
                    grp => grp.Key,
                    grp => grp.First().KitID);

            var invFlagMap = partsToAdd
                .GroupBy(p => p.ID)
                .ToDictionary(
                    grp => grp.Key,
                    grp => grp.First().FromInventory);

            var invWarehouseMap = partsToAdd
                .GroupBy(p => p.ID)
                .ToDictionary(
                    grp => grp.Key,
                    grp => grp.First().InventoryWarehouseID);

            // 🔹 Build ALL items in memory (no queries)
            var projectItems = new List<ProjectBomitems>(dbParts.Count);

            foreach (var p in dbParts)
            {
                // Missing keys fall back to neutral defaults: quantity 0, no auto or associated
                // part, not a kit, not from inventory, and warehouse 0.
                decimal qtyNeededt = partPricingData.TryGetValue(p.PartId, out var q) ? q : 0;

                // Category and product type are trimmed before lookup to match the trimmed keys,
                // and a null value is looked up as an empty string. An unmatched category yields
                // 0.
                short cat = taxableMap.TryGetValue(p.PartsCategory?.Trim() ?? "", out var c) ? c : (short)0;
                short catAdj = partCatMapAdjust.TryGetValue(p.PartsCategory?.Trim() ?? "", out var a) ? a : (short)0;
                short prodT = prodMap.TryGetValue(p.ProductType?.Trim() ?? "", out var pt) ? pt : (short)0;

                var autoPartId = autoPartMap.TryGetValue(p.PartId, out var ap) ? ap : (int?)null;
                var assocPartId = assocPartMap.TryGetValue(p.PartId, out var aa) ? aa : (int?)null;
                int isKit = kitMap.TryGetValue(p.PartId, out var k) ? k : 0;
                bool fromInv = invFlagMap.TryGetValue(p.PartId, out var fi) ? fi : false;
                int invWhId = invWarehouseMap.TryGetValue(p.PartId, out var iw) ? iw : 0;

                // CustomerDiscount uses the caller's CustDisc only when it is positive, otherwise
                // the part's standard discount. BaseQty divides quantity by the multiply factor:
                // for example 12 with factor 4 gives 3, and a factor of 0 or less gives 0 instead
                // of dividing.
                var projectItem = new ProjectBomitems
                {
                    PartId = p.PartId,
                    CompanyId = p.CompanyId,
                    PartNumber = p.MfgpartNum,
                    InternalPartNumber = p.PartNumber,
                    Description = p.Description,
                    Qty2 = Convert.ToDouble(qtyNeededt),
                    UnitofMeasure = p.UnitofMeasure?.Trim(),
                    WeightEach = p.Weight,
                    Discount = p.Stddiscount,
                    CostEach = p.Cost ?? 0,
                    ListEach = p.List,
                    Gsa = p.Gsa,
                    ProductType = p.ProductType?.Trim(),
                    ProductCategory = p.ProductCategory?.Trim() ?? string.Empty,
                    PartsCategory = p.PartsCategory?.Trim(),
                    ProjectPhaseId = phaseId,
                    ProjectOptionId = optionId,
                    ProjectBomid = bomId,
                    ManHours = p.Manhours,
                    Cubes = p.Cubes,
                    QtyMultiplyFactor = p.QtyMultiplyFactor,
                    VendorRef = p.VendorRef,
                    Mfgcode = p.Mfgcode,
                    LineError = false,
                    Priority = curPriority,
                    Commissionable = prodT,
                    BaseQty = p.QtyMultiplyFactor > 0
                        ? Convert.ToDouble(qtyNeededt) / p.QtyMultiplyFactor
                        : 0,
                    Adjustable = catAdj,
                    Markup = p.Stdmarkup,
                    ProfitMargin = p.Stdprofit,
                    CustomerDiscount = CustDisc.HasValue && CustDisc > 0
                        ? CustDisc.GetValueOrDefault()
                        : (decimal)p.Stddiscount,
                    AutoPartId = autoPartId,
                    AssociatedPartId = assocPartId,
                    ShowOnQuote = 1,
                    SquareFoot = p.SquareFoot,
                    SquareFootAdd = p.SquareFootAdd,
                    LinealFoot = p.LinealFoot,
                    LinealFootAdd = p.LinealFootAdd,
                    FromInventory = fromInv,
                    InvWarehouseId = invWhId > 0 ? invWhId : (int?)null,
                };

                // The small picture comes from the Include above, so no extra query is made.
                if (p.PartPicture?.PartPictureSmall != null)
                    projectItem.Picture = p.PartPicture.PartPictureSmall;

                projectItem.TotalCost = Convert.ToDouble(qtyNeededt * p.Cost);
                projectItem.TotalList = Convert.ToDouble(qtyNeededt * p.List);
                projectItem.TotalWeight = projectItem.Qty2 * p.Weight;

                // Qty is only filled for kit lines; other lines keep the default.
                if (isKit > 0)
                {
                    projectItem.Qty = Convert.ToDouble(qtyNeededt);
                }

                // For set-price parts, the rounded customer price is used directly and the
                // discount is recomputed as the implied discount off list. For example, list 100
                // and price 80 gives 0.20. With a list of 0 the discount becomes 0, and Profit is
                // not set in this branch.
                if (p.UseSetPrice == 1)
                {
                    projectItem.PriceEa = Math.Round(p.CustomerPrice, 2);
                    projectItem.TaxedTotal = Math.Round((projectItem.PriceEa ?? 0) * qtyNeededt, 2);
                    projectItem.CustomerDiscount = p.List != 0
                        ? Math.Round(1 - (Math.Round(p.CustomerPrice, 2) / p.List), 2)
                        : p.List;
                }
                else
                {
                    decimal priceEa = 0;
                    // Markup: cost 50 with markup 0.25 gives 62.50. Discount From List: list 100
                    // with discount 0.15 gives 85.00. Any other pricing type leaves the price at 0
                    // before ApplyPricingByPriceType runs.
                    switch (pricingType)
                    {
                        case "Markup":
                            priceEa = Math.Round(
                                projectItem.CostEach + (projectItem.CostEach * Convert.ToDecimal(projectItem.Markup)),
                                2);
                            break;
                        case "Discount From List":
                            priceEa = Math.Round(
                                (Convert.ToDecimal(projectItem.ListEach)) -
                                Convert.ToDecimal(projectItem.ListEach) * projectItem.CustomerDiscount,
                                2);
                            break;
                    }
                    projectItem.PriceEa = priceEa;
                    projectItem.TaxedTotal = Math.Round(priceEa * qtyNeededt, 2);
                    // Profit is the rounded extended price minus TotalCost, so a null part cost
                    // counts as zero cost here.
                    projectItem.Profit = Math.Round(
                        (projectItem.TaxedTotal ?? 0) - Convert.ToDecimal(projectItem.TotalCost),
                        2);
                }

                // This runs after the base price and totals are set and before taxes, so the tax
                // helpers see whatever values it leaves.
                ApplyPricingByPriceType(
                    projectItem,
                    pricingType,
                    Globals.LoggedInUser.FullName,
                    cadTax,
                    0.0M);

                // Taxable holds the state-table flag, not the drop-down GST or PST flags, and the
                // same value is also passed to both tax helpers.
                projectItem.Taxable = cat;

                // The US helper gets the normalised rate and whether a set price was used. The
                // Canadian helper gets the profile and the per-category GST and PST maps instead.
                if (!cadTax)
                {
                    ApplyUSTaxesPerPart(
                        projectItem,
                        Convert.ToDecimal(taxRate),
                        pricingType,
                        cat,
                        p.UseSetPrice == 1);
                }
                else
                {
                    ApplyCanadianTaxesPerPart(
                        projectItem,
                        cadTaxProfile,
                        partCatMapGST,
                        partCatMapPST,
                        cat);
                }

                // Quantity is rounded to two decimals and list to whole numbers in the import
                // record; discounts keep their stored fractional values.
                projectItem.SIFPart = new sifPartImportID
                {
                    TempQQID = 0,
                    UserID = _context.CurrentUserID,
                    PN = projectItem.PartNumber,
                    PD = projectItem.Description,
                    MC = projectItem.Mfgcode,
                    PL = Math.Round(projectItem.ListEach, 0).ToString(),
                    QT = Math.Round(projectItem.Qty2, 2).ToString(),
                    S_ = (projectItem.Discount ?? 0).ToString(),
                    P_ = projectItem.CustomerDiscount.ToString(),
                    GC = projectItem.VendorRef,
                    Priority = projectItem.Priority
                };

                // Priority is a local copy, so each following item gets the next value and the
                // caller's value is not changed.
                curPriority++;
                projectItems.Add(projectItem);
            }

            // 🔹 Insert all items at once
            _context.ProjectBomitems.AddRange(projectItems);
            // All new items are written with a single save call after the loop, so nothing from
            // this batch is saved before every item has been built.
            await _context.SaveChangesAsync();

            var aeList = new List<EMPart>();
            // Results follow the order of the built items, which is the query's row order rather
            // than the order of partsToAdd.
            foreach (var pb in projectItems)
            {
                var base_ = EMPart.ConvertBaseProperties(pb);
                aeList.Add(base_);
            }
            return aeList;
        }
    }
}
