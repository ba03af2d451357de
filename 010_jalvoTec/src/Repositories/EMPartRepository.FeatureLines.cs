/*
 * Turns master parts and their features into new BOM line items and appends them to one option,
 * phase and BOM after the highest existing sort position. It saves them and returns slim part
 * objects that carry the new line ids. Each part's feature lines come before its own line. Tax
 * computed on taxable features can change the UseTax of a stored BOM item that has the same
 * description as the part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;


namespace jalvoTec.Repositories
{
    public partial class EMPartRepository : IEMPartRepository, IEMObjectRepository<EMPart>
    {
        /// <summary>
        /// Builds every line first, then numbers, stamps and saves them all together, so one
        /// SaveChanges writes the whole batch.
        /// </summary>
        public async Task<List<EMPart>> AddPartsToBillOfMaterialsAsync(List<EMMasterPart> partsToAdd, short curPriority, int corpDivId, string state, double taxRate, bool ChangeCostFromList, decimal? CustDisc, int optionId, int phaseId, int bomId, string pricingType, bool cadTax, EMCanadianTaxProfile cadTaxProfile)
        {
            // Holds the new lines in the order they will be numbered: for each part, its feature
            // lines first, then the part line.
            List<ProjectBomitems> parts = new List<ProjectBomitems>();

            // Declared once for the whole list, so it sums feature tax over every part handled so
            // far.
            decimal featureTax = 0.0M;
            // Parts with ID 0 are skipped entirely and add no lines.
            foreach (EMMasterPart partIn in partsToAdd)
            {
                // copied from old code.
                if (partIn.ID != 0)
                {
                    EMMasterPart emPart = partIn;
                    if (partIn.Features.Length > 0)
                    {
                        // we no longer get the parts from the DB first because we already have the parts we want to add.
                        // all I added was the conversion from BO to DO.
                        foreach (EMPartFeature feature in partIn.Features)
                        {
                            ProjectBomitems pBOM = masterPartFeatureToQuoteBOMPart(feature.ToEFObject(EMCache.GetCachedTaxAreas()), state, taxRate, corpDivId, ChangeCostFromList, CustDisc, feature.Part, cadTax, cadTaxProfile);
                            parts.Add(pBOM);
                            if (feature.Part.Taxable)
                            {
                                // A feature's tax is its taxed total less quantity times unit
                                // price; missing values count as 0. For example, TaxedTotal 108
                                // with Qty2 2 and PriceEa 50 adds 8.
                                featureTax = featureTax + (pBOM.TaxedTotal ?? 0) - (decimal)pBOM.Qty2 * (pBOM.PriceEa ?? 0);
                            }
                        }

                        // This query reads saved rows only, since the lines built above are not in
                        // the database yet. The row comes back tracked, so the UseTax change below
                        // is written by the SaveChanges further down.
                        ProjectBomitems bOM = _context.ProjectBomitems.FirstOrDefault(p => p.Description.Equals(partIn.PartDescription));
                        if (bOM != null)
                        {
                            // if the total tax for the Part plus its features is more than the total tax on the part, add it to the part's tax.
                            if (bOM.UseTax.Value >= bOM.TaxedTotal.Value - 0.01M)
                            {
                                // Runs only when UseTax is within 0.01 of TaxedTotal or above it.
                                // With UseTax 10, TaxedTotal 10 and featureTax 3, the sum 13
                                // exceeds 10, so UseTax stays 10. With featureTax 0, the sum 10 is
                                // not above 10, so UseTax becomes 10 - 10 = 0.
                                bOM.UseTax = ((bOM.UseTax.Value + featureTax) > bOM.TaxedTotal.Value) ? bOM.TaxedTotal : (bOM.TaxedTotal - (bOM.UseTax.Value + featureTax));
                            }
                        }
                    }

                    // The part's own line is built whether or not it has features, and it goes
                    // after its feature lines.
                    ProjectBomitems bOM2 = buildNewBOMPart(emPart, state, taxRate, corpDivId, ChangeCostFromList, optionId, CustDisc, pricingType);
                    parts.Add(bOM2);
                }
            }
            // Takes the highest BomitemSort over the whole table, not just this BOM. First needs
            // at least one row and throws on an empty table.
            int? num = _context.ProjectBomitems
                .OrderByDescending(x => x.BomitemSort)
                .Select(x => x.BomitemSort)
                .First();
            // New lines continue after that value: a highest value of 41 gives 42, 43 and so on,
            // and a null maximum starts at 0. Convert.ToInt16 throws OverflowException above
            // 32767.
            short customOrder = Convert.ToInt16(((num == null) ? 0 : (num + 1)));
            foreach (ProjectBomitems projectBomitems in parts)
            {
                projectBomitems.BomitemSort = customOrder++;
                projectBomitems.Priority = curPriority;
                projectBomitems.ProjectOptionId = optionId;
                // Marks each line as changed in the HeaderCustom1 column, from an empty value to
                // its own HeaderCustom1.
                projectBomitems.ChangeColumnKey = new int?((int)CM_Column.HeaderCustom1Col);
                projectBomitems.ChangedFromValue = "";
                projectBomitems.ChangedToValue = projectBomitems.HeaderCustom1;
                projectBomitems.ProjectPhaseId = phaseId;
                projectBomitems.ProjectBomid = bomId;
                _context.ProjectBomitems.Add(projectBomitems);
            }
            // One save writes the new lines and any UseTax change. Keys the database generates are
            // set on the line objects, and the mapping below reads them as ID.
            _context.SaveChanges();

            // Returns one EMPart per new line, feature lines included, in numbering order; the 0/1
            // flags become booleans.
            List<EMPart> retParts = parts
                .Select(x => new EMPart
                {
                    ID                  = x.BomitemId,
                    IsFreight           = x.IsFreight,
                    Taxable             = x.Taxable == 1 ? true : false,
                    Commissionable      = x.Commissionable == 1 ? true : false,
                    IsTaxedTotalChanged = x.IsTaxedTotalChanged,
                    ShowOnQuote         = x.ShowOnQuote == 1 ? true : false,
                    LineError           = (bool)x.LineError,
                    LineNumber          = x.LineNumber,
                    UnitOfMeasure       = x.UnitofMeasure,
                    Markup              = (decimal)x.Markup,
                    HideOptions         = x.HideOptions == 1 ? true : false
                })
                .ToList();

            return retParts;
        }
    }
}
