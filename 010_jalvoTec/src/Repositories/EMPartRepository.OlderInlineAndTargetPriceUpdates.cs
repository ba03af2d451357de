/*
 * Applies bulk edits to project BOM items loaded by id, then writes change-history rows and saves
 * them through the shared context. The inline path puts one string into a single column on every
 * loaded item. It looks up each item's parent BOM, phase and option once through
 * GetParentInfoForHistoryMapping, and stamps audit fields before MapPartToChangeHistory builds the
 * history rows, which are saved in one call. The target-price path applies one pricing operation
 * per item, chosen by updateType, recalculates sell totals through CalculateTotalSell, adds a
 * history row through CreatePartChangeHistory and saves after each item. It returns a snapshot of
 * each item's pricing fields.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMPartRepository : IEMPartRepository, IEMObjectRepository<EMPart>
    {
        /// <summary>
        /// Ids with no matching row are skipped, and an empty set loads nothing, though
        /// SaveChangesAsync still runs. A field name not handled by the switch changes no column
        /// but still stamps audit fields and writes history for every loaded item, with
        /// ChangedToValue set to value and ChangedFromValue left as loaded.
        /// </summary>
        public async Task BulkInlineUpdateEMPartsAsync(
HashSet<int> partIds,
string field,
string value)
        {
            // 1. Load parts
            var parts = await _context.ProjectBomitems
                .Where(p => partIds.Contains(p.BomitemId))
                .ToListAsync();

            // 2. Create BOM id → parent map only ONCE

            var bomIdSet = parts.Select(p => p.ProjectBomid).Distinct().ToHashSet();
            // The parent lookup runs once for the distinct BOM ids, not once per item.
            var parentMap = await GetParentInfoForHistoryMapping(bomIdSet);

            // 3. Update all parts
            switch (field)
            {
                // Each case saves the previous value in ChangedFromValue before overwriting it, so
                // the history row built later carries both old and new values; ChangeColumnCaption
                // holds the display label.
                case "ProductType":
                    foreach (var bp in parts)
                    {
                        bp.ChangedFromValue = bp.ProductType;
                        bp.ProductType = value;
                        bp.ChangeColumnCaption = "Product Type";
                    }
                    break;
                case "PartsCategory":
                    foreach (var bp in parts)
                    {
                        bp.ChangedFromValue = bp.PartsCategory;
                        bp.PartsCategory = value;
                        bp.ChangeColumnCaption = "Parts Category";
                    }
                    break;
                case "ProductCategory":
                    foreach (var bp in parts)
                    {
                        bp.ChangedFromValue = bp.ProductCategory;
                        bp.ProductCategory = value;
                        bp.ChangeColumnCaption = "Product Category";
                    }
                    break;
                case "UnitOfMeasure":
                    foreach (var bp in parts)
                    {
                        bp.ChangedFromValue = bp.UnitofMeasure;
                        bp.UnitofMeasure = value;
                        bp.ChangeColumnCaption = "Unit Of Measure";
                    }
                    break;
                case "ContractNumber":
                    foreach (var bp in parts)
                    {
                        bp.ChangedFromValue = bp.ContractNumber;
                        bp.ContractNumber = value;
                        bp.ChangeColumnCaption = "Contract Number";
                    }
                    break;
                // Vendor is stored as the integer CompanyId. If value does not parse as an int, no
                // item changes here, but the audit fields and history with ChangedToValue = value
                // are still written below.
                case "Vendor":
                    if (int.TryParse(value, out var intVal))
                    {
                        foreach (var bp in parts)
                        {
                            bp.ChangedFromValue = bp.CompanyId?.ToString();
                            bp.CompanyId = intVal;
                            bp.ChangeColumnCaption = "Vendor";
                        }
                    }
                    break;
            }

            var history = new List<ProjectBOMItemChangesHistory>();
            foreach (var p in parts)
            {
                // A BOM id missing from the map yields null, so the history name fields below
                // become null instead of throwing.
                var bomObj = parentMap.TryGetValue(p.ProjectBomid, out var found) ? found : null;

                // Audit fields are set on the item before MapPartToChangeHistory is called with
                // it. ModifiedDate uses local time here, while the price path uses UtcNow.
                p.LastModification = $"{field} Changed";
                p.ModifiedBy = Globals.LoggedInUser.FullName;
                p.ModifiedDate = DateTime.Now;
                p.ChangeColumnKey = field;
                // Only Vendor is tagged as int; every other field is tagged string.
                p.ChangeColumnDataType = field == "Vendor" ? "int" : "string";
                p.ChangedToValue = value;

                var hist = MapPartToChangeHistory(p, isAdd: true);

                // Always set ProjectId from parent (even if null)
                hist.ProjectId = bomObj?.ParentOption?.ProjectId;
                // Names are trimmed; a missing parent or a missing name leaves them null.
                hist.BOMName = bomObj?.Bomname?.Trim();
                hist.PhaseName = bomObj?.ParentPhase?.PhaseName?.Trim();
                hist.OptionName = bomObj?.ParentOption?.OptionName?.Trim();
                history.Add(hist);
            }

            // One SaveChangesAsync call writes all history rows together with the pending item
            // edits.
            _context.ProjectBOMItemChangesHistory.AddRange(history);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// updateType selects which blocks run. decimalValue is read by most operations,
        /// pricingType, intValue and textValue serve only their own operation, and cadTax picks the
        /// multiplier used when SetPrice is rederived. The returned list has one entry per loaded
        /// item, in load order.
        /// </summary>
        public async Task<List<EMPart>> UpdateEMPartTargetPriceDetailsAsync(
 HashSet<int> partIds,
 string updateType,
 decimal decimalValue,
 string pricingType,
 string userFullName,
 bool cadTax,
 string textValue = null,
 int? intValue = null,
 decimal? targetTotalSell = null)
        {
            var records = await _context.ProjectBomitems.Where(p => partIds.Contains(p.BomitemId)).ToListAsync();
            var updatedParts = new List<EMPart>();
            var bomIdSet = records.Select(p => p.ProjectBomid).Distinct().ToHashSet();
            var parentMap = await GetParentInfoForHistoryMapping(bomIdSet);


            // Conversion rates
            decimal usRounding = cadTax ? 1.12m : 1.0m;
            // Only one multiplier is used later, when SetPrice is rounded: usRounding when cadTax
            // is true and caRounding when it is false. The multiplier is therefore 1.12 or 0.892,
            // and the 1.0 values are never applied.
            decimal caRounding = cadTax ? 1.0m : 0.892m;

            foreach (var p in records)
            {
                // A missing markup or markdown counts as 0, so the notes and later arithmetic
                // never see null.
                decimal newMarUp = p.Markup ?? 0;
                decimal newMarDown = p.Markdown ?? 0;
                string priceTypeUpdateNote = "";
                string priceTypeUpdateKey = "";

                // === PriceType update only ===
                if (updateType == "PriceType")
                {
                    p.PricingType = pricingType;
                    priceTypeUpdateNote += $" | New PricingType: {pricingType}";
                    priceTypeUpdateKey = "Pricing Type";
                }

                // === Markup/Markdown updates (supports both together) ===
                if (updateType == "Markup")
                {
                    // Markup adds decimalValue percent of unit plus additional cost to the
                    // existing markup. For example, UnitCost 80, AdditionalCost 20, Markup 5 and
                    // decimalValue 10 give 100 * 10 / 100 + 5 = 15.
                    newMarUp = ((Convert.ToDecimal(p.UnitCost ?? 0) + Convert.ToDecimal(p.AdditionalCost ?? 0))
                        * decimalValue / 100m) + Convert.ToDecimal(p.Markup ?? 0);
                    p.Markup = newMarUp;
                    priceTypeUpdateNote += $" | New Markup: {newMarUp}";
                    priceTypeUpdateKey = "MarkUp";
                }
                else if (updateType == "AddMarkup")
                {
                    // AddMarkup adds decimalValue to the current markup. When MarkupForPercentage
                    // is set, the sum is taken as a percent of NetUnitCost: Markup 10 plus 5 with
                    // NetUnitCost 200 stores 200 * 15 / 100 = 30. The note records the sum, not
                    // the stored amount.
                    newMarUp = Convert.ToDecimal(p.Markup ?? 0) + decimalValue;
                    p.Markup = (p.MarkupForPercentage ?? false)
                        ? (Convert.ToDecimal(p.NetUnitCost ?? 0) * (newMarUp / 100m))
                        : newMarUp;
                    priceTypeUpdateNote += $" | New AddMarkup: {newMarUp}";
                    priceTypeUpdateKey = "MarkUp";
                }

                if (updateType == "Markdown")
                {
                    // Markdown follows the Markup rule, adding a percent of unit plus additional
                    // cost to the existing markdown.
                    newMarDown = ((Convert.ToDecimal(p.UnitCost ?? 0) + Convert.ToDecimal(p.AdditionalCost ?? 0))
                        * decimalValue / 100m) + Convert.ToDecimal(p.Markdown ?? 0);
                    p.Markdown = newMarDown;
                    priceTypeUpdateNote += $" | New Markdown: {newMarDown}";
                    priceTypeUpdateKey = "MarkDown";
                }
                else if (updateType == "AddMarkdown")
                {
                    // AddMarkdown adds decimalValue directly and has no percentage branch.
                    newMarDown = Convert.ToDecimal(p.Markdown ?? 0) + decimalValue;
                    p.Markdown = newMarDown;
                    priceTypeUpdateNote += $" | New AddMarkdown: {newMarDown}";
                    priceTypeUpdateKey = "MarkDown";
                }

                // === DefaultSetPrice: flag only ===
                // === ChangeSetPrice/ChangeSetPriceAll/ChangeSetPriceCAD: update p.SetPrice to value entered ===
                if (updateType == "DefaultSetPrice")
                {
                    // A null Totalsell is first set to 0, so SetPrice is never copied as null.
                    p.Totalsell ??= 0;
                    p.SetPrice = p.Totalsell;  // Sync with existing logic
                    priceTypeUpdateNote += $" | SetPrice default = Totalsell";
                    priceTypeUpdateKey = "";
                }
                else if (updateType == "ChangeSetPrice" || updateType == "ChangeSetPriceAll" || updateType == "ChangeSetPriceCAD")
                {
                    // For the CAD variant, the assignment inside the conditional also stores the
                    // entered amount divided by 0.892 into CadTotalSell, and SetPrice gets the
                    // same quotient; 892 gives 1000 for both. The other variants take decimalValue
                    // as entered.
                    p.SetPrice = updateType == "ChangeSetPriceCAD"
                          ? (p.CadTotalSell = decimalValue / 0.892m)
                          : decimalValue;
                    priceTypeUpdateNote += $" | SetPrice updated to {p.SetPrice}";
                    priceTypeUpdateKey = "";
                }

                // === IsNoCharge toggles ===
                p.ProductType = p.ProductType?.Trim().ToLower() == "labor" ? "Hard Labor" : p.ProductType;
                if (updateType == "SetNoCharge")
                {
                    // Only inventory and hard labor items are forced to no-charge; other types
                    // keep their current IsNoCharge. The history key is set only when the result
                    // is true.
                    p.IsNoCharge = ((p.ProductType == null || p.ProductType.ToLower() != "inventory") && (p.ProductType == null || p.ProductType.ToLower() != "hard labor"))
                                   ? p.IsNoCharge
                                   : true;
                    priceTypeUpdateNote += $" | IsNoCharge set to {p.IsNoCharge}";
                    if (p.IsNoCharge == true)
                    {
                        priceTypeUpdateKey = "Visibility on BOM";
                    }
                }
                else if (updateType == "UnsetNoCharge")
                {
                    // UnsetNoCharge clears the flag for every product type, unlike SetNoCharge.
                    p.IsNoCharge = false;
                    priceTypeUpdateNote += $" | IsNoCharge set to {p.IsNoCharge}";
                    priceTypeUpdateKey = "Visibility on BOM";
                }

                // === Group Priority ===
                if (updateType == "GroupPriority")
                {
                    // A null intValue clears the group priority.
                    p.GroupPriority = intValue;
                    priceTypeUpdateNote += $" | GroupPriority set to {intValue}";
                    priceTypeUpdateKey = "Group Priority";
                }

                // === AdjustOption ===
                if (updateType == "AdjustOption")
                {
                    // A null textValue clears the adjust option.
                    p.AdjustOption = textValue;
                    priceTypeUpdateNote += $" | AdjustOption set to {textValue}";
                    priceTypeUpdateKey = "Adjust Option";
                }

                // === TargetTotalSell ===
                if (updateType == "TargetTotalSell")
                {
                    // A null NetUnitCost or Quantity makes this total null, which fails the > 0
                    // check below and falls through to the plain percentage branch.
                    var totalCostValue = p.NetUnitCost * p.Quantity;

                    // For labor or inventory types, a zero cost is raised to 1, so the markup
                    // branch computes decimalValue percent of 1.
                    if (!string.IsNullOrEmpty(p.ProductType) &&
                        (p.ProductType.ToLower().Trim() == "labor" || p.ProductType.ToLower().Trim() == "inventory"))
                    {
                        if (totalCostValue == 0)
                        {
                            totalCostValue = 1;
                        }
                    }

                    // The pricing type decides how decimalValue becomes Markup; every matched case
                    // also sets SetPrice to decimalValue, and an unmatched or null type changes
                    // neither. For a non-percentage markup with cost 50 and quantity 4,
                    // decimalValue 25 gives Markup 200 * 25 / 100 = 50.
                    switch (p.PricingType?.ToLower() ?? "")
                    {
                        case "markup":
                        case "markup new":
                            {
                                bool markupForPercentage = p.MarkupForPercentage ?? false;
                                if (markupForPercentage)
                                {
                                    p.Markup = p.NetUnitCost * (decimalValue / 100m);
                                }
                                else
                                {
                                    if (totalCostValue > 0)
                                    {
                                        p.Markup = totalCostValue * (decimalValue / 100m);
                                    }
                                    else
                                    {
                                        p.Markup = decimalValue / 100m;
                                    }
                                }
                                p.SetPrice = decimalValue;
                                break;
                            }
                        // fixed uses decimalValue as the markup amount itself, while discount and
                        // additional cost store it divided by 100, so 15 becomes 0.15.
                        case "fixed":
                            {
                                p.Markup = decimalValue;
                                p.SetPrice = decimalValue;
                                break;
                            }
                        case "discount":
                        case "additional cost":
                            {
                                p.Markup = decimalValue / 100m;
                                p.SetPrice = decimalValue;
                                break;
                            }
                    }
                    priceTypeUpdateNote += $" | TargetTotalSell updated";
                    // The key is cleared when the new SetPrice equals the stored Totalsell, which
                    // has not yet been recalculated at this point.
                    priceTypeUpdateKey = p.SetPrice == p.Totalsell ? "" : "Total Sell";
                }

                // === Ensure totalSell is recalculated if needed ===
                UnitCostCalculationResult resultTotal = null;
                decimal flagValue = decimalValue;
                if (updateType == "MarkupForPercentage" || updateType == "SetMarkupForPercentage")
                {
                    // When a BOM reference is present, the id text is split on dots and matched
                    // against model numbers so cost can be recalculated for that model. Any
                    // exception, including no matching model, leaves resultTotal null.
                    bool hasBOM = p.ProjectBomid != null || (p.BomitemId != null && p.BomitemId != 0) || p.BomitemId.ToString().StartsWith("1") || p.BomitemId.ToString().StartsWith("2");
                    Model model = null;
                    if (hasBOM)
                    {
                        try
                        {
                            string[] tempArray = p.BomitemId.ToString().Split('.');
                            model = _context.Models.Where(m => tempArray.Contains(m.ModelNumber)).FirstOrDefault();
                            resultTotal = CalculateTotalSell(p, d => none(), model.ModelNumber);
                        }
                        catch
                        {
                            hasBOM = false;
                        }
                    }
                    
                    // For "MarkupForPercentage", the flag value is taken from intValue (0 when
                    // null). The checks below then treat 1 as "on".
                    flagValue = updateType == "MarkupForPercentage" ? intValue ?? 0 : decimalValue;

                }

                // For the two percentage updates, the net cost comes from the model recalculation
                // when that succeeded; otherwise the stored NetUnitCost is used.
                decimal? netUnitCostValue = updateType == "MarkupForPercentage" || updateType == "SetMarkupForPercentage" ? (resultTotal?.NetUnitCost ?? p.NetUnitCost) : p.NetUnitCost;



                if (updateType == "MarkupForPercentage")
                {
                    // intValue 1 turns the flag on, and the markup becomes decimalValue percent of
                    // the net cost, so 250 at 8 gives 20. Any other value turns it off and, unless
                    // UnitCost is 0, stores decimalValue as a flat markup.
                    p.MarkupForPercentage = flagValue == 1 ? true : false;

                    if (p.MarkupForPercentage == true)
                    {
                        p.Markup = netUnitCostValue * (decimalValue / 100m);
                    }
                    else
                    {
                        p.Markup = p.UnitCost == 0 ? p.Markup : decimalValue;

                    }

                    priceTypeUpdateNote += $" |Set Markup for Percentage To {(p.MarkupForPercentage == true ? "Yes" : "No")}";
                    priceTypeUpdateKey = "";
                }
                else if (updateType == "SetMarkupForPercentage")
                {
                    // Here decimalValue serves as both the flag and the percentage, so turning the
                    // flag on with 1 sets Markup to 1 percent of the net cost. Turning it off
                    // leaves Markup unchanged.
                    p.SetMarkupForPercentage = decimalValue == 1 ? true : false;
                    if (p.SetMarkupForPercentage == true)
                    {
                        p.Markup = netUnitCostValue * (decimalValue / 100m);
                    }
                    
                    priceTypeUpdateNote += $" | Set SetMarkupForPercentage to {(p.SetMarkupForPercentage == true ? "Yes" : "No")}";
                    priceTypeUpdateKey = "";
                }



                if (updateType == "ChangeSetPrice" || updateType == "ChangeSetPriceAll" || updateType == "ChangeSetPriceCAD")
                {
                    p.SetPrice = updateType == "ChangeSetPriceCAD"
                      ? (p.CadTotalSell = decimalValue / 0.892m)
                      : decimalValue;
                    priceTypeUpdateNote += $" | SetPrice updated to {p.SetPrice}";
                    priceTypeUpdateKey = "";
                }
                // Audit fields use the caller-supplied name and UTC time.
                p.ModifiedBy = userFullName;
                p.ModifiedDate = DateTime.UtcNow;
                p.LastModification = "Price Item Updated";
                // Step 2: Recalculate TotalSell after markup or Fixed change

                var result = CalculateTotalSell(p, d => none());

               


                // CalculateTotalSell works from the edited fields. A zero result keeps the stored
                // Totalsell instead of clearing it.
                p.Totalsell = result.TotalSell == 0 ? p.Totalsell: result.TotalSell;
                // A zero CAD total falls back to the USD Totalsell just set, so the CAD column is
                // never left at zero when a USD total exists. A CAD set-price change keeps the
                // CAD total computed from the entered amount.
                p.CadTotalSell = updateType == "ChangeSetPriceCAD" ? p.CadTotalSell : (result.CadTotalSell == 0 ? p.Totalsell : result.CadTotalSell);


                // Only these update types rederive SetPrice, as Totalsell times the chosen
                // multiplier passed to ApplyRounding. Totalsell 100 passes 112 when cadTax is true
                // and 89.2 when false; a null Totalsell passes 0.
                if (updateType == "Discount" || updateType == "AddMarkup" || updateType == "Markup" || updateType == "AddMarkdown" || updateType == "Markdown")
                {
                        p.SetPrice = ApplyRounding(p.Totalsell * (cadTax ? usRounding : caRounding) ?? 0);
                }
                // The snapshot holds the values after this update has been applied, and only these
                // pricing fields are filled.
                EMPart old = new EMPart
                {
                    Markup = p.Markup,
                    Markdown = p.Markdown,
                    SetPrice = p.SetPrice,
                    IsNoCharge = p.IsNoCharge,
                    GroupPriority = p.GroupPriority,
                    AdjustOption = p.AdjustOption,
                    MarkupForPercentage = p.MarkupForPercentage,
                    SetMarkupForPercentage = p.SetMarkupForPercentage,
                    PricingType = p.PricingType,
                    Totalsell = p.Totalsell,
                    CadTotalSell = p.CadTotalSell,
                };
                updatedParts.Add(old);
                // History is written for any non-null updateType, including updates whose key is
                // empty.
                if (updateType != null)
                    {
                        var history = CreatePartChangeHistory(p, priceTypeUpdateKey?.Trim());
                        _context.ProjectBOMItemChangesHistory.Add(history);
                    }


                // Each item is marked updated and saved on its own, so a failure partway through
                // leaves earlier items and their history already committed.
                _context.ProjectBomitems.Update(p);
                await _context.SaveChangesAsync();
            }

            return updatedParts;
        }
    }
}
