/*
 * Applies one tax rate across a project's BOM items. It first loads the items, then the parent BOM
 * details and the category and state tax lookups, each once before the loop. Each item is stamped
 * with tax-rate change fields, copied into a history row and given US or Canadian taxes. The items
 * come from a tracking query, so the final SaveChangesAsync stores their edits together with the
 * new history rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMPartRepository : IEMPartRepository, IEMObjectRepository<EMPart>
    {
        /// <summary>
        /// Saves a new tax rate for every part in a project section and records a change-history entry per part.
        /// </summary>
        /// <remarks>
        /// Normalises percentage-style rates (>1) to a 0-1 fraction,
        /// then writes the rate, tax flags and change-history rows per part and re-applies per-part taxes.
        /// </remarks>
        public async Task<List<EMPart>> SaveProjectTaxRateChange(int projectId, int cDivID, string state, decimal taxRate, bool updateOrdered, bool cadTax, string pricingType, EMCanadianTaxProfile cadTaxProfile)
        {
            // Some callers pass the rate as a whole percentage (e.g. 8 = 8%). Normalise to 0-1 fraction.
            if (taxRate > 1) taxRate = taxRate / 100m;

            List<ProjectBomitems> bomParts = new List<ProjectBomitems>();
            // When updateOrdered is false, items already linked to an order (ProjectOrderId set)
            // are left out.
            if (updateOrdered)

            {
                bomParts = await _context.ProjectBomitems
                                         .Where(i => i.ParentOption.ProjectId == projectId)
                                         .ToListAsync();
            }
            else
            {
                bomParts = await _context.ProjectBomitems
                                         .Where(i => i.ParentOption.ProjectId == projectId && i.ProjectOrderId == null)
                                         .ToListAsync();
            }

            // Distinct BOM ids let the parent lookup fetch each BOM's phase and option once,
            // however many items share it.
            var bomIds = bomParts
                .Select(p => p.ProjectBomid)
                .Distinct()
                .ToHashSet();

            var bomParents = await GetParentInfoForHistoryMapping(bomIds);

            var historyRows = new List<ProjectBOMItemChangesHistory>();

            // Gets the GST and PST for each part category in this corporate division, with a null
            // GST or PST read as 0.
            var catTaxDict = await (from d in _context.DropDownListItems.AsNoTracking()
                                    where d.ParentList.DropDownListText.Trim() == "Parts Categories"
                                       && d.CorporateDivisionDropDown.CorporateDivisionId == cDivID
                                    select new
                                    {
                                        Key = d.DropDownListItemText.Trim(), // keep EF-friendly projection
                                        GST = d.CorporateDivisionDropDown.Gst ?? 0,
                                        PST = d.CorporateDivisionDropDown.Pst ?? 0
                                    })
                                   .Distinct()
                                   .ToListAsync();

            // Distinct merges only rows that match in full, so ToDictionary throws if one category
            // text still has two different GST/PST pairs.
            var dictCatByGst = catTaxDict.ToDictionary(x => x.Key, x => x.GST);
            var dictCatByPst = catTaxDict.ToDictionary(x => x.Key, x => x.PST);

            // ToDictionaryAsync throws if the state has two rows for the same PartsCategory.
            var stateTaxDict = await _context.TaxableByCategoryAndState
                                             .AsNoTracking()
                                             .Where(t => t.State == state)
                                             .ToDictionaryAsync(t => t.PartsCategory, t => t.Taxable);

            var eMParts = new List<EMPart>();
            foreach (var item in bomParts)
            {
                // The category is trimmed before lookup. A null category or one missing from the
                // state table leaves taxable at 0.
                stateTaxDict.TryGetValue(item.PartsCategory?.Trim() ?? string.Empty, out short taxable);

                // If no parent BOM is found, bomInfo is null and the project, BOM, phase and
                // option names on the history row stay null.
                var bomInfo = bomParents.TryGetValue(item.ProjectBomid, out var b) ? b : null;

                // Setting tax fields and tax info of data
                item.ChangedFromValue = item.TaxRate.ToString();
                item.ChangeColumnCaption = "Tax Rate";
                item.LastModification = "Tax Rate Changed on Entire Project";
                item.ChangeColumnKey = "TaxRate";
                item.ChangeColumnDataType = "decimal";
                // The recorded new value is the normalised fraction, so an input of 8 is written
                // as "0.08".
                item.ChangedToValue = taxRate.ToString();
                item.ModifiedBy = Globals.LoggedInUser.FullName;
                item.ModifiedDate = DateTime.Now;

                // The change fields set above are all assigned before the item is mapped to its
                // history row.
                var hist = MapPartToChangeHistory(item, false);

                hist.ProjectId = bomInfo?.ParentOption?.ProjectId;
                hist.BOMName = bomInfo?.Bomname?.Trim();
                hist.PhaseName = bomInfo?.ParentPhase?.PhaseName?.Trim();
                hist.OptionName = bomInfo?.ParentOption?.OptionName?.Trim();

                historyRows.Add(hist);

                // Apply per-part taxes and collect
                if (!cadTax)
                {
                    // Only the US path writes the state taxable flag onto the item; the Canadian
                    // path only passes it on.
                    item.Taxable = taxable;
                    ApplyUSTaxesPerPart(item, taxRate, pricingType, taxable,false);
                }
                else
                {
                    // Canadian taxes do not use taxRate or pricingType. They use the profile and
                    // the division's per-category GST/PST maps.
                    ApplyCanadianTaxesPerPart(item, cadTaxProfile, dictCatByGst, dictCatByPst, taxable);
                }

                // The item is converted after its taxes are applied, so the returned parts carry
                // the updated values.
                eMParts.Add(EMPart.ConvertBaseProperties(item));
            }

            // A single SaveChangesAsync stores the history rows and the edits to the tracked items
            // together.
            _context.ProjectBOMItemChangesHistory.AddRange(historyRows);
            await _context.SaveChangesAsync();

            return eMParts;
        }
    }
}
