/*
 * Handles bulk edits and tax repricing for BOM line items through the shared EF Core context. Most
 * public methods load ProjectBomitems rows by id, change fields in memory, and persist everything
 * with one SaveChangesAsync at the end, so a call's changes are written together. The bulk edit
 * methods stamp each row with the change being made and build one ProjectBOMItemChangesHistory row
 * per part, using the parent BOM, phase and option looked up by ProjectBomid. The tax path chooses
 * between Canadian GST/PST, state-driven sell tax and US pricing-type rules. The static helpers
 * change only the part passed in, so they can be called without the context.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMPartRepository : IEMPartRepository
    {
        /// <summary>
        /// For HideOptions each row's flag is set to 1 or 0 from value, and ChangedToValue
        /// records value. For LineError, value is assigned
        /// directly. Any other field name changes no data but still stamps the rows and writes
        /// history.
        /// </summary>
        public async Task BulkUpdateBoolValuesAsync(HashSet<int> partIds, string field, bool value)
        {
            // Ids with no matching row are simply absent from parts, so the updates and history
            // cover only rows that exist.
            List<ProjectBomitems> parts = await _context.ProjectBomitems.Where(p => partIds.Contains(p.BomitemId)).ToListAsync();
          
            HashSet<int> parentIds = parts.Select(p => p.ProjectBomid).Distinct().ToHashSet();
          
            // Parent BOMs are fetched once for the whole batch and keyed by BOM id, so the history
            // loop below runs no query per part.
            Dictionary<int, ProjectBom> parentInfoLookup = await GetParentInfoForHistoryMapping(parentIds);


            switch (field)
            {
                case "HideOptions":
                    foreach (var part in parts)
                    {
                        // The old value is read before the assignment below so the history shows
                        // before and after; a null HideOptions leaves ChangedFromValue null.
                        part.ChangedFromValue = part.HideOptions?.ToString();
                        part.HideOptions = (short)(value ? 1 : 0);
                        part.ChangeColumnCaption = "Hide Options";
                    }
                    break;
                case "LineError":
                    foreach (var part in parts)
                    {
                        part.ChangedFromValue = part.LineError?.ToString();
                        part.LineError = value;
                        part.ChangeColumnCaption = "Error";
                    }
                    break;
            }

            //Change Column Info
            List<ProjectBOMItemChangesHistory> changeHistory = new List<ProjectBOMItemChangesHistory>();
            foreach (var part in parts)
            {
                // A part whose parent BOM is missing from the lookup still gets a history row,
                // with ProjectId and the three names left null.
                ProjectBom? parentInfo = parentInfoLookup.TryGetValue(part.ProjectBomid, out var item) ? item : null;

                // Stamping happens after the switch so it applies to every part whatever the
                // field; ChangedToValue becomes "True" or "False" through bool.ToString.
                part.LastModification = field + " Changed";
                part.ModifiedBy = Globals.LoggedInUser.FullName;
                part.ModifiedDate = DateTime.Now;

                part.ChangeColumnKey = field;
                part.ChangeColumnDataType = "bool";
                part.ChangedToValue = value.ToString();

                // The Change fields are all set before mapping, so the part passed in already
                // carries the new column key, caption and values.
                ProjectBOMItemChangesHistory changeHistoryInfo = MapPartToChangeHistory(part, true);
                changeHistoryInfo.ProjectId = parentInfo?.ParentOption?.ProjectId;
                changeHistoryInfo.BOMName = parentInfo?.Bomname?.Trim();
                changeHistoryInfo.PhaseName = parentInfo?.ParentPhase?.PhaseName?.Trim();
                changeHistoryInfo.OptionName = parentInfo?.ParentOption?.OptionName?.Trim();
                changeHistory.Add(changeHistoryInfo);
            }

            // History rows and part edits go out in the same SaveChangesAsync, which EF Core runs
            // as one transaction on a relational store.
            _context.ProjectBOMItemChangesHistory.AddRange(changeHistory);
            await _context.SaveChangesAsync();
        }

        public async Task MovePartsToAnotherBOM(HashSet<int> partIds, int bomId, int phaseId, int optId)
        {
            // QuoteItems are loaded with the parts so their BOM, phase and option ids can be moved
            // along with the part.
            List<ProjectBomitems> parts = await _context.ProjectBomitems
                .Include(p => p.QuoteItems)
                .Where(o => partIds.Contains(o.BomitemId))
                .ToListAsync();

            foreach (var part in parts)
            {
                // The three ids are taken as given; nothing here checks that phaseId and optId
                // belong to bomId, so the caller must pass a matching set.
                part.ProjectBomid = bomId;
                part.ProjectPhaseId = phaseId;
                part.ProjectOptionId = optId;

                // Each linked quote item is given the new BOM id in its ProjectBomid field, and
                // the phase and option ids are changed to match the new BOM.
                foreach (var quotePart in part.QuoteItems)
                {
                    quotePart.ProjectBomid = bomId;
                    quotePart.ProjectPhaseId = phaseId;
                    quotePart.ProjectOptionId = optId;
                }
            }

            // The parts are already tracked from the query; UpdateRange marks them and their
            // loaded quote items as modified for the single save.
            _context.ProjectBomitems.UpdateRange(parts);
            await _context.SaveChangesAsync();
        }

     

        public async Task SavePartPrioritiesAsync(IEnumerable<(int BomItemId, short? Priority)> updates)
        {
            // Automatic change detection is switched off so each Attach and Entry call does not
            // rescan the tracker; finally restores the previous setting even if the save throws.
            bool prev = _context.ChangeTracker.AutoDetectChangesEnabled;
            _context.ChangeTracker.AutoDetectChangesEnabled = false;
            try
            {
                foreach (var (bomItemId, priority) in updates)
                {
                    // A stub holding only the key is attached as unchanged and only Priority is
                    // flagged modified, so the UPDATE writes that one column without loading the
                    // row. An id already tracked by this context, or repeated in updates, makes
                    // Attach throw.
                    var bomItem = new ProjectBomitems { BomitemId = bomItemId };
                    _context.Attach(bomItem);
                    _context.Entry(bomItem).Property(x => x.Priority).CurrentValue = priority;
                    _context.Entry(bomItem).Property(x => x.Priority).IsModified = true;
                }

                // All priorities are sent in one save; a null Priority writes NULL.
                await _context.SaveChangesAsync();
            }
            finally
            {
                _context.ChangeTracker.AutoDetectChangesEnabled = prev;
            }
        }

        public async Task<List<EMPart>> UpdateAllItemTaxRatesForProjectAsync(int projectId, decimal taxRate, bool cadTax, string state,  string pricingType, EMCanadianTaxProfile cadTaxProfile, int cDivID, bool updateOrdered)
        {

            // The lookups run one after the other: both use the same _context, which EF Core does
            // not allow to run concurrent operations on one context.
            Dictionary<string, short> gstLookUp = await GetCadTaxableByExpense("GST", cDivID);
            Dictionary<string, short> pstLookUp = await GetCadTaxableByExpense("PST", cDivID);


            // When updateOrdered is false, only items never ordered (Ordered null or 0) are
            // repriced; the parent option's ProjectId limits the set to this project.
            List<ProjectBomitems> impactedItems = await _context.ProjectBomitems
                .Include(p => p.ParentBOM.ParentOption)
                .Include(p => p.ParentBOM.ParentPhase)
                .Where(p => p.ParentBOM.ParentOption.ProjectId == projectId &&
                    (updateOrdered || p.Ordered == null || p.Ordered == 0))
                .ToListAsync();

            if (impactedItems == null)
                return new List<EMPart>();

            foreach (var part in impactedItems)
            {
                // The GST flag only matters for Canadian tax in a state starting with "Ont". A
                // part-level GstoverrideC wins over the category lookup, and a category that is
                // not found counts as not taxable (0). Without Canadian tax it is the part's own
                // Taxable flag.
                short taxable = cadTax && state.StartsWith("Ont")
                    ? (part.GstoverrideC.HasValue
                        ? part.GstoverrideC.Value
                        : gstLookUp.TryGetValue(part.PartsCategory ?? string.Empty, out short val) ? val : (short)0)
                    : cadTax ? (short)0 : part.Taxable ?? 0;

                if (cadTax)
                {
                    // The Canadian helper is given the full lookups and reads each part's GST and
                    // PST flags from them again.
                    ApplyCanadianTaxesPerPart(part, cadTaxProfile, gstLookUp, pstLookUp, taxable);
                    _context.ProjectBomitems.Update(part);
                }
                else
                {
                    // The branch is picked on the trimmed pricingType; a null one falls through to
                    // ApplyUSTaxesPerPart, whose switch then matches no case and changes nothing.
                    string? pt = pricingType?.Trim();

                    if (pt == "Markup" || pt == "Discount From List")
                    {
                        ProjectBom parent = part.ParentBOM;
                        // The parent BOM comes from the Include above, so ParentBOM is already
                        // loaded here.
                        await GetTaxableByState(state, part, cDivID, parent);

                        part.UseTaxRate = 0d;
                        part.UseTax = 0m;
                        // Markup and Discount From List put tax on the sell side only, by the
                        // Taxable flag the state lookup just set. For example, taxable 1, rate
                        // 0.08 and TaxedTotal 100 gives Tax 8.
                        part.TaxRate = part.Taxable.GetValueOrDefault() * (double)taxRate;
                        part.Tax = Convert.ToDecimal(part.TaxRate) * part.TaxedTotal;
                        _context.ProjectBomitems.Update(part);
                    }
                    else
                    {
                        // Here the taxable value computed above is used, which without Canadian
                        // tax is the part's own Taxable flag, or 0 when that is null.
                        ApplyUSTaxesPerPart(part, taxRate, pricingType, taxable);
                        _context.ProjectBomitems.Update(part);
                    }
                }
            }

            // One save covers every impacted item; before it, GetTaxableByState ran one query for
            // each Markup or Discount From List part.
            await _context.SaveChangesAsync();
            // The returned list mirrors impactedItems after repricing, in query order.
            return impactedItems.Select(EMPart.ConvertBaseProperties).ToList();
        }

        // Per parts category of the division, its flag (0 or 1) for the given Canadian tax, "GST" or "PST".
        private async Task<Dictionary<string, short>> GetCadTaxableByExpense(string expense, int cDivID)
        {
            // AsNoTracking keeps these lookup rows out of the change tracker, so the later
            // SaveChangesAsync does not look at them.
            var rows = await _context.DropDownListItems.AsNoTracking()
                .Where(d => d.ParentList.DropDownListText.Trim() == "Parts Categories" && d.CorporateDivisionDropDown.CorporateDivisionId == cDivID)
                .Select(d => new { Key = d.DropDownListItemText.Trim(), d.CorporateDivisionDropDown.Gst, d.CorporateDivisionDropDown.Pst })
                .ToListAsync();
            var lookup = new Dictionary<string, short>();
            // A later row with the same trimmed category text overwrites an earlier one; any
            // expense other than "GST" reads the PST column, and a null flag becomes 0.
            foreach (var row in rows)
                lookup[row.Key] = (expense == "GST" ? row.Gst : row.Pst) ?? 0;
            return lookup;
        }

        // Sets the part's Taxable flag from its parts category's setting for the state; a category
        // the state does not list is not taxable.
        private async Task GetTaxableByState(string state, ProjectBomitems part, int cDivID, ProjectBom parent)
        {
            // Both sides are trimmed so padded category text still matches; a null category
            // searches for the empty string.
            string category = part.PartsCategory?.Trim() ?? string.Empty;
            // FirstOrDefaultAsync takes the first matching row if there are several; the cast to
            // short? makes a missing row come back null so ?? can turn it into 0.
            part.Taxable = await _context.TaxableByCategoryAndState.AsNoTracking()
                .Where(t => t.State == state && t.PartsCategory.Trim() == category)
                .Select(t => (short?)t.Taxable)
                .FirstOrDefaultAsync() ?? 0;
        }

        public static void ApplyCanadianTaxesPerPart(
     ProjectBomitems part,
     jalvoTec.BusinessObjects.EMCanadianTaxProfile cadTaxProfile,
     Dictionary<string, short> gstLookUp,
     Dictionary<string, short> pstLookUp,
     short taxable)
        {
            // Default to 0 if not found
            gstLookUp.TryGetValue(part.PartsCategory ?? string.Empty, out short gstTaxable);
            pstLookUp.TryGetValue(part.PartsCategory ?? string.Empty, out short pstTaxable);

            // Without a profile every GST, PST and sales tax field is zeroed; with one, each rate
            // is the profile rate times the category flag, so a flag of 0 gives a zero rate.
            if (cadTaxProfile != null)
            {
                // Profile rates above 1 are divided by 100 first. For example GST 0.05 and PST
                // 0.08, both flags 1, on TaxedTotal 200 give Gsttax 10, Psttax 16, Tax 26 and
                // TaxRate 0.13.
                part.GsttaxRate = Convert.ToDouble(cadTaxProfile.GST > 1 ? cadTaxProfile.GST / 100 : cadTaxProfile.GST) * gstTaxable;
                part.PsttaxRate = Convert.ToDouble(cadTaxProfile.PST > 1 ? cadTaxProfile.PST / 100 : cadTaxProfile.PST) * pstTaxable;

                part.Gsttax = Convert.ToDouble(part.TaxedTotal) * part.GsttaxRate;
                part.Psttax = Convert.ToDouble(part.TaxedTotal) * part.PsttaxRate;

                part.Tax = Convert.ToDecimal(part.Gsttax + part.Psttax);
                part.TaxRate = part.GsttaxRate.GetValueOrDefault() + part.PsttaxRate.GetValueOrDefault();
            }

            else
            {
                part.Gsttax = 0;
                part.GsttaxRate = 0;
                part.Psttax = 0;
                part.PsttaxRate = 0;
                part.TaxRate = 0;
                part.Tax = 0;
            }

            // Use tax is cleared in both branches, so Canadian pricing carries no cost-side tax
            // here.
            part.UseTax = 0;
            part.UseTaxRate = 0;
        }

        public static void ApplyUSTaxesPerPart(ProjectBomitems part, decimal taxRate, string pricingType, short taxable, bool usePartPrice = false)
        {
            // The taxable flag acts as a multiplier: 0 gives a zero rate for every pricing type,
            // and 1 passes taxRate through.
            double calculatedTaxRate = Convert.ToDouble(taxRate) * taxable;

            switch (pricingType?.Trim())
            {
                // Lump Sum Sale taxes cost only: use tax is added to TotalCost and the sum is
                // grossed up by ProfitMargin. For example TotalCost 100, rate 0.08, taxable 1 and
                // margin 0.25 give UseTax 8 and TaxedTotal 108 / 0.75 = 144.00; with Qty2 4,
                // PriceEa is 36.
                case "Lump Sum Sale":
                    {
                        part.UseTaxRate = calculatedTaxRate;
                        part.UseTax = Convert.ToDecimal(part.TotalCost * calculatedTaxRate);
                        part.TaxRate = 0;
                        part.Tax = 0;

                        // When usePartPrice is true the existing TaxedTotal and PriceEa are kept
                        // and only the tax fields change; a zero Qty2 gives PriceEa 0 instead of
                        // dividing.
                        if (!usePartPrice)
                        {
                            part.TaxedTotal = Math.Round((Convert.ToDecimal(part.TotalCost.GetValueOrDefault()) + part.UseTax).GetValueOrDefault() / (1 - Convert.ToDecimal(part.ProfitMargin)), 2, MidpointRounding.AwayFromZero);
                            part.PriceEa = part.Qty2 != 0 ? part.TaxedTotal / Convert.ToDecimal(part.Qty2) : 0;
                        }
                        break;
                    }

                // This type charges both use tax on cost and sales tax on the result: with the
                // numbers above, Tax is 144 × 0.08 = 11.52 on top of UseTax 8.
                case "Lump Sum Sale + Tax":
                    {
                        part.UseTaxRate = calculatedTaxRate;
                        part.UseTax = Convert.ToDecimal(part.TotalCost * calculatedTaxRate);

                        if (!usePartPrice)
                        {
                            part.TaxedTotal = Math.Round((Convert.ToDecimal(part.TotalCost.GetValueOrDefault()) + part.UseTax).GetValueOrDefault() / (1 - Convert.ToDecimal(part.ProfitMargin)), 2, MidpointRounding.AwayFromZero);
                            part.PriceEa = part.Qty2 != 0 ? part.TaxedTotal / Convert.ToDecimal(part.Qty2) : 0;
                        }

                        part.TaxRate = calculatedTaxRate;
                        // Tax is taken from TaxedTotal as it stands after the optional recompute
                        // above, so that recompute has to run first.
                        part.Tax = Convert.ToDecimal(part.TaxedTotal * taxRate * taxable);
                        break;
                    }

                // A pricing type that matches none of these cases leaves every field of the part
                // as it was.
                case "Markup":
                case "Discount From List":
                    {
                        part.UseTaxRate = 0;
                        part.UseTax = 0;
                        part.TaxRate = calculatedTaxRate;
                        part.Tax = (Convert.ToDecimal(part.TaxRate) * part.TaxedTotal).GetValueOrDefault();
                        break;
                    }
            }
        }


        public static void ApplyVendorCommissionPerPart(ProjectBomitems part, bool useDirect, Dictionary<int, Companies> directBillInfo)
        {

            // Commission comes from the company only for direct billing with a CompanyId found in
            // directBillInfo; every other case ends in the zeroing at the bottom.
            if (useDirect && part.CompanyId.HasValue)
            {
                if (directBillInfo.TryGetValue(part.CompanyId.Value, out Companies item))
                {
                    // With the margin flag set, commission becomes the profit margin as a percent,
                    // so 0.2 gives 20; a positive company VendorCommission then overrides it.
                    if (item.CommissionUseMargin.HasValue)
                    {
                        part.UseProfitForVendorComission = item.CommissionUseMargin.Value;
                        part.VendorCommission = Convert.ToDecimal(part.ProfitMargin * 100);
                    }

                    if (item.VendorCommission.HasValue && item.VendorCommission.Value > 0)
                    {
                        part.VendorCommission = Convert.ToDecimal(item.VendorCommission);
                    }
                    // A found company returns here even when neither field is set, which leaves
                    // the part's existing commission values as they were.
                    return;
                }
            }

            // Final fallback
            part.VendorCommission = 0;
            part.UseProfitForVendorComission = 0;
        }

        public async Task<List<EMPart>> UpdatePricingOnQuantityChangeAsync(string pricingType, Dictionary<int, decimal> partInfo, string userFullName, bool cadTax)
        {
            List<int> partIds = partInfo.Keys.ToList();
            // Ids with no row are skipped; every loaded part's id is a key of partInfo, so the
            // TryGetValue below always finds its quantity.
            List<ProjectBomitems> toUpdate = await _context.ProjectBomitems.Where(p => partIds.Contains(p.BomitemId)).ToListAsync();
          
            HashSet<int> parentIds = toUpdate.Select(p => p.ProjectBomid).Distinct().ToHashSet();
          
            Dictionary<int, ProjectBom> parentInfoLookup = await GetParentInfoForHistoryMapping(parentIds);

            List<ProjectBOMItemChangesHistory> changeHistory = new List<ProjectBOMItemChangesHistory>();
            List<EMPart> returnParts = new List<EMPart>();
            foreach (ProjectBomitems part in toUpdate)
            {
                // This basically creates a blanket update for all parts to set quantity and adjust prices and taxes
                partInfo.TryGetValue(part.BomitemId, out decimal newQty);
                ProjectBom? parentInfo = parentInfoLookup.TryGetValue(part.ProjectBomid, out var item) ? item : null;

                // The history row is built from these stamps before repricing, so it records the
                // quantity change rather than the new prices.
                part.ChangedFromValue = part.Qty2.ToString();
                part.ChangeColumnCaption = "Quantity";
                part.LastModification = "Quantity Changed on Entire Project";

                part.ChangeColumnKey = "Qty2";
                part.ChangeColumnDataType = "decimal";
                part.ChangedToValue = newQty.ToString();

                // The stamp uses the logged-in user from Globals; userFullName is passed only to
                // the repricing call.
                part.ModifiedBy = Globals.LoggedInUser.FullName;
                part.ModifiedDate = DateTime.Now;
                ProjectBOMItemChangesHistory changeHistoryInfo = MapPartToChangeHistory(part, true);
                changeHistoryInfo.ProjectId = parentInfo?.ParentOption?.ProjectId;
                changeHistoryInfo.BOMName = parentInfo?.Bomname?.Trim();
                changeHistoryInfo.PhaseName = parentInfo?.ParentPhase?.PhaseName?.Trim();
                changeHistoryInfo.OptionName = parentInfo?.ParentOption?.OptionName?.Trim();
                changeHistory.Add(changeHistoryInfo);
                // A zero quantity clears Qty2 and then reprices the part from its stored values.
                if (newQty != decimal.Zero)
                {
                    ApplyPricingByPriceType(part, pricingType, userFullName, cadTax, newQty, false);
                }
                else
                {
                    part.Qty2 = 0;
                    ApplyPricingByPriceType(part, pricingType, userFullName, cadTax, decimal.Zero, false);
                }

                // Each snapshot is taken after repricing, so the returned parts carry the new
                // prices even though they are saved only after the loop.
                returnParts.Add(EMPart.ConvertBaseProperties(part));
            }

            _context.ProjectBOMItemChangesHistory.AddRange(changeHistory);
            // Part changes and history rows are written by this one save.
            await _context.SaveChangesAsync();

            return returnParts;
        }

        public async Task<List<EMPart>> BulkUpdatePricingFromParent(string pricingType, HashSet<int> partIds, string userFullName, bool cadTax, decimal decimalValue, string updateType, string textValue = null, int? intValue = null, decimal? targetTotalSell = null)
        {
            List<ProjectBomitems> parts = await _context.ProjectBomitems.Where(p => partIds.Contains(p.BomitemId)).ToListAsync();
          
            HashSet<int> parentIds = parts.Select(p => p.ProjectBomid).Distinct().ToHashSet();
          
            Dictionary<int, ProjectBom> parentInfoLookup = await GetParentInfoForHistoryMapping(parentIds);


            List<ProjectBOMItemChangesHistory> changeHistory = new List<ProjectBOMItemChangesHistory>();
            foreach (var part in parts)
            {
                ProjectBom? parentInfo = parentInfoLookup.TryGetValue(part.ProjectBomid, out var item) ? item : null;

                // Every selected part gets a history row for updateType, including
                // LumpSumDisplayText and any updateType the switch below does not handle.
                part.LastModification = updateType + " Changed";
                part.ModifiedBy = userFullName;
                part.ModifiedDate = DateTime.Now;

                part.ChangeColumnKey = updateType;
                // Discounts arrive as fractions and are recorded as percents, so 0.15 is stored as
                // "15.00"; other update types record decimalValue as given.
                part.ChangedToValue = updateType == "DiscountToApply" ? (decimalValue * 100).ToString() : decimalValue.ToString();

                ProjectBOMItemChangesHistory changeHistoryInfo = MapPartToChangeHistory(part, true);
                changeHistoryInfo.ProjectId = parentInfo?.ParentOption?.ProjectId;
                changeHistoryInfo.BOMName = parentInfo?.Bomname?.Trim();
                changeHistoryInfo.PhaseName = parentInfo?.ParentPhase?.PhaseName?.Trim();
                changeHistoryInfo.OptionName = parentInfo?.ParentOption?.OptionName?.Trim();
                changeHistory.Add(changeHistoryInfo);
            }

            // History is queued before repricing but written only by the single save at the end.
            _context.ProjectBOMItemChangesHistory.AddRange(changeHistory);

            switch (updateType)
            {
                // Discount and uplift each reprice the part and then store the new value on it;
                // PricingType only reprices.
                case "DiscountToApply":
                    {
                        foreach (var part in parts)
                        {
                            ApplyPricingByPriceType(part, pricingType, userFullName, cadTax, decimal.Zero, false);
                            part.DiscountToApply = (double?)decimalValue;
                        }
                    }
                    break;
                case "UpliftFromList":
                    {
                        foreach (var part in parts)
                        {
                            ApplyPricingByPriceType(part, pricingType, userFullName, cadTax, decimal.Zero, false);
                            part.MarginToApply = (double?)decimalValue;
                        }
                    }
                    break;
                case "PricingType":
                    {
                        foreach (var part in parts)
                        {
                            ApplyPricingByPriceType(part, pricingType, userFullName, cadTax, decimal.Zero, false);
                        }
                    }
                    break;
                // The display text changes no amounts, so no repricing is done for it.
                case "LumpSumDisplayText":
                    {
                        foreach (var part in parts)
                        {
                            part.LumpSumDisplayText = textValue;
                        }
                    }
                    break;
            }

            await _context.SaveChangesAsync();
            return parts.Select(jalvoTec.BusinessObjects.EMPart.ConvertBaseProperties).ToList();
        }


        public async Task UpdatePricingFromEMPartsAsync(Dictionary<int, EMPart> partValues, string pricingType, string userFullName, bool cadTax)
        {
            HashSet<int> partIds = partValues.Keys.ToHashSet();

            // Every loaded part comes from a key of partValues, so the lookup below finds its
            // entry.
            var parts = await _context.ProjectBomitems.Where(p => partIds.Contains(p.BomitemId)).ToListAsync();
            foreach (var part in parts)
            {
                if (!partValues.TryGetValue(part.BomitemId, out EMPart? value))
                {
                    return;
                }

                // The customer price is copied onto the part before the repricing call for that
                // part.
                part.PriceEa = value.EndCustomerPrice;

                ApplyPricingByPriceType(part, pricingType, userFullName, cadTax, decimal.Zero, false);
            }
            // Changes to every part are sent in one save; this method writes no history rows.
            await _context.SaveChangesAsync();

        }
    }
}
