/*
 * Turns a project quote into order lines on an existing order. First it loads the division's
 * settings: which dropdown list supplies accounting accounts and, for Canadian orders, the GST/PST
 * values per parts category. It then reads the quote's unassigned BOM items and sorts them into
 * three kinds. Items in a phase with a phase quantity become one kit header line per phase and
 * option. Vendor-commission items become one commission line per category, vendor and rate. All
 * other items become one line each. The lines are added to the context, the order's totals are
 * rebuilt from them, and reserved stock is allocated for inventory-sourced single lines.
 */
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static jalvoTec.Repositories.EMOrderRepository;
using System.Text.Json;
using System.Data;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        public async Task<EMOrder> CreateOrderFromProjectQuote(EMOrder order, EMProject project, ProjectQuote quote, bool delete, bool pool, bool canadian, decimal taxCode, bool removeZero, short inventoryMethod)
        {
            // Yields false when the division has no row, so accounts then come from the "Product
            // Types" list.
            bool useProjectTypesForQbaccounts = await _context.CorporateDivision
                .AsNoTracking()
                .Where(c => c.CorporateDivisionId == project.CorporateDivision.ID)
                .Select(c => c.UseProjectTypesForQbaccounts == 1)
                .FirstOrDefaultAsync();

            // These stay empty for non-Canadian orders, so every category lookup below yields 0
            // and all GST/PST amounts multiply out to zero.
            Dictionary<string, short> gstRates = new Dictionary<string, short>();
            Dictionary<string, short> pstRates = new Dictionary<string, short>();
            // Null unless Canadian. The kit rate code further down only reads it after a nonzero
            // GST/PST sum, which needs a nonzero rate from the dictionaries.
            var cadTax = canadian ? project.Company.GSTPSTTemplate : null;

            if (canadian)
            {
                var ratesList = _context.DropDownListItems
                    .AsNoTracking()
                    .Where(d => d.ParentList.DropDownListText.Trim() == "Parts Categories"
                             && d.CorporateDivisionDropDown.CorporateDivisionId == project.CorporateDivision.ID
                             && d.CorporateDivisionDropDown.Active == 1);

                var ratesResult = await ratesList
                    .Select(d => new
                    {
                        Item = d.DropDownListItemText.Trim(),
                        GST = (short)(d.CorporateDivisionDropDown.Gst ?? 0),
                        PST = (short)(d.CorporateDivisionDropDown.Pst ?? 0)
                    })
                    .ToListAsync();

                // Keys are trimmed item texts; two active items with the same trimmed text would
                // make ToDictionary throw.
                gstRates = ratesResult.ToDictionary(x => x.Item, x => x.GST);
                pstRates = ratesResult.ToDictionary(x => x.Item, x => x.PST);
            }

            var projectTypes = new List<EMAccount>();
            // The flag decides both the source list here and the lookup key later: the project's
            // own type for every part, or each part's product type.
            if (useProjectTypesForQbaccounts)
                projectTypes = await _context.CorporateDivisionDropDown
                    .AsNoTracking()
                    .Where(x => x.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Project Types")
                    .Where(x => x.Active == 1)
                    .Where(c => c.CorporateDivisionId == project.CorporateDivision.ID)
                    .Where(x => x.AccountId != null)
                    .Select(x => new EMAccount
                    {
                        ID = x.AccountId.Value,
                        TaxAccountID = x.TaxAccountId,
                        RelatedProductType = x.ParentDropDownItem.DropDownListItemText.Trim()
                    }).ToListAsync();
            else
                projectTypes = await _context.CorporateDivisionDropDown
                    .AsNoTracking()
                    .Where(x => x.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Product Types")
                    .Where(x => x.Active == 1)
                    .Where(c => c.CorporateDivisionId == project.CorporateDivision.ID)
                    .Where(x => x.AccountId != null)
                    .Select(x => new EMAccount
                    {
                        ID = x.AccountId.Value,
                        TaxAccountID = x.TaxAccountId,
                        RelatedProductType = x.ParentDropDownItem.DropDownListItemText.Trim()
                    }).ToListAsync();

            // Lookup ignores case, and when several rows share a type, only the first one returned
            // is kept.
            var projectTypeMap = projectTypes
                .GroupBy(a => a.RelatedProductType?.Trim(), StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);

            // Runs before the quote is read, so existing items are removed even if the method
            // later returns early with nothing to add.
            if (delete)
                await DeleteOrderItemsForOrderAsync(order.ID);
            
            // Only BOM items not yet linked to an order are read, so items already on an order are
            // not billed twice.
            var parts = await _context.ProjectQuoteBomitems.AsNoTracking()
                        .Where(p => p.ProjectQuoteId == quote.ID && p.BOMItem.ProjectOrderId == null)
                        .Select(p => new EMPart
                        {
                            ID = p.BOMItem.BomitemId,
                            OptionID = p.BOMItem.ProjectOptionId,
                            PhaseID = p.BOMItem.ProjectPhaseId,
                            PartNumber = p.BOMItem.PartNumber,
                            Description = p.BOMItem.Description,
                            UnitOfMeasure = p.BOMItem.UnitofMeasure,
                            ProductType = p.BOMItem.ProductType,
                            ProductCategory = p.BOMItem.ProductCategory,
                            PartsCategory = p.BOMItem.PartsCategory,
                            VendorID = p.BOMItem.CompanyId ?? 0,
                            PublishedPrice = p.BOMItem.ListEach,
                            EndCustomerPrice = p.BOMItem.PriceEa ?? 0,
                            Quantity = ToDecimalPreserve(p.BOMItem.Qty2),
                            Commissionable = (p.BOMItem.Commissionable == 1),
                            TaxRate = p.BOMItem.TaxRate,
                            Taxable = (p.BOMItem.Taxable == (int?)1),
                            GSTTax = p.BOMItem.Gsttax,
                            GSTTaxRate = p.BOMItem.GsttaxRate,
                            PSTTax = p.BOMItem.Psttax,
                            PSTTaxRate = p.BOMItem.PsttaxRate,
                            Priority = p.BOMItem.Priority,
                            PhaseName = p.BOMItem.ParentPhase.PhaseName,
                            WeightEach = p.BOMItem.WeightEach ?? 0,
                            VendorCommission = p.BOMItem.VendorCommission ?? 0,
                            HideOptions = (p.BOMItem.HideOptions == (int?)1),
                            PartOptions = (p.BOMItem.HideOptions == (int?)1) 
                                ? new List<EMPartOption>() 
                                : p.BOMItem.Finishes.Select(opt => new EMPartOption
                                {
                                    Code = opt.OptionNumber,
                                    Description = opt.OptionDescription,
                                    GroupCode = opt.GroupCode,
                                    GroupDescription = opt.OptionGroup,
                                    Level = (opt.Priority ?? 0)
                                }).ToList(),
                            SpecialTax = p.BOMItem.SpecialTax,
                            UnroundedExtendedSell = p.BOMItem.TaxedTotal ?? 0,
                            KitQuantity = ToDecimalPreserve(p.BOMItem.Qty),
                            FromInventory = p.BOMItem.FromInventory,
                            WarehouseID = p.BOMItem.InvWarehouseId,
                            MasterPartID = p.BOMItem.PartId,
                            Phase = new EMPhase
                            {
                                ID = p.BOMItem.ProjectPhaseId,
                                Name = p.BOMItem.ParentPhase.PhaseName,
                                PhaseQty = p.BOMItem.ParentPhase.PhaseQty,
                                Description = p.BOMItem.ParentPhase.Description,
                                PhaseSort = p.BOMItem.ParentPhase.PhaseSort
                            }
                        }).ToListAsync();

            // Drops items whose extended end-customer price is exactly zero; negative credits stay
            // because of Math.Abs.
            if (removeZero)
                parts = parts.Where(p => Math.Abs(p.EndCustomerPriceExt) > 0).ToList();

            // With nothing left the order is returned as is; no lines are added and totals are not
            // recalculated.
            if (!parts.Any())
                return order;

            // Commission items are taken out before kit grouping, so they never end up inside a
            // kit header even if their phase has a quantity.
            var vendorCommissionParts = parts.Where(p => p.VendorCommission > 0).ToList();
            parts.RemoveAll(p => p.VendorCommission > 0);

            var list = new List<ProjectOrderItems>();
            var kitChildren = new List<EMPart>();

            // Phases with a positive quantity are billed as one header line priced per phase unit
            // instead of one line per part.
            if (parts.Any(p => p.Phase.PhaseQty > 0))
            {
                // The key includes the option, so one phase used under two options produces two
                // separate headers.
                var groups = parts.Where(p => p.Phase.PhaseQty > 0)
                    .GroupBy(p => new { p.PhaseID, p.OptionID, p.Phase.Name, p.Phase.PhaseQty, p.Phase.Description, p.Phase.PhaseSort })
                    .ToList();

                // IDs of every grouped part. They drive both the kitChildren list sent to the
                // post-processing call and the removal of these parts from the single-line pass.
                var hybridPartIds = new HashSet<int>(groups.SelectMany(g => g.Select(p => p.ID)));
                kitChildren = parts.Where(p => hybridPartIds.Contains(p.ID)).ToList();

                foreach (var kit in groups)
                {
                    // The header reuses the phase name as part number and product type. It starts
                    // untaxed, and its amounts are filled in after the parts are summed.
                    ProjectOrderItems kitHeader = new ProjectOrderItems
                    {
                        ProjectId = project.ID,
                        ProjectOrderId = order.ID,
                        ProjectOptionId = kit.Key.OptionID,
                        ProjectPhaseId = kit.Key.PhaseID,
                        Phase = kit.Key.Name,
                        Qty = Convert.ToDouble(kit.Key.PhaseQty),
                        PartNumber = kit.Key.Name,
                        Description = (kit.Key.Description ?? string.Empty),
                        Unit = "Each",
                        ProductType = kit.Key.Name,
                        WeightEach = 0,
                        TotalWeight = 0,
                        Taxable = 0,
                        ShippingCost = 0,
                        PrintOnPackingSlip = 1,
                        TaxRate = null,
                        PhaseSort = kit.Key.PhaseSort
                    };

                    // Running sums over the kit's parts, written to the header once the loop ends.
                    decimal kitPriceEach = 0, kitTax = 0, kitCommissionable = 0, kitNonCommissionable = 0;
                    double kitGst = 0, kitPst = 0;
                    decimal kitBookingCredit = 0;

                    foreach (var part in kit)
                    {
                        // Categories missing from the dictionary give a rate of 0, which zeroes
                        // that part's GST contribution.
                        gstRates.TryGetValue(part.PartsCategory?.Trim() ?? string.Empty, out short gstRate);
                        pstRates.TryGetValue(part.PartsCategory?.Trim() ?? string.Empty, out short pstRate);

                        // Qty is the phase quantity, which is known to be positive here, so the
                        // division is safe. Example: phase qty 4 with parts selling 100 and 60
                        // gives 25 + 15 = 40 each.
                        kitPriceEach += part.UnroundedExtendedSell / (decimal)kitHeader.Qty;
                        kitTax += part.UnroundedTax;
                        kitCommissionable += part.Commissionable ? part.UnroundedExtendedSell : 0;
                        kitNonCommissionable += !part.Commissionable ? part.UnroundedExtendedSell : 0;
                        // Untaxed parts contribute nothing, whatever their stored GST amount.
                        kitGst += ((part.GSTTax ?? 0) * gstRate) * (part.Taxable ? 1 : 0);
                        kitPst += ((part.PSTTax ?? 0) * pstRate) * (part.Taxable ? 1 : 0);
                        // Pool orders credit the published list extension; other orders credit the
                        // actual sell extension.
                        kitBookingCredit += pool ? part.PublishedPriceExt : part.UnroundedExtendedSell;

                        // With project-type accounting every part resolves to the same account
                        // key, the project's type.
                        var projectTypeKey = useProjectTypesForQbaccounts ? project.ProjectType?.Trim() : part.ProductType?.Trim();
                        projectTypeMap.TryGetValue(projectTypeKey, out var projectTypeAccount);

                        // One part without a matching account aborts the whole conversion before
                        // anything is added to the context.
                        if (projectTypeAccount == null)
                            throw new Exception("Could not find an account for part " + part.PartNumber + " with type " + projectTypeKey);

                        part.PhaseName = kit.Key.Name;
                        part.OptionID = kit.Key.OptionID;

                        // Each kit child gets its own account mapping on the header, so accounting
                        // keeps per-part detail under a single order line.
                        var itemAccount = MapOrderItemAccount(part, kitHeader, order.ID, pool, canadian, cadTax, projectTypeAccount, taxCode);
                        kitHeader.ItemAccountMapping.Add(itemAccount);
                    }

                    kitHeader.PriceEach = kitPriceEach;
                    kitHeader.Tax = kitTax;
                    kitHeader.Commissionable = kitCommissionable;
                    kitHeader.NonCommissionable = kitNonCommissionable;
                    kitHeader.Gsttax = kitGst;
                    kitHeader.Psttax = kitPst;
                    kitHeader.BookingCredit = kitBookingCredit;
                    // Equals the sum of the parts' extended sells; in the example above, 4 × 40 =
                    // 160.
                    kitHeader.LineTotal = (decimal)kitHeader.Qty * kitPriceEach;

                    // Assign the rates AFTER summation
                    if (kitGst > 0) kitHeader.GsttaxRate = cadTax.GST > 1 ? Convert.ToDouble(cadTax.GST / 100M) : Convert.ToDouble(cadTax.GST);
                    // Values above 1 are treated as whole percentages: 7 becomes 0.07, while 0.07
                    // is used as given.
                    if (kitPst > 0) kitHeader.PsttaxRate = cadTax.PST > 1 ? Convert.ToDouble(cadTax.PST / 100M) : Convert.ToDouble(cadTax.PST);
                    // The header is marked taxable only when its summed tax is positive.
                    if (kitTax > 0) kitHeader.Taxable = 1;

                    list.Add(kitHeader);
                }

                // What remains are the parts billed as individual lines. The same list later feeds
                // inventory allocation, so kit children are not allocated there.
                parts = parts.Where(p => !hybridPartIds.Contains(p.ID)).ToList();
            }

            foreach (var kitpart in parts)
            {
                // Each non-kit part becomes its own order line, with its options attached as
                // option rows.
                var kitItem = MapPartToOrderItem(kitpart, project.ID, order.ID, pool, gstRates, pstRates);
                var optionItems = MapPartOptionsToOrderItemOptions(kitpart, kitItem);

                kitItem.ItemOptions.AddRange(optionItems);

                var projectTypeKey = useProjectTypesForQbaccounts ? project.ProjectType?.Trim() : kitpart.ProductType?.Trim();
                projectTypeMap.TryGetValue(projectTypeKey, out var projectTypeAccount);

                if (projectTypeAccount == null)
                    throw new Exception("Could not find an account for part " + kitpart.PartNumber + " with type " + projectTypeKey);

                // Uses the same account key rule and missing-account failure as the kit loop.
                var itemAccount = MapOrderItemAccount(kitpart, kitItem, order.ID, pool, canadian, cadTax, projectTypeAccount, taxCode);
                kitItem.ItemAccountMapping.Add(itemAccount);

                list.Add(kitItem);
            }

            if (vendorCommissionParts.Any())
            {
                // Vendor ID 0 stands for no vendor, so it is left out of the name query.
                var vendorIds = vendorCommissionParts.Select(p => p.VendorID).Where(id => id > 0).Distinct().ToList();
                var vendorMap = await _context.Companies
                    .AsNoTracking()
                    .Where(c => vendorIds.Contains(c.CompanyId))
                    .Select(c => new { c.CompanyId, Name = c.CompanyName })
                    .ToDictionaryAsync(x => x.CompanyId, x => (x.Name ?? string.Empty).Trim());

                // Commission is rounded to two places for grouping only. Example: rates 10.004 and
                // 10.0 share a line, but each item's own rate is still used in the sum.
                var vendorGroups = vendorCommissionParts
                    .GroupBy(p => new
                    {
                        PartCategory = (p.PartsCategory ?? string.Empty).Trim(),
                        p.VendorID,
                        Commission = Math.Round(p.VendorCommission, 2, MidpointRounding.AwayFromZero)
                    })
                    .Select(g => new
                    {
                        PartsCategory = g.Key.PartCategory,
                        CompanyId = g.Key.VendorID,
                        VendorCommission = g.Key.Commission,
                        VendorName = vendorMap.TryGetValue(g.Key.VendorID, out var vendorName) ? vendorName : "N/A",
                        CommissionSum = g.Sum(x => x.UnroundedExtendedSell * (x.VendorCommission / 100)),
                        BookingCredit = g.Sum(x => pool ? x.PublishedPriceExt : x.UnroundedExtendedSell),
                        Tax = g.Sum(x => x.UnroundedTax),
                        TaxRate = Convert.ToDecimal(g.FirstOrDefault()?.TaxRate ?? 0),
                        GstRate = Convert.ToDecimal(g.FirstOrDefault()?.GSTTaxRate ?? 0),
                        GstTax = g.Sum(x => Convert.ToDecimal(x.GSTTax ?? 0)),
                        PstRate = Convert.ToDecimal(g.FirstOrDefault()?.PSTTaxRate ?? 0),
                        PstTax = g.Sum(x => Convert.ToDecimal(x.PSTTax ?? 0)),
                        Items = g.ToList()
                    })
                    .ToList();

                foreach (var vendor in vendorGroups)
                {
                    // Taxable is 0 or 1 and is multiplied into the Canadian amounts below, so an
                    // untaxed group gets zero GST and PST.
                    var taxable = (short)(vendor.Tax > 0 ? 1 : 0);
                    // The label formats the rate with up to two decimals, e.g. "@12.5%", and falls
                    // back to "N/A" when the vendor name was not found.
                    ProjectOrderItems vendorItem = new ProjectOrderItems
                    {
                        ProjectId = project.ID,
                        ProjectOrderId = order.ID,
                        Qty = 1,
                        PartNumber = $"{vendor.VendorName} Commission @{vendor.VendorCommission:0.##}%",
                        Description = vendor.PartsCategory,
                        Unit = "Each",
                        PriceEach = vendor.CommissionSum,
                        LineTotal = vendor.CommissionSum,
                        WeightEach = 0,
                        Commissionable = vendor.CommissionSum,
                        NonCommissionable = 0,
                        VendorId = vendor.CompanyId,
                        BookingCredit = vendor.BookingCredit,
                        TaxRate = vendor.TaxRate,
                        Taxable = taxable,
                        Tax = vendor.Tax
                    };

                    // For Canadian orders the generic tax fields are replaced by the sum of the
                    // GST and PST parts, after each is scaled by the category's dropdown value.
                    if (canadian)
                    {
                        gstRates.TryGetValue(vendor.PartsCategory?.Trim() ?? string.Empty, out short gstRate);
                        pstRates.TryGetValue(vendor.PartsCategory?.Trim() ?? string.Empty, out short pstRate);
                        vendorItem.GsttaxRate = ((double)vendor.GstRate * gstRate) * taxable;
                        vendorItem.Gsttax = ((double)vendor.GstTax * gstRate) * taxable;
                        vendorItem.Psttax = ((double)vendor.PstTax * pstRate) * taxable;
                        vendorItem.PsttaxRate = ((double)vendor.PstRate * pstRate) * taxable;
                        vendorItem.TaxRate = Convert.ToDecimal((vendorItem.GsttaxRate ?? 0) + (vendorItem.PsttaxRate ?? 0));
                        vendorItem.Tax = Convert.ToDecimal((vendorItem.Gsttax ?? 0) + (vendorItem.Psttax ?? 0));
                    }

                    // Each commissioned item gets its own account mapping on the single commission
                    // line.
                    foreach (var item in vendor.Items)
                    {
                        var projectTypeKey = useProjectTypesForQbaccounts ? project.ProjectType?.Trim() : item.ProductType?.Trim();
                        projectTypeMap.TryGetValue(projectTypeKey, out var projectTypeAccount);

                        if (projectTypeAccount == null)
                            throw new Exception("Could not find an account for part " + item.PartNumber + " with type " + projectTypeKey);

                        var itemAccount = MapOrderItemAccount(item, vendorItem, order.ID, pool, canadian, cadTax, projectTypeAccount, taxCode);
                        vendorItem.ItemAccountMapping.Add(itemAccount);
                    }

                    list.Add(vendorItem);
                }

            }

            // The lines are only tracked in the context here; nothing in this method saves them.
            _context.ProjectOrderItems.AddRange(list);
            // Passes every BOM item that got a line: single parts, commission items, and kit
            // children.
            var itemsProcessed = parts.Concat(vendorCommissionParts).Concat(kitChildren).ToList();
            // Runs before the totals loop, so the order's totals are still the old values during
            // this call.
            await UpdateOnSuccesfullOrderProcessAsync(order, project, itemsProcessed);

            // Totals are rebuilt only from the lines created in this run, including kit headers
            // and commission lines.
            order.TotalSale = 0;
            order.TotalSaleTax = 0;
            foreach (var orderItem in list)
            {
                order.OrderItems.Add(EMOrderItem.ConvertBaseProperties(orderItem));
                // Commission lines carry their commission sum as the line total, so they add to
                // both the sale total and the tax total.
                order.TotalSale += (orderItem.LineTotal ?? 0);
                // Tax is summed as stored on each line; Canadian commission lines carry GST+PST
                // here.
                order.TotalSaleTax += orderItem.Tax;
            }

            // Inventory deduction (Sell stock)
            var inventoryItems = parts.Where(i => i.FromInventory).ToList();

            if (inventoryItems.Any())
            {
                // Shares the same context, so allocations join whatever unit of work the caller
                // commits.
                var inventoryRepository = new EMInventoryRepository(_context);
                foreach (var line in inventoryItems)
                {
                    // WarehouseID must be set for inventory items or .Value throws.
                    // Convert.ToInt32 rounds halves to even, so 2.5 allocates 2 and 3.5 allocates
                    // 4.
                    await inventoryRepository.AllocateReservedStockAsync(
                        project.ID,
                        order.ID,
                        line.MasterPartID,
                        line.WarehouseID.Value,
                        Convert.ToInt32(line.Quantity),
                        line.Phase.ID,
                        line.Phase.Name,
                        inventoryMethod
                    );
                }
            }

            // Returns the same order instance passed in, now holding the new items and the
            // recalculated totals.
            return order;
        }
    }
}
