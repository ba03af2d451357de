/*
 * Prices project BOM lines from quote web-service results, records their changes as history rows,
 * and handles vendor lookups, deletes and special-tax totals over the same shared Entity Framework
 * context `_context`. ApplyWebServiceQuotePricing edits tracked lines in memory and stages a
 * history row after each detected change through MapPartToChangeHistory. It then saves everything
 * with one SaveChangesAsync at the end. LogPartChangesToHistory instead reads the change fields
 * already stored on a saved line and writes the history row at once. The delete methods differ in
 * their approach: Delete and DeleteSurchargeAsync go through tracked entities, and
 * DeletePartsAsync runs raw SQL inside an explicit transaction.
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
        /// Resets the error flag, manufacturer error and disclaimer on the BOM lines of the given
        /// options for one company. Any exception, from the query or the save, is caught and not
        /// rethrown, so the call returns normally even when nothing was cleared.
        /// </summary>
        public async Task ClearWebServiceErrorsAsync(List<int> projectOptionIdsList, string companyId)
        {
            try
            {
                // Besides option and company, each line's phase id must equal the id of its
                // ParentPhase, so the query goes through the phase navigation.
                var projectParts = await _context.ProjectBomitems
                    .Where(p => projectOptionIdsList.Contains(p.ProjectOptionId) && p.CompanyId == Convert.ToInt32(companyId) && p.ProjectPhaseId == p.ParentPhase.ProjectPhaseId)
                    .ToListAsync();
                projectParts.ForEach(part =>
                {
                    part.LineError = false;
                    part.Mfgerror = string.Empty;
                    part.Mfgdisclaimer = string.Empty;
                });
                // UpdateRange marks every property of these tracked lines as modified, so all
                // columns are written, not only the three that were reset.
                _context.ProjectBomitems.UpdateRange(projectParts);
                await _context.SaveChangesAsync();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The master part with this part number from the given factory (vendor company), or null when there is none;
        /// the LYNX pricing handler looks up with it a part that the factory substituted on a line.
        /// </summary>
        public async Task<EMMasterPart> GetEMPartsForPartNumberFactory(string partNumber, int factoryId)
        {
            // AsNoTracking means edits to the returned object are not saved by a later
            // SaveChanges; if several rows share the part number and factory, the first one the
            // database returns is used.
            var row = await _context.Parts.AsNoTracking()
                                    .FirstOrDefaultAsync(p => p.PartNumber == partNumber && p.CompanyId == factoryId);
            return row == null ? null : EMMasterPart.ConvertBaseProperties(row);
        }

        /// <summary>
        /// Applies one batch of priced results to stored BOM lines and marks the pricing request
        /// row as processed. Each dictionary must carry the keys read below, because the indexer
        /// throws on a missing key. A `?? x` default only covers a present key with a null value.
        /// When OnlyCheckParts is true, only list-change history, weight and cubes, and lead time
        /// are applied. Cost, price, discounts and taxes are skipped. All edits, history rows and
        /// the status row are saved together by the single SaveChangesAsync at the end.
        /// </summary>
        public async Task ApplyWebServiceQuotePricing(List<Dictionary<string, object>> pricedItems, string vendor, bool CalcWeightCubes, bool OnlyCheckParts, bool directBill, bool applyCust, bool cadTax, int OFDAPricingId, string xml)
        {
            int itemsAlreadyPriced = 0;
            // Collects every line id up front so all lines load in one query instead of one query
            // per item.
            List<int> bomItemIds = pricedItems.Select(p => Convert.ToInt32(p["BOMItemID"])).ToList();
            // The parent option, phase and BOM are included because MapPartToChangeHistory copies
            // the project id and the BOM, phase and option names from these navigations.
            List<ProjectBomitems> projectBomitems = await _context.ProjectBomitems
                .Include(b => b.ParentOption)
                .Include(b => b.ParentPhase)
                .Include(b => b.ParentBOM)
                .Where(b => bomItemIds.Contains(b.BomitemId))
                .ToListAsync();
            foreach (var pricedItem in pricedItems)
            {
                int bomItemId = Convert.ToInt32(pricedItem["BOMItemID"]);
                bool servicePart = Convert.ToBoolean(pricedItem["ServicePart"] ?? false);
                // Items with an id of zero or less, or with no loaded line (checked next), are
                // skipped without error.
                if (bomItemId > 0)
                {
                    var proJPart = projectBomitems.Where(b => b.BomitemId == bomItemId).FirstOrDefault();
                    if (proJPart != null)
                    {
                        decimal currentList = Convert.ToDecimal(pricedItem["BOMListEach"] ?? 0);
                        decimal newList = Convert.ToDecimal(pricedItem["ListPrice"] ?? 0);
                        // Both sides are rounded to cents before comparing, so 10.004 against
                        // 10.001 (both 10.00) logs nothing. The change fields set below are staged
                        // on the line and copied into a history row right away, because each later
                        // change in this pass overwrites the same fields.
                        if (Math.Round(currentList, 2) != Math.Round(newList, 2))
                        {
                            proJPart.LastModification = "List Changed";
                            proJPart.ModifiedBy = vendor + " Quote Tool";
                            proJPart.ModifiedDate = DateTime.Now;
                            proJPart.ChangeColumnKey = "ListEach";
                            proJPart.ChangeColumnCaption = "List Each";
                            proJPart.ChangeColumnDataType = "Decimal";
                            proJPart.ChangedFromValue = currentList.ToString();
                            proJPart.ChangedToValue = newList.ToString();
                            var historyRecord = MapPartToChangeHistory(proJPart, false);
                            if (historyRecord != null)
                            {
                                _context.ProjectBOMItemChangesHistory.Add(historyRecord);
                            }
                        }
                        if (CalcWeightCubes)
                        {
                            proJPart.WeightEach = Convert.ToDouble(pricedItem["Weight"] ?? 0);
                            proJPart.Cubes = Convert.ToDecimal(pricedItem["Cubes"] ?? 0.0M);
                        }
                        // A lead time of zero, a null value or a negative value leaves the stored
                        // lead time as it was; only a positive value replaces it.
                        if (Convert.ToInt16(pricedItem["LeadTime"] ?? 0) > 0)
                        {
                            proJPart.LeadTime = Convert.ToInt16(pricedItem["LeadTime"]);
                        }
                        if (!OnlyCheckParts)
                        {
                            // The unit cost is the list price less the dealer discount, rounded to
                            // cents; for example list 100 and discount 0.4 give 60.00. The direct
                            // `(decimal)` casts here and below unbox, so ListPrice and
                            // EndCustDiscount must arrive as boxed decimals, since another boxed
                            // numeric type throws InvalidCastException.
                            decimal newCost = Math.Round((decimal)pricedItem["ListPrice"] * (1.0M - Convert.ToDecimal(pricedItem["DealerDiscount"])), 2);
                            // These are line totals over Qty2: with cost 60, Qty2 3 and use-tax
                            // rate 0.05, ctotal is 180, usetax is 9, price is 189, and totalList
                            // at list 100 is 300.
                            double ctotal = Convert.ToDouble(newCost) * proJPart.Qty2;
                            decimal usetax = Convert.ToDecimal(ctotal * proJPart.UseTaxRate);
                            decimal price = Convert.ToDecimal(ctotal) + usetax;
                            double totalList = Convert.ToDouble(pricedItem["ListPrice"]) * proJPart.Qty2;
                            decimal custDiscount = (decimal)pricedItem["EndCustDiscount"];
                            double mFGDiscount = Convert.ToDouble(pricedItem["MFGDiscount"] ?? 0);
                            double dealerDiscount = Convert.ToDouble(pricedItem["DealerDiscount"] ?? 0);
                            decimal listAmt = (decimal)pricedItem["ListPrice"];
                            // For service parts the sale price per unit is TotalSale divided by
                            // BOMQuantity. A BOMQuantity of zero makes the decimal division throw.
                            // For example, TotalSale 500, quantity 2 and cost 150 give a sale
                            // price of 250 and a dealer discount of 1 - 150/250 = 0.4. newCost,
                            // ctotal and totalList above still use ListPrice; only listAmt, the
                            // stored Discount and custDiscount take the service values.
                            if (servicePart)
                            {
                                var servicePrice = Convert.ToDecimal(pricedItem["TotalSale"] ?? 0);
                                var qty = Convert.ToDecimal(pricedItem["BOMQuantity"] ?? 1);
                                var cost = Convert.ToDecimal(pricedItem["BOMCostEach"] ?? 0);
                                var salePrice = servicePrice / qty;
                                if (salePrice > 0.0M)
                                {
                                    dealerDiscount = Convert.ToDouble(1.0M - (cost / salePrice));
                                    custDiscount = Convert.ToDecimal(pricedItem["ExistCustDiscount"] ?? 0);
                                    listAmt = salePrice;
                                }
                            }
                            decimal taxedAmount = 0.0M;
                            // The pricing type is trimmed, and a null or unknown type falls to the
                            // default branch, which matches "Discount From List".
                            switch (pricedItem["PricingType"]?.ToString()?.Trim())
                            {
                                case "Lump Sum Sale":
                                    {
                                        // Grosses price up to the line's current profit margin;
                                        // 189 at margin 0.25 gives 252.00. A margin of exactly 1
                                        // makes the divisor zero and the decimal division throws.
                                        taxedAmount = Math.Round(price / Convert.ToDecimal(1.0 - proJPart.ProfitMargin), 2);
                                        break;
                                    }
                                case "Lump Sum Sale + Tax":
                                    {
                                        taxedAmount = Math.Round(price / Convert.ToDecimal(1.0 - proJPart.ProfitMargin), 2);
                                        break;
                                    }
                                case "Discount From List":
                                    {
                                        // Uses the line's existing customer discount, not the
                                        // incoming one; totalList 300 at discount 0.1 gives
                                        // 270.00.
                                        taxedAmount = Math.Round(Convert.ToDecimal(totalList) * (1.0M - proJPart.CustomerDiscount), 2);
                                        break;
                                    }
                                case "Markup":
                                    {
                                        // A null markup counts as zero; price 189 at markup 0.2
                                        // gives 226.80.
                                        taxedAmount = Math.Round(price * Convert.ToDecimal(1.0 + (proJPart.Markup ?? 0.0)), 2);
                                        break;
                                    }
                                default:
                                    {
                                        taxedAmount = Math.Round(Convert.ToDecimal(totalList) * (1.0M - proJPart.CustomerDiscount), 2);
                                        break;
                                    }
                            }
                            proJPart.ListEach = listAmt;
                            proJPart.TotalList = totalList;
                            proJPart.Discount = dealerDiscount;
                            // The history's from-value is the incoming MFGDiscount, not the line's
                            // earlier Discount, which was already overwritten just above; for
                            // service parts the to-value is the recomputed dealer discount.
                            if (Math.Round(mFGDiscount, 4) != Math.Round(dealerDiscount, 4))
                            {
                                proJPart.LastModification = "MFG Discount Changed";
                                proJPart.ModifiedBy = vendor + " Quote Tool";
                                proJPart.ModifiedDate = DateTime.Now;
                                proJPart.ChangeColumnKey = "Discount";
                                proJPart.ChangeColumnCaption = "MFG Discount";
                                proJPart.ChangeColumnDataType = "Decimal";
                                proJPart.ChangedFromValue = mFGDiscount.ToString();
                                proJPart.ChangedToValue = dealerDiscount.ToString();

                                var historyRecord = MapPartToChangeHistory(proJPart, false);
                                if (historyRecord != null)
                                {
                                    _context.ProjectBOMItemChangesHistory.Add(historyRecord);
                                }
                            }
                            // This compares before CostEach is replaced below, so the history row
                            // keeps the old cost as its from-value.
                            if (Math.Round(newCost, 2) != Math.Round(proJPart.CostEach, 2))
                            {
                                proJPart.LastModification = "Cost Changed";
                                proJPart.ModifiedBy = vendor + " Quote Tool";
                                proJPart.ModifiedDate = DateTime.Now;
                                proJPart.ChangeColumnKey = "CostEach";
                                proJPart.ChangeColumnCaption = "Cost Each";
                                proJPart.ChangeColumnDataType = "Decimal";
                                proJPart.ChangedFromValue = proJPart.CostEach.ToString();
                                proJPart.ChangedToValue = newCost.ToString();
                                
                                var historyRecord = MapPartToChangeHistory(proJPart, false);
                                if (historyRecord != null)
                                {
                                    _context.ProjectBOMItemChangesHistory.Add(historyRecord);
                                }
                            }
                            proJPart.CostEach = newCost;
                            proJPart.TotalCost = ctotal;
                            proJPart.UseTax = usetax;
                            proJPart.TaxedTotal = taxedAmount;
                            // PriceEa and Tax derive from the branch total; with the figures
                            // above, the Lump Sum case gives PriceEa 84 and Profit 252 - 180 - 9 =
                            // 63. A Qty2 of zero makes this decimal division throw.
                            proJPart.PriceEa = taxedAmount / Convert.ToDecimal(proJPart.Qty2);
                            proJPart.Tax = taxedAmount * Convert.ToDecimal(proJPart.TaxRate);
                            proJPart.Profit = taxedAmount - Convert.ToDecimal(ctotal) - usetax;
                            // A positive customer discount replaces the branch result, but only
                            // when applyCust or directBill is set. The price is then rebuilt from
                            // ListEach and rounded per unit before multiplying. With ListEach 100,
                            // discount 0.15 and Qty2 3 this gives PriceEa 85.00 and TaxedTotal
                            // 255. Profit is then 255 - 180 - 9 = 66, Markup is (255 - 180)/180 ≈
                            // 0.4167 and ProfitMargin is 1 - 189/255 ≈ 0.2588.
                            if (custDiscount > 0.0M && (applyCust || directBill))
                            {
                                // This is checked before CustomerDiscount is overwritten, so the
                                // history row keeps the line's previous discount as its
                                // from-value.
                                if (Math.Round(custDiscount, 2) != Math.Round(proJPart.CustomerDiscount, 2))
                                {
                                    proJPart.LastModification = "Customer Discount Changed";
                                    proJPart.ModifiedBy = vendor + " Quote Tool";
                                    proJPart.ModifiedDate = DateTime.Now;
                                    proJPart.ChangeColumnKey = "CustomerDiscount";
                                    proJPart.ChangeColumnCaption = "Customer Discount";
                                    proJPart.ChangeColumnDataType = "Decimal";
                                    proJPart.ChangedFromValue = proJPart.CustomerDiscount.ToString();
                                    proJPart.ChangedToValue = custDiscount.ToString();

                                    var historyRecord = MapPartToChangeHistory(proJPart, false);
                                    if (historyRecord != null)
                                    {
                                        _context.ProjectBOMItemChangesHistory.Add(historyRecord);
                                    }
                                }
                                proJPart.CustomerDiscount = custDiscount;
                                proJPart.TaxedTotal = Convert.ToDecimal(proJPart.Qty2) * Math.Round(proJPart.ListEach * (1.0M - proJPart.CustomerDiscount), 2);
                                proJPart.Tax = Math.Round((proJPart.TaxedTotal ?? 0.0M) * Convert.ToDecimal(proJPart.TaxRate), 2);
                                proJPart.PriceEa = Math.Round(proJPart.ListEach * (1.0M - proJPart.CustomerDiscount), 2);
                                proJPart.Profit = (proJPart.TaxedTotal ?? 0.0M) - Convert.ToDecimal(proJPart.TotalCost) - proJPart.UseTax;
                                proJPart.Markup = (((Convert.ToDouble(proJPart.TaxedTotal ?? 0) - proJPart.TotalCost) ?? 0.0) / proJPart.TotalCost) ?? 0.0;
                                proJPart.ProfitMargin = 1.0 - ((proJPart.TotalCost ?? 0.0) + Convert.ToDouble(proJPart.UseTax)) / Convert.ToDouble(proJPart.TaxedTotal ?? 0);
                            }
                            // GST and PST are per-unit amounts from PriceEa; `??` binds looser
                            // than `*`, so a null rate makes the tax 0.
                            if (cadTax)
                            {
                                proJPart.Gsttax = Convert.ToDouble(proJPart.PriceEa) * proJPart.GsttaxRate ?? 0.0;
                                proJPart.Psttax = Convert.ToDouble(proJPart.PriceEa) * proJPart.PsttaxRate ?? 0.0;
                            }
                            ++itemsAlreadyPriced;
                        }
                    }
                }
            }

            // FindAsync returns the request row from the context if it is already tracked,
            // otherwise it queries it. When no row has this id, the line changes are still saved,
            // only without a status update.
            var _newRepo = await _context.OfdaautoQuotePricing.FindAsync(OFDAPricingId);
            if (_newRepo != null)
            {
                // One timestamp is shared so the processed, returned and status-check dates match
                // exactly.
                DateTime currStamp = DateTime.Now;
                _newRepo.Processed = 1;
                _newRepo.ProcessedDate = currStamp;
                _newRepo.ReturnedDate = currStamp;
                _newRepo.LastStatusCheck = currStamp;
                _newRepo.CurrentStatus = OnlyCheckParts ? "Items Check Completed" : "MFG Pricing Applied";
                _newRepo.ReturnedXml = xml;
            }
            // Entity Framework wraps one SaveChangesAsync in a transaction by default, so line
            // edits, history rows and the status row are committed or rejected together.
            await _context.SaveChangesAsync();
            itemsAlreadyPriced = 0;
        }

        /// <summary>
        /// Returns the distinct vendor company ids used by lines in the given options; an exception
        /// yields an empty list rather than propagating.
        /// </summary>
        public async Task<List<int>> GetBOMVendorIDs(List<int> ProjectOptionIdsList)
        {
            try
            {
                // A null company id is mapped to 0 before Distinct, so at most one 0 remains and
                // the single Remove below drops lines without a company.
                var companyIds = await _context.ProjectBomitems
                    .Where(p => ProjectOptionIdsList.Contains(p.ProjectOptionId))
                    .Select(p => p.CompanyId ?? 0)
                    .Distinct()
                    .ToListAsync();
                companyIds.Remove(0);
                return companyIds;
            }
            catch (Exception)
            {
                return new List<int>();
            }
        }

        /// <summary>
        /// Removes BOM lines and quote lines that share the given ids in one synchronous save.
        /// RemoveRange enumerates each query, so matching entities are loaded before they are
        /// marked deleted.
        /// </summary>
        public void Delete(params int[] ids)
        {
            var bomLineItemsToRemove = _context.ProjectBomitems.Where(lineitem => ids.Contains(lineitem.BomitemId));
            _context.ProjectBomitems.RemoveRange(bomLineItemsToRemove);

            var quotesLineItemsToRemove = _context.ProjectQuoteBomitems.Where(lineitem => ids.Contains(lineitem.BomitemId));
            _context.ProjectQuoteBomitems.RemoveRange(quotesLineItemsToRemove);
            _context.SaveChanges();
        }

        public async Task DeleteSurchargeAsync(params int[] bomItemIds)
        {
            var _bomItemOptions = _context.ProjectBomitemsSifOptions
                    .Where(s => bomItemIds.Contains(s.BomitemId));
            _context.ProjectBomitemsSifOptions.RemoveRange(_bomItemOptions);

            var _bomItemsToRemove = _context.ProjectBomitems
                    .Where(s => s.ParentOptionId == null && s.BomitemId.ToString().StartsWith("6") && bomItemIds.Contains(s.BomitemId));
            _context.ProjectBomitems.RemoveRange(_bomItemsToRemove);

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Deletes rows by id with raw SQL inside one explicit transaction: import rows, quote
        /// lines, option rows, and the BOM lines last, after the tables that hold their ids. The
        /// ids are integers from HashSet&lt;int&gt; joined into the IN lists. Each statement is
        /// skipped for an empty set, since "IN ()" is not valid SQL. Any failure rolls back every
        /// statement and rethrows.
        /// </summary>
        public async Task DeletePartsAsync(HashSet<int> partIds, HashSet<int> finishIds, HashSet<int> sifImportIds)
        {
            using var tx = await _context.Database.BeginTransactionAsync();
            try
            {
                if (sifImportIds.Count > 0)
                {
                    await _context.Database.ExecuteSqlRawAsync($"DELETE FROM sifPartImportID WHERE sifImportId IN ({string.Join(",", sifImportIds)})");
                }
                if (partIds.Count > 0)
                {
                    await _context.Database.ExecuteSqlRawAsync($"DELETE FROM ProjectQuoteBomitems WHERE BomitemId IN ({string.Join(",", partIds)})");
                }
                if (finishIds.Count > 0)
                {
                    // finishIds match option rows by their own ProjectBomitemOptionsId, not by the
                    // BOM line id.
                    await _context.Database.ExecuteSqlRawAsync($"DELETE FROM ProjectBomitemsSifOptions WHERE ProjectBomitemOptionsId IN ({string.Join(",", finishIds)})");
                }
                if (partIds.Count > 0)
                {
                    await _context.Database.ExecuteSqlRawAsync($"DELETE FROM ProjectBomitems WHERE BomitemId IN ({string.Join(",", partIds)})");
                }
                await tx.CommitAsync();
            }
            catch
            {
                await tx.RollbackAsync();
                throw;
            }
        }

        /// <summary>
        /// A project id of 0 returns null rather than an empty list; any other id returns a list
        /// that may be empty. BOMPart is null for history rows without a line id, and otherwise
        /// carries trimmed part numbers.
        /// </summary>
        public async Task<List<EMBOMPartChangeHistory>> GetBOMChangeHistoryForProjectAsync(int projId)
        {
            if (projId == 0)
            {
                return null;
            }
            return await _context.ProjectBOMItemChangesHistory
                .AsNoTracking()
                .Where(p => p.ProjectId == projId)
                .Select(p => new EMBOMPartChangeHistory()
                {
                    ID = p.BOMItemChangeHistoryId,
                    ItemID = p.BOMItemId,
                    ChangeColumnCaption = p.ChangeColumnCaption,
                    ChangeColumnDataType = p.ChangeColumnDataType,
                    ChangeColumnKey = p.ChangeColumnKey,
                    ChangeDate = p.ChangeDate,
                    ChangedFromValue = p.ChangedFromValue,
                    ChangedToValue = p.ChangedToValue,
                    BetaBOM = p.BetaBOM,
                    ChangeMadeBy = p.ChangeMadBy,
                    ChangeMade = p.ChangeMade,
                    BOMName = p.BOMName,
                    PhaseName = p.PhaseName,
                    OptionName = p.OptionName,
                    BOMID = p.ProjectBOMId,
                    PhaseID = p.ProjectPhaseId,
                    OptionID = p.ProjectOptionId,
                    CreateDate = p.CreateDate,
                    BOMPart = p.BOMItemId == null ? null : new EMPart()
                    {
                        ID = p.BOMPart.BomitemId,
                        PartNumber = p.BOMPart.PartNumber.Trim(),
                        InternalPartNumber = p.BOMPart.InternalPartNumber.Trim(),
                        Description = p.BOMPart.Description
                    }
                })
                .ToListAsync();
        }

        /// <summary>
        /// Writes a history row from the change fields already stored on a saved line, so the
        /// caller must persist LastModification and the related fields first. A line without a
        /// LastModification, or an unknown id, writes nothing. Unlike ApplyWebServiceQuotePricing,
        /// this saves at once, and BetaBOM keeps its default.
        /// </summary>
        public async Task LogPartChangesToHistory(int bomPartId)
        {
            var historyRecord = await _context.ProjectBomitems.Where(bomItem => bomItem.BomitemId == bomPartId && bomItem.LastModification != null)
                .Select(bomItem => new ProjectBOMItemChangesHistory
                {
                    ProjectId = bomItem.ParentOption.ProjectId,
                    BOMItemId = bomPartId,
                    ProjectBOMId = bomItem.ProjectBomid,
                    ProjectPhaseId = bomItem.ProjectPhaseId,
                    ProjectOptionId = bomItem.ProjectOptionId,
                    BOMName = bomItem.ParentBOM.Bomname,
                    PhaseName = bomItem.ParentPhase.PhaseName,
                    OptionName = bomItem.ParentOption.OptionName,
                    UserID = _context.CurrentUserID,
                    CreateDate = DateTime.Now,
                    ChangeMade = bomItem.LastModification,
                    ChangeMadBy = bomItem.ModifiedBy,
                    ChangeDate = bomItem.ModifiedDate,
                    ChangeColumnKey = bomItem.ChangeColumnKey,
                    ChangeColumnCaption = bomItem.ChangeColumnCaption,
                    ChangeColumnDataType = bomItem.ChangeColumnDataType,
                    ChangedFromValue = bomItem.ChangedFromValue,
                    ChangedToValue = bomItem.ChangedToValue
                })
                .FirstOrDefaultAsync();
            if (historyRecord != null)
            {
                await _context.ProjectBOMItemChangesHistory.AddAsync(historyRecord);
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Builds an unsaved history row from a business-object part. The caller adds it to the
        /// context. Missing BOM, phase or option objects leave their ids and names null through the
        /// null-conditional chain. A null part, or any exception while building, returns null,
        /// which is why callers check the result before adding it.
        /// </summary>
        public ProjectBOMItemChangesHistory MapPartToChangeHistory(EMPart bomItem, bool betaBOM)
        {
            if (bomItem == null)
            {
                return null;
            }
            try
            {
                ProjectBOMItemChangesHistory bomhistory = new ProjectBOMItemChangesHistory
                {
                    ProjectId = bomItem.BOM?.Option?.ProjectID,
                    BOMItemId = bomItem.ID,
                    ProjectBOMId = bomItem.BOM?.ID,
                    ProjectPhaseId = bomItem.BOM?.Phase?.ID,
                    ProjectOptionId = bomItem.BOM?.Option?.ID,
                    BOMName = bomItem.BOM?.Name,
                    PhaseName = bomItem.BOM?.Phase?.Name,
                    OptionName = bomItem.BOM?.Option?.Name,
                    UserID = _context.CurrentUserID,
                    CreateDate = DateTime.Now,
                    ChangeMade = bomItem.LastModification,
                    ChangeMadBy = bomItem.ModifiedBy,
                    ChangeDate = bomItem.ModifiedDate,
                    ChangeColumnKey = bomItem.ChangeColumnKey,
                    ChangeColumnCaption = bomItem.ChangeColumnCaption,
                    ChangeColumnDataType = bomItem.ChangeColumnDataType,
                    ChangedFromValue = bomItem.ChangedFromValue,
                    ChangedToValue = bomItem.ChangedToValue,
                    BetaBOM = betaBOM
                };
                return bomhistory;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Overload for stored lines. The project id and names come from ParentOption, ParentPhase
        /// and ParentBOM, which is why ApplyWebServiceQuotePricing includes those navigations. The
        /// change fields are copied from whatever was last staged on the line, so the call must
        /// follow the setting of those fields.
        /// </summary>
        public ProjectBOMItemChangesHistory MapPartToChangeHistory(ProjectBomitems bomItem, bool betaBOM)
        {
            if (bomItem == null)
            {
                return null;
            }
            try
            {
                ProjectBOMItemChangesHistory bomhistory = new ProjectBOMItemChangesHistory
                {
                    ProjectId = bomItem?.ParentOption?.ProjectId,
                    BOMItemId = bomItem?.BomitemId,
                    ProjectBOMId = bomItem?.ProjectBomid,
                    ProjectPhaseId = bomItem?.ProjectPhaseId,
                    ProjectOptionId = bomItem?.ProjectOptionId,
                    BOMName = bomItem?.ParentBOM?.Bomname,
                    PhaseName = bomItem?.ParentPhase?.PhaseName,
                    OptionName = bomItem?.ParentOption?.OptionName,
                    UserID = _context.CurrentUserID,
                    CreateDate = DateTime.Now,
                    ChangeMade = bomItem?.LastModification,
                    ChangeMadBy = bomItem?.ModifiedBy,
                    ChangeDate = bomItem?.ModifiedDate,
                    ChangeColumnKey = bomItem?.ChangeColumnKey,
                    ChangeColumnCaption = bomItem?.ChangeColumnCaption,
                    ChangeColumnDataType = bomItem?.ChangeColumnDataType,
                    ChangedFromValue = bomItem?.ChangedFromValue,
                    ChangedToValue = bomItem?.ChangedToValue,
                    BetaBOM = betaBOM
                };
                return bomhistory;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns untracked, partly filled ProjectBom objects keyed by BOM id. Only the id, BOM
        /// name, phase name, option name and project id are set, and every other property keeps its
        /// default.
        /// </summary>
        public async Task<Dictionary<int,ProjectBom>> GetParentInfoForHistoryMapping(HashSet<int> bomIds)
        {
            return (await _context.ProjectBom.AsNoTracking()
                .Where(p => bomIds.Contains(p.ProjectBomid))
                .Select(p => new ProjectBom()
                {
                    ProjectBomid = p.ProjectBomid,
                    Bomname = p.Bomname,
                    ParentPhase = new ProjectPhases()
                    {
                        PhaseName = p.ParentPhase.PhaseName
                    },
                    ParentOption = new ProjectOptions()
                    {
                        OptionName = p.ParentOption.OptionName,
                        ProjectId = p.ProjectId
                    }
                }).Distinct().ToListAsync()).ToDictionary((p) => p.ProjectBomid, (p) => p);
        }

        /// <summary>
        /// Adds each line's special tax into its total for the given options. Tax-excluded lines
        /// and lines whose manufacturer is "SYS" are not touched. For example, TaxedTotal 110 with
        /// Tax 10 gives a subtotal of 100, and with SpecialTax 5 the new total is 115.
        /// </summary>
        public async Task UpdateSpecialTaxAsync(int projId, int zipCodeId, HashSet<int> optIds)
        {
            var _bomItems = _context.ProjectBomitems
                .Where(b => optIds.Contains(b.ProjectOptionId) && !b.ExcludeTax && b.Mfr != "SYS");
            // Enumerating the query streams tracked lines, and Update marks all of their columns
            // modified; the single save after the loop writes every line together.
            foreach (var _bom in _bomItems)
            {
                double subtotal = Convert.ToDouble(_bom.TaxedTotal) - Convert.ToDouble(_bom.Tax);
                _bom.TaxedTotal = Convert.ToDecimal(subtotal) + _bom.Tax + _bom.SpecialTax;
                // TaxedTotal here already holds Tax and SpecialTax, so the per-unit price includes
                // both; a Qty2 of zero makes this decimal division throw.
                _bom.PriceEa = _bom.TaxedTotal / Convert.ToDecimal(_bom.Qty2);
                _context.Update(_bom);
            }
            await _context.SaveChangesAsync();
        }
    }
}
