/*
 * Builds the line items of a project order from a saved quote, then refreshes the order's totals
 * and reserves stock for parts taken from inventory. It first reads division settings: whether
 * accounts are keyed by project type or by product type and, for Canadian orders, a GST and a PST
 * flag for each parts category. It then clears the order's existing items and loads the quote's
 * phases with their BOM items. Commission BOM items become one line per parts category, vendor and
 * rounded commission percent, and the remaining items become one line per phase. Every source part
 * is linked to its line through an account found by its type, and a type with no account aborts
 * the whole call with an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Repository class for project orders.
    /// </summary>
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        /// <summary>
        /// Returns the same order instance it was given, with OrderItems, TotalSale and
        /// TotalSaleTax rebuilt from the new lines; inventoryMethod is only passed on to stock
        /// allocation, and taxCode only to account mapping.
        /// </summary>
        public async Task<EMOrder> CreateNewOrderFromQuote(EMOrder order, EMProject project, ProjectQuotes quote, string taxCode, string inventoryMethod, bool canadian)
        {
            //page 1 prep
            bool projType = (from c in _context.CorporateDivision.AsNoTracking()
                             where c.CorporateDivisionId == project.CorporateDivision.ID
                             select c.UseProjectTypesForQbaccounts == 1).FirstOrDefault();
            // Both maps stay empty for non-Canadian orders, so every later TryGetValue returns 0
            // and zeroes the GST and PST amounts it multiplies.
            Dictionary<string, short> gstBomItem = new Dictionary<string, short>();
            Dictionary<string, short> pstBomItem = new Dictionary<string, short>();
            // Only active "Parts Categories" entries of this division are read, keyed by their
            // trimmed text.
            if (canadian)
            {
                var res = await (from d in _context.DropDownListItems.AsNoTracking()
                                 where d.ParentList.DropDownListText.Trim() == "Parts Categories"
                                      && d.CorporateDivisionDropDown.CorporateDivisionId == project.CorporateDivision.ID
                                      && d.CorporateDivisionDropDown.Active == 1
                                 select new
                                 {
                                     // A null Gst or Pst column becomes 0, so such a category
                                     // contributes no GST or PST.
                                     Item = d.DropDownListItemText.Trim(),
                                     GST = (short)(d.CorporateDivisionDropDown.Gst ?? 0),
                                     PST = (short)(d.CorporateDivisionDropDown.Pst ?? 0)
                                 }).ToListAsync();
                // ToDictionary throws if two entries share the same trimmed text.
                gstBomItem = res.ToDictionary(x => x.Item, x => x.GST);
                pstBomItem = res.ToDictionary(x => x.Item, x => x.PST);
            }

            // Stays null unless the order is Canadian and the company has a GST/PST template.
            EMCanadianTaxProfile cadTax = null;
            if (canadian && project.Company.GSTPSTTemplate != null) 
                cadTax = project.Company.GSTPSTTemplate;

            //load account mappings, either by project type or by product type
            List<EMAccount> accounts;
            // Both branches build identical account lists and differ only in the list they read:
            // "Project Types" or "Product Types".
            if (projType)
            {
                accounts = _context.CorporateDivisionDropDown.AsNoTracking()
                    .Include(cdd => cdd.ParentDropDownItem.ParentList)
                    .Where(x => x.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Project Types")
                    .Where(x => x.Active == 1)
                    .Where(x => x.CorporateDivisionId == project.CorporateDivision.ID)
                    .Where(x => x.AccountId.HasValue)
                    .Select(x => new EMAccount()
                    {
                        ID = x.AccountId.Value,
                        TaxAccountID = x.TaxAccountId,
                        RelatedProductType = x.ParentDropDownItem.DropDownListItemText.Trim()
                    }).ToList();
            }
            else
            {
                accounts = _context.CorporateDivisionDropDown.AsNoTracking()
                    .Include(cdd => cdd.ParentDropDownItem.ParentList)
                    .Where(x => x.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Product Types")
                    .Where(x => x.Active == 1)
                    .Where(x => x.CorporateDivisionId == project.CorporateDivision.ID)
                    .Where(x => x.AccountId.HasValue)
                    .Select(x => new EMAccount()
                    {
                        ID = x.AccountId.Value,
                        TaxAccountID = x.TaxAccountId,
                        RelatedProductType = x.ParentDropDownItem.DropDownListItemText.Trim()
                    }).ToList();
            }
            // Grouping before ToDictionary keeps duplicate type names from throwing; the first
            // account of each type wins, and lookups ignore case, so "Lighting" and "lighting"
            // resolve to the same account.
            Dictionary<string, EMAccount> quoteAccounts = accounts
                .GroupBy(a => a.RelatedProductType?.Trim(), StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);

            //delete existing order items of the order
            await DeleteOrderItemsForOrderAsync(order.ID);

            //get the quote's phases with their bom items
            var phases = await (from p in _context.ProjectQuotePhases.AsNoTracking()
                                 where p.ProjectQuoteId == quote.ID
                                 select p).Distinct()
                                 .Select(p => new EMPhase()
                                 {
                                     // Each quote phase is projected with its BOM items as EMPart
                                     // objects; null prices, weights and vendor commission become
                                     // 0, a null vendor becomes 0, and UnroundedExtendedSell comes
                                     // from TaxedTotal.
                                     ProjectID = project.ID,
                                     ID = p.ProjectPhase.ProjectPhaseId,
                                     OptionID = p.ProjectPhase.ProjectOptionId,
                                     Name = p.ProjectPhase.PhaseName,
                                     PhaseQty = p.ProjectPhase.PhaseQty,
                                     Description = p.ProjectPhase.Description,
                                     PhaseUom = p.ProjectPhase.PhaseUom,
                                     PhaseSort = p.ProjectPhase.PhaseSort,
                                     BOMItems = p.ProjectPhase.BOMItems.Select(x => new EMPart()
                                     {
                                         ID = x.BomitemId,
                                         PhaseID = x.ProjectPhaseId,
                                         ProductType = x.ProductType,
                                         PartsCategory = x.PartsCategory,
                                         VendorID = x.CompanyId ?? 0,
                                         PublishedPrice = x.ListEach,
                                         EndCustomerPrice = x.PriceEa ?? 0,
                                         Quantity = ToDecimalPreserve((double?)x.Qty2),
                                         Commissionable = x.Commissionable == 1,
                                         TaxRate = x.TaxRate,
                                         Taxable = (x.Taxable == 1),
                                         GSTTax = x.Gsttax,
                                         GSTTaxRate = x.GsttaxRate,
                                         PSTTax = x.Psttax,
                                         PSTTaxRate = x.PsttaxRate,
                                         Priority = x.Priority,
                                         WeightEach = x.WeightEach ?? 0,
                                         VendorCommission = x.VendorCommission ?? 0,
                                         SpecialTax = x.SpecialTax,
                                         UnroundedExtendedSell = x.TaxedTotal ?? 0,
                                         FromInventory = x.FromInventory,
                                         WarehouseID = x.InvWarehouseId
                                     }).ToList()
                                 }).ToListAsync();

            //see above, bom items are in the phases
            var bomItems = phases.SelectMany(p => p.BOMItems).ToList();

            //accessing order items
            List<ProjectOrderItems> itms = new List<ProjectOrderItems>();
            
            //access commissions items
            var commissions = bomItems.Where(p => p.VendorCommission > 0).ToList();
            // Only BOM items with a positive vendor commission reach this block; the phase loop
            // below takes the rest, so each item lands on exactly one order line.
            if (commissions.Any())
            {
                // Few lookups
                var phaseNameById = phases.ToDictionary(g => g.ID, g => g.Name.Trim());
                // Vendor id 0 comes from a null CompanyId and is left out of the name lookup, so
                // such lines get an empty vendor name.
                var vendorIds = commissions.Select(p => p.VendorID).Where(id => id > 0).Distinct().ToList();
                // Null company names become empty strings.
                Dictionary<int, string> vendorMap = await _context.Companies.AsNoTracking().Where(c => vendorIds.Contains(c.CompanyId)).Select(c => new { c.CompanyId, Name = c.CompanyName }).ToDictionaryAsync(x => x.CompanyId, x => (x.Name ?? string.Empty).Trim());

                // Group by parts category, vendor and commission
                var grouped = commissions.GroupBy(p => new
                {
                    PartsCategory = (p.PartsCategory ?? string.Empty).Trim(),
                    p.VendorID,
                    VendorComm = Math.Round(p.VendorCommission, 2, MidpointRounding.AwayFromZero)
                }).Select(g => new
                {
                    g.Key.PartsCategory,
                    CompanyId = g.Key.VendorID,
                    VendorCommission = g.Key.VendorComm,
                    VendorName = vendorMap.TryGetValue(g.Key.VendorID, out string vendorName) ? vendorName : string.Empty,
                    CommissionSum = g.Sum(p => Math.Round(p.UnroundedExtendedSell * p.VendorCommission / 100, 2, MidpointRounding.AwayFromZero)),
                    BookingCredit = g.Sum(p => Math.Round(p.UnroundedExtendedSell, 2, MidpointRounding.AwayFromZero)),
                    TaxRate = g.Sum(p => Math.Round(p.TaxRate != null && p.TaxRate > 0 ? p.UnroundedExtendedSell * (decimal)p.TaxRate : 0, 2, MidpointRounding.AwayFromZero)),
                    Tax = g.Sum(p => Math.Round(p.TaxRate != null && p.TaxRate > 0 ? p.UnroundedExtendedSell * (decimal)p.TaxRate : 0, 2, MidpointRounding.AwayFromZero)),
                    GstRate = g.Max(p => (decimal)(p.GSTTaxRate ?? 0)),
                    GstTax = g.Sum(p => Math.Round((decimal)(p.GSTTax ?? 0), 2, MidpointRounding.AwayFromZero)),
                    PstRate = g.Max(p => (decimal)(p.PSTTaxRate ?? 0)),
                    PstTax = g.Sum(p => Math.Round((decimal)(p.PSTTax ?? 0), 2, MidpointRounding.AwayFromZero)),
                    Items = g.ToList()
                }).ToList();

                // Commission rates are rounded to two places for the grouping key, so 5.001 and
                // 5.004 fall into one line. CommissionSum rounds each item first: sells of 1000.00
                // and 250.555 at 5% give 50.00 + 12.53 = 62.53, and BookingCredit gives 1000.00 +
                // 250.56 = 1250.56. GST and PST rates take the group maximum, while the tax
                // amounts are sums.
                foreach (var line in grouped)
                {
                    // A commission line always has quantity 1, and its price, line total and
                    // commissionable amount all equal CommissionSum; a percent of 5.50 prints as
                    // "@5.5%" in the part number.
                    var item = new ProjectOrderItems
                    {
                        ProjectId = project.ID,
                        ProjectOrderId = order.ID,
                        Qty = 1,
                        PartNumber = $"{line.VendorName} Commission @{line.VendorCommission:0.##}%",
                        Description = line.PartsCategory,
                        Unit = "Each",
                        PriceEach = line.CommissionSum,
                        WeightEach = 0,
                        Commissionable = line.CommissionSum,
                        NonCommissionable = 0m,
                        VendorId = line.CompanyId,
                        BookingCredit = line.BookingCredit,
                        TaxRate = line.TaxRate,
                        Tax = line.Tax,
                        LineTotal = line.CommissionSum,
                    };

                    // For Canadian orders the tax fields set above are overwritten by GST and PST
                    // values scaled by the category's stored flags, and the category is looked up
                    // trimmed, with null treated as empty.
                    if (canadian)
                    {
                        gstBomItem.TryGetValue(line.PartsCategory?.Trim() ?? string.Empty, out short gstRate);
                        pstBomItem.TryGetValue(line.PartsCategory?.Trim() ?? string.Empty, out short pstRate);
                        // With GstTax 5.00 under flag 1 and PstTax 7.00 under flag 0, the line
                        // gets Gsttax 5, Psttax 0 and Tax 5.
                        item.GsttaxRate = (double)line.GstRate * gstRate;
                        item.Gsttax = (double)line.GstTax * gstRate;
                        item.Psttax = (double)line.PstTax * pstRate;
                        item.PsttaxRate = (double)line.PstRate * pstRate;
                        // TaxRate and Tax become the sums of the GST and PST parts, replacing the
                        // non-Canadian values.
                        item.TaxRate = Convert.ToDecimal(item.GsttaxRate + item.PsttaxRate);
                        item.Tax = Convert.ToDecimal(item.Gsttax + item.Psttax);
                    }

                    //map each part of the line to an account
                    foreach (var part in line.Items)
                    {
                        // Under project-type accounting every part of the project resolves to the
                        // same account, and otherwise each part uses its own product type.
                        string partType = projType ? project.ProjectType?.Trim() : part.ProductType?.Trim();

                        //find the account mapped to the part's type
                        if (!quoteAccounts.TryGetValue(partType, out EMAccount account))
                        {
                            // Thrown after the order's old items were already deleted, and before
                            // any new items are added to the context.
                            throw new Exception($"Could not find an account for part {part.PartNumber} with type {partType}");
                        }

                        // Phase names are trimmed in the lookup; a part whose phase is not found
                        // gets a null name.
                        part.PhaseName = phaseNameById.TryGetValue(part.PhaseID, out var phaseName) ? phaseName : null;
                        // Each source part keeps its own account mapping on the aggregated
                        // commission line.
                        ProjectOrderItemAccount itemAccountMap = MapOrderItemAccount(part, item, order.ID, false, canadian, cadTax, account, taxCode);
                        item.ItemAccountMapping.Add(itemAccountMap);
                    }

                    itms.Add(item);
                }
            }

            //page handling for BOMIItems, which are grouped by phase on display page
            foreach (var name in phases)
            {
                // Phases whose items all carry a commission produce no phase line.
                List<EMPart> lst = name.BOMItems.Where(x => x.VendorCommission <= 0).ToList();
                if (lst.Count > 0) //process pg if there is one or more items on it
                {
                    // Running totals for the phase: order1 holds price each, order2 tax, order3
                    // commissionable sales, late non-commissionable sales, and gstRate and pstRate
                    // hold GST and PST amounts, not rates.
                    decimal late = 0;
                    decimal order1 = 0;
                    decimal order2 = 0;
                    decimal order3 = 0;
                    double gstRate = 0;
                    double pstRate = 0;

                    //create order item for phase
                    ProjectOrderItems itm = new ProjectOrderItems()
                    {
                        ProjectId = name.ProjectID,
                        ProjectOptionId = name.OptionID,
                        ProjectPhaseId = name.ID,
                        Phase = name.Name,
                        ProjectOrderId = order.ID,
                        BomitemId = null,
                        VendorId = null,
                        Qty = Convert.ToInt32(name.PhaseQty ?? 1d),
                        PartNumber = name.Name?.Trim(),
                        Description = name.Description ?? string.Empty,
                        Unit = name.PhaseUom ?? "EA",
                        ProductType = string.Empty,
                        WeightEach = Convert.ToDecimal(0.00),
                        TotalWeight = Convert.ToDouble(0.00),
                        Taxable = 0,
                        ShippingCost = Convert.ToDecimal(0.00),
                        PrintOnPackingSlip = 1,
                        TaxRate = null,
                        PhaseSort = name.PhaseSort?.Trim()
                    };

                    //add item to order items list
                    itms.Add(itm);

                    //process bomitems on phase
                    foreach (var b in lst)
                    {
                        // A category missing from the map, or any item of a non-Canadian order,
                        // yields flag 0.
                        gstBomItem.TryGetValue(b.PartsCategory?.Trim() ?? string.Empty, out short gstRateOnTheBomItem); //if item is cad, it will either have a tax rate or not so no if clause needed..
                        pstBomItem.TryGetValue(b.PartsCategory?.Trim() ?? string.Empty, out short pstRateOnTheBomItem);
                        // Dividing each sell by the phase quantity lets PriceEach times Qty
                        // recover the total: with Qty 4 and sells of 100 and 60, price each is 25
                        // + 15 = 40 and the line total is 160. Qty comes from PhaseQty via
                        // Convert.ToInt32, which rounds half to even (2.5 gives 2), and defaults
                        // to 1 when null.
                        order1 += (b.UnroundedExtendedSell / (decimal)itm.Qty); //calculating price each for EM to set on order item
                        order2 += b.UnroundedTax; //tax for whole order- TotalSaleTax
                        // Each item's sell goes to exactly one of the commissionable and
                        // non-commissionable totals.
                        order3 += b.Commissionable ? b.UnroundedExtendedSell : 0; //commissions sale for extended order - CommissionSale
                        late += !b.Commissionable ? b.UnroundedExtendedSell : 0; //non commissions sale for extended order - NoncommissionSale
                        // GST and PST count only for taxable items in categories with a nonzero
                        // flag.
                        gstRate += (b.GSTTax.GetValueOrDefault() * gstRateOnTheBomItem) * (b.Taxable ? 1 : 0); //gst and pst totals for the phase
                        pstRate += (b.PSTTax.GetValueOrDefault() * pstRateOnTheBomItem) * (b.Taxable ? 1 : 0);
                        // Phase name and option are written onto the part before it is mapped, so
                        // the account mapping sees them.
                        b.PhaseName = name.Name.Trim();
                        b.OptionID = name.OptionID;

                        //map BOMItem to an account for item upsert
                        string partType = projType ? project.ProjectType?.Trim() : b.ProductType?.Trim();

                        //find the account mapped to the part's type
                        if (!quoteAccounts.TryGetValue(partType, out EMAccount account))
                        {
                            throw new Exception($"Could not find an account for part {b.PartNumber} with type {partType}");
                        }

                        // The phase line collects one account mapping for each of its BOM items.
                        ProjectOrderItemAccount itemAccountMap = MapOrderItemAccount(b, itm, order.ID, false, canadian, cadTax, account, taxCode);
                        itm.ItemAccountMapping.Add(itemAccountMap);
                    }

                    //update item totals
                    //only set taxable if a tax has been applied to the item
                    itm.PriceEach = order1;
                    // LineTotal is rebuilt from price each and quantity rather than summed
                    // directly.
                    itm.LineTotal = order1 * (decimal)itm.Qty;
                    itm.Tax = order2;
                    itm.Commissionable = order3;
                    itm.NonCommissionable = late;
                    itm.Gsttax = gstRate;
                    itm.Psttax = pstRate;

                    // A template GST above 1 is read as a percentage and divided by 100, so 5
                    // becomes 0.05, while 0.05 is kept as is; the same applies to PST below.
                    if (gstRate > 0)
                        itm.GsttaxRate = cadTax.GST > 1 ? Convert.ToDouble(cadTax.GST / 100) : Convert.ToDouble(cadTax.GST);
                    if (pstRate > 0)
                        itm.PsttaxRate = cadTax.PST > 1 ? Convert.ToDouble(cadTax.PST / 100) : Convert.ToDouble(cadTax.PST);

                    // The line is flagged taxable only when its summed tax is positive.
                    if (itm.Tax > 0)
                        itm.Taxable = 1;
                }
            }

            // Commission lines come first in the list, followed by phase lines in phase order.
            _context.ProjectOrderItems.AddRange(itms);

            // Receives every BOM item of the quote, both commission and phase items.
            await UpdateOnSuccesfullOrderProcessAsync(order, project, bomItems);
            
            // Both totals are reset so they reflect only the newly built lines.
            order.TotalSale = 0;
            order.TotalSaleTax = 0;
            //add order items to order
            foreach (var oi in itms)
            {
                order.OrderItems.Add(EMOrderItem.ConvertBaseProperties(oi));
                // A null LineTotal adds nothing to the sale total.
                order.TotalSale += oi.LineTotal ?? 0m;
                order.TotalSaleTax += oi.Tax;
            }

            //upload allocations for from inventory parts
            List<EMPart> fromInventory = phases.SelectMany(p => p.AllParts).Where(i => i.FromInventory).ToList();
            // Parts here come from the phases' AllParts and are filtered on FromInventory.
            if (fromInventory.Any())
            {
                // The inventory repository is given this repository's own context.
                EMInventoryRepository repo = new EMInventoryRepository(_context);
                foreach (EMPart part in fromInventory)
                {
                    // Allocations run one at a time, in part order, with the quantity converted to
                    // a whole number by Convert.ToInt32.
                    await repo.AllocateReservedStockAsync(project.ID, order.ID, part.MasterPartID, (int)part.WarehouseID, Convert.ToInt32(part.Quantity), part.Phase.ID, part.Phase.Name, inventoryMethod);
                }
            }

            //done
            return order;
        }
    }
}
