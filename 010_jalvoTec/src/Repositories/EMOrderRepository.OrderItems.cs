/*
 * Reads and writes order lines and the rows linked to them, all through the shared EF Core context
 * _context. It covers a projection of one order with its bill-to company, project and zip codes,
 * and the item list with account mappings. It adds catalogue parts in bulk with their finish
 * options, replacements and account rows, deletes lines and finishes, and reprices one line
 * together with its single account row. It also builds an order history from orders, lines and
 * change records. Most writes build or attach entities and end in one SaveChangesAsync, while
 * ExecuteUpdateAsync and ExecuteDeleteAsync go straight to the database without the change
 * tracker. Reads use AsNoTracking projections, so callers get plain business objects rather than
 * tracked entities.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Repository for EMOrder-specific data operations
    /// </summary>
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        /// <summary>
        /// Gets order data for QuickBooks mapping, including company and tax information
        /// </summary>
        /// <param name="orderId">The order ID to retrieve</param>
        /// <returns>The order with QuickBooks mapping data, or null if not found</returns>
        public async Task<EMOrder?> GetOrderForQBMappingAsync(int orderId)
        {
            // Projects straight into EMOrder inside the query, so EF Core turns the Company,
            // Project, Scope and ZipCode paths into joins and reads only the listed columns,
            // tracking nothing. TaxExempt is stored as a number and becomes true only when it
            // equals 1. A null CorporateDivisionId becomes 0. FirstOrDefaultAsync yields null when
            // no row has this ProjectOrderId.
            var order = await _context.ProjectOrderEntry
                .AsNoTracking()
                .Where(o => o.ProjectOrderId == orderId)
                .Select(o => new EMOrder
                {
                    // Base order properties
                    ID = o.ProjectOrderId,
                    Name = o.Name,
                    TermsOfSale = o.TermsofSale,
                    BillToAttention = o.Attention,

                    // Company with ZipCode for tax calculations and QB mapping
                    BillTo = new EMCompany
                    {
                        ID = o.Company.CompanyId,
                        Name = o.Company.CompanyName,
                        Location = o.Company.LocationName,
                        Address = o.Company.Address,
                        AddressLine2 = o.Company.Address2,
                        MainPhoneNumber = o.Company.MainPhone,
                        FaxNumber = o.Company.MainFax,
                        ExtZip = o.Company.ExtZip,
                        ZipCodeInfo = new EMZipCode
                        {
                            ID = o.Company.ZipCode.ZipCodeId,
                            City = o.Company.ZipCode.City,
                            State = o.Company.ZipCode.State,
                            Country = o.Company.ZipCode.Country,
                            ZipCode = o.Company.ZipCode.ZipCode
                        }
                    },

                    // Project with Company and Scope for QB class mapping
                    ParentProject = new EMProject
                    {
                        ID = o.Project.ProjectId,
                        ProjectName = o.Project.ProjectName,
                        TaxExempt = o.Project.TaxExempt == 1,
                        Scope = o.Project.Scope.ProjectScope1,
                        JobBookDate = o.Project.BookDate,
                        EstCompletionDate = o.Project.EstCompletionDate,
                        CompletedDate = o.CompletedOn,
                        CorporateDivisionID = o.Project.CorporateDivisionId ?? 0,
                        Company = new EMCompany
                        {
                            ID = o.Project.Company.CompanyId,
                            Name = o.Project.Company.CompanyName,
                            Location = o.Project.Company.LocationName,
                            Address = o.Project.Company.Address,
                            AddressLine2 = o.Project.Company.Address2,
                            ExtZip = o.Project.Company.ExtZip,
                            ZipCodeInfo = new EMZipCode
                            {
                                ID = o.Project.Company.ZipCode.ZipCodeId,
                                City = o.Project.Company.ZipCode.City,
                                State = o.Project.Company.ZipCode.State,
                                Country = o.Project.Company.ZipCode.Country,
                                ZipCode = o.Project.Company.ZipCode.ZipCode
                            }
                        }
                    }
                })
                .FirstOrDefaultAsync();

            // Null means no order has that ID, so callers must check it before reading BillTo or
            // ParentProject.
            return order;
        }

        /// <summary>
        /// Clears QuickBooks IDs from an order (for resubmission to QuickBooks)
        /// </summary>
        /// <param name="orderId">The order ID to clear</param>
        public async Task ClearQuickBooksIDAsync(int orderId)
        {
            // Local searches only the entities this context already tracks and sends no query. If
            // the order is tracked, it is edited in place, because attaching a second instance
            // with the same key would be rejected by EF Core.
            var orderEntry = _context.ProjectOrderEntry.Local.FirstOrDefault(x => x.ProjectOrderId == orderId);

            if (orderEntry != null)
            {
                // Setting both ID fields to null on the tracked entity lets change detection mark
                // them modified for the save that follows.
                orderEntry.QBListID = null;
                orderEntry.QBListIDQBO = null;
                // Saving here also writes any other pending changes the shared context is
                // tracking, not just these two columns.
                await _context.SaveChangesAsync();
            }
            else
            {
                // When the order is not tracked, a stub holding only the key stands in for the
                // row, so the update touches just the two ID columns without loading the order.
                var order = new ProjectOrderEntry { ProjectOrderId = orderId };
                // Attach starts the stub as Unchanged. Setting a property that already reads null
                // to null is not a detected change, so the explicit IsModified flags below are
                // what make the save write anything.
                _context.ProjectOrderEntry.Attach(order);

                // Each column marked modified is written by key in an UPDATE. The stub's other
                // properties keep their defaults but are not sent.
                _context.Entry(order).Property(x => x.QBListID).CurrentValue = null;
                _context.Entry(order).Property(x => x.QBListID).IsModified = true;

                _context.Entry(order).Property(x => x.QBListIDQBO).CurrentValue = null;
                _context.Entry(order).Property(x => x.QBListIDQBO).IsModified = true;

               // If no row has this key, the UPDATE affects zero rows and EF Core raises a
               // concurrency exception from this save.
               await _context.SaveChangesAsync();
            }
            
            
        }
        /// <summary>
        /// Retrieves all items for a specific order and returns them as a List
        /// </summary>
        /// <param name="orderId">The order ID to retrieve items for</param>
        /// <returns>A list of order items for the specified order</returns>
        public async Task<List<EMOrderItem>> GetItemsForOrderAsync(int orderId)
        {

            // Describes top-level lines, meaning lines with an order and no parent, across all
            // orders. It stays an IQueryable and is composed into the next query as a subquery
            // rather than run on its own.
            var ParentOrderQuery = _context.ProjectOrderItems
                .AsNoTracking()
                .Where(o => o.ProjectOrderId != null && o.ProjectOrderItemParentLineItemId == null);

            // Keeps this order's top-level lines plus child lines whose parent is a top-level
            // line, so a child of a child is left out. Lines whose own ID equals their parent ID
            // sort first, then higher Priority, then higher line ID. For example, two lines with
            // Priority 2 and 1 come out as 2 then 1. Null numeric fields become 0, part flags
            // become null when the line has no part, and ItemAccountMapping is projected as a
            // nested list for each line.
            var orderItems = await _context.ProjectOrderItems
                .AsNoTracking()
                .Where(o => o.ProjectOrderId == orderId && (o.ProjectOrderItemParentLineItemId == null || ParentOrderQuery.Any(a => a.ProjectOrderLineItemId == o.ProjectOrderItemParentLineItemId)))
                .OrderByDescending(o => o.ProjectOrderLineItemId == o.ProjectOrderItemParentLineItemId)
                .ThenByDescending(o => o.Priority)
                .ThenByDescending(o => o.ProjectOrderLineItemId)
                .Select(o => new EMOrderItem
                {
                    ID = o.ProjectOrderLineItemId,
                    ProjectOrderLineItemGuid = o.ProjectOrderLineItemGuid,
                    OrderId = o.ProjectOrderId ?? 0,
                    ReleaseID = o.ProjectReleaseId ?? 0,
                    VariableLineItemID = o.ProjectVariableLineItemId ?? 0,
                    PartID = o.PartId ?? 0,

                    Description = o.Description,
                    PartNumber = o.PartNumber,
                    Unit = o.Unit,
                    TaxRate = o.TaxRate ?? 0,
                    GSTTaxRate = o.GsttaxRate,
                    PSTTaxRate = o.PsttaxRate,
                    Taxable = O2B(o.Taxable),

                    StockPart = o.Part != null ? O2B(o.Part.StockPart) : null,
                    Pickable = o.Part != null ? O2B(o.Part.Prepickable) : null,

                    Priority = o.Priority ?? 0,

                    QtyPicked = o.QtyPickedConfirmed ?? 0,

                    HasReturns = o.HasReturns,

                    Qty = o.Qty,

                    QtyOrdered = o.QtyOrdered,

                    PriceEach = o.PriceEach,

                    WeightEach = o.WeightEach,

                    CommissionableTotal = o.Commissionable,
                    NonCommissionableTotal = o.NonCommissionable,
                    TotalItemShipping = o.ShippingTotal,

                    Tax = o.Tax,
                    GSTTax = o.Gsttax,
                    PSTTax = o.Psttax,
                    BookingCredit = o.BookingCredit,
                    PrintOnPackingSlip = o.PrintOnPackingSlip == 0,
                    PrintName = o.Part != null ? o.Part.PrintName : string.Empty,

                    ProjectOrderItemParentLineItemID = o.ProjectOrderItemParentLineItemId ?? 0,
                    LineTotal = o.LineTotal,

                    Pool = o.Pool ?? 0,
                    ExtraItem = o.Extra ?? 0,
                    UserAddedExtra = o.UserAddedExtra != null ? (int)o.UserAddedExtra : 0,
                    ProjectBuildItemId = o.ProjectBuildItemId ?? 0,
                    ProjectVariableItemId = o.ProjectVariableItemID ?? 0,
                    ProductType = o.ProductType,
                    QBlistID = o.QBListID,

                    LotSize = o.SerialItemLotSize ?? 0,

                    PartReplacements = new List<EMPartReplacement>(),

                    // Account Mappings
                    ItemAccountMapping = o.ItemAccountMapping.Select(m => new EMItemAccountMapping
                    {
                        ID = m.ProjectOrderItemAccountId,
                        ItemId = m.ProjectOrderItemId,
                        SalesAccount = m.Account != null
                            ? new EMAccount
                            {
                                ID = m.Account != null ? m.Account.AccountId : 0,
                                AccountDescription = m.Account != null ? m.Account.AccountDescription : string.Empty,
                                OldActNumber = m.Account != null ? m.Account.OldActNumber : 0
                            }
                            : null,
                        Cogsaccount = m.Cogsaccount != null
                            ? new EMAccount
                            {
                                ID = m.Cogsaccount != null ? m.Cogsaccount.AccountId : 0,
                                AccountDescription = m.Cogsaccount != null ? m.Cogsaccount.AccountDescription : string.Empty,
                                OldActNumber = m.Cogsaccount != null ? m.Cogsaccount.OldActNumber : 0
                            }
                            : null,
                        WipAccount = m.Wipaccount != null
                            ? new EMAccount
                            {
                                ID = m.Wipaccount != null ? m.Wipaccount.AccountId : 0,
                                AccountDescription = m.Wipaccount != null ? m.Wipaccount.AccountDescription : string.Empty,
                                OldActNumber = m.Wipaccount != null ? m.Wipaccount.OldActNumber : 0
                            }
                            : null,
                        PriceEa = m.PriceEa ?? 0,
                        Qty = m.Qty ?? 0,
                        Amount = m.Amount,
                        SalesTax = m.SalesTax ?? 0,
                        SalesTaxRate = m.SalesTaxRate ?? 0,
                        Sequence = m.Priority,
                        Taxable = m.Taxable,
                        Locked = m.Locked ?? 0,
                        PsttaxRate = m.PsttaxRate ?? 0,
                        GsttaxRate = m.GsttaxRate,
                        Psttax = m.Psttax ?? 0,
                        Gsttax = m.Gsttax ?? 0,
                        TotalTax = m.TotalTax ?? 0,
                    }).ToList() ?? new List<EMItemAccountMapping>(),
                })
                .ToListAsync();

            // ToListAsync gives an empty list, never null, when the order has no matching lines.
            return orderItems;
        }

        /// <summary>
        /// Adds parts to an order from search results, including finishes
        /// </summary>
        /// <param name="orderId">The target order ID</param>
        /// <param name="partsToAdd">Dictionary of Part ID to count/quantity for bulk adding</param>
        /// <returns>List of newly added order items with their IDs and basic totals</returns>
        public async Task<List<EMOrderItem>> AddPartsToOrderFromSearch(Dictionary<int, decimal> partsToAdd, EMProject project, int orderId, EMPhase? phase, bool pool, decimal taxRate, short priority, EMCanadianTaxProfile? cadTaxProfile, bool projectQBAccounts)
        {

            // The dictionary keys select which parts to load, and each key's value is the quantity
            // used for that part's new line.
            var partIds = partsToAdd.Keys.ToList();
            // One load brings each requested part with its warehouse, zone colours, account
            // mappings with their GL navigations, finishes, finish options with allowance and
            // option, and replacements. AsSplitQuery sends one SQL query per included collection,
            // avoiding the row multiplication a single join over this many collections would
            // cause. Requested IDs that match no part are simply absent from the result.
            var parts = await _context.Parts
                        .Include(p => p.PartWarehouse)
                        .Include(p => p.ZonesModel)
                           .Include(p => p.ZonesModel!.ViaColors)

                            .ThenInclude(zm => zm!.Colors)
                        .Include(p => p.PartAccountMapping)
                            .ThenInclude(pam => pam.GlaccountNavigation)
                        .Include(p => p.PartAccountMapping)
                            .ThenInclude(pam => pam.CostGlaccountNavigation)
                        .Include(p => p.PartAccountMapping)
                            .ThenInclude(pam => pam.WipglaccountNavigation)
                        .Include(p => p.PartFinish)
                        .Include(p => p.PartSifoptions).ThenInclude(sf => sf.Allowance)
                        .Include(p => p.PartSifoptions).ThenInclude(sf => sf.SIFOption)
                        .Include(p => p.PartReplacements)
                        .Where(p => partIds.Contains(p.PartId))
                        .AsNoTracking()
                        .AsSplitQuery()
                        .ToListAsync();

            // Rows are collected across all parts and added together after the loop, so a single
            // save inserts every line, option row and replacement row.
            var orderItemRows = new List<ProjectOrderItems>();
            var itemSifOptions = new List<ProjectOrderItemsSifOptions>();
            var bomItemPartReplacements = new List<ProjectOrderItemsPartReplacement>();

            // Iteration follows the order in which parts came back from the database, not the
            // dictionary's order, so the new lines and the returned list follow that order.
            foreach (var part in parts)
            {
                var partId = part.PartId;
                // The indexer always finds the key, because every loaded part was filtered on the
                // dictionary's keys.
                var count = partsToAdd[partId];

                // Inactive parts get no line, option or replacement rows, and the verification
                // after the save reports them as not added.
                if (part == null || part.Active == false)
                    continue;

                // Create base order item
                var orderItem = AddItemToOrderHelper(part, count, orderId, project, phase, pool, taxRate, priority);

                //Save to Order
                orderItemRows.Add(orderItem);

                // Only parts with at least one finish option go through the option cases below.
                if (part.PartSifoptions.Count > 0 && part.PartSifoptions != null)
                {
                    // sifSequence numbers this line's option rows from 1 upward, one per row
                    // created. The flag tests of the branches below exclude each other, so a part
                    // runs at most one of them.
                    int sifSequence = 1;
                    // Case Two: Restricted finish - one or more sif options, no choice options
                    if (part.PartSifOptionsRestricted == false && part.PartSifOptionRequired == false && part.PartChoiceOptionsRequired == false && part.PartSifoptions.Any(sf => sf.Choice == false))
                    {
                        // Only non-choice options become rows, numbered 1, 2, 3 in load order.
                        // Choice options are left out in this case.
                        foreach (var sifOption in part.PartSifoptions)
                        {
                            if (sifOption.Choice == false)
                            {
                                // Allowance falls back to 0 when the option has none. The
                                // SIFOption fields are read without a null check, so each part
                                // option relies on the include above having loaded its SIFOption.
                                var sif = new ProjectOrderItemsSifOptions()
                                {
                                    Allowance = sifOption.Allowance?.AllowanceAmount ?? 0,
                                    OrderItem = orderItem,
                                    PartSifoptionsId = sifOption.PartSifoptionsId,
                                    SifoptionId = sifOption.SifoptionId,
                                    Choice = false,
                                    SIFOption = sifOption.SIFOption.Sifoption1,
                                    SIFType = sifOption.SIFOption.Siftype!,
                                    Priority = (short?)sifSequence++,
                                };
                                itemSifOptions.Add(sif);
                            }
                        }
                    }
                    // Case Three: 
                    else if(part.PartSifOptionsRestricted == false && part.PartSifOptionRequired == false && part.PartChoiceOptionsRequired == true && part.PartSifoptions.Any(sf => sf.Choice == false))
                    {
                        // This case copies every option, choice and non-choice alike, and keeps
                        // each option's own Choice flag.
                        foreach(var sifOption in part.PartSifoptions)
                        {
                            var sif = new ProjectOrderItemsSifOptions()
                            {
                                Allowance = sifOption.Allowance?.AllowanceAmount ?? 0,
                                OrderItem = orderItem,
                                PartSifoptionsId = sifOption.PartSifoptionsId,
                                SifoptionId = sifOption.SifoptionId,
                                Choice = sifOption.Choice!,
                                SIFOption = sifOption.SIFOption.Sifoption1,
                                SIFType = sifOption.SIFOption.Siftype!,
                                Priority = (short?)sifSequence++,
                            };
                            // A non-choice option sets the line's quantity to 0. The line is still
                            // saved, and its price and totals from the helper stay unchanged.
                            if(sifOption.Choice == false)
                                orderItem.Qty = 0;

                            itemSifOptions.Add(sif);
                        }
                    }

                    // Look for zones - but only add via options available to projects corporate division
                    if(part.PartSifOptionsRestricted == true && part.PartSifOptionRequired == true && part.PartChoiceOptionsRequired == false)
                    {
                        // Remove the choice so WaveSyncDLL can handle for us
                        orderItem.Qty = 0;

                        // Choice option IDs in load order; these are the candidates checked
                        // against the zone's via options.
                        var viaOptionsToAdd = part.PartSifoptions.Where(f => f.Choice == true).Select(f => f.SifoptionId).ToList();

                        // The via option IDs the zone offers to the project's corporate division.
                        // The result is null when the part has no zone, and then no option rows
                        // are added even though the quantity was already set to 0.
                        var availableViaOptions = part.ZonesModel?.ViaColors.Where(vo => vo.CorporateDivisionId == project.CorporateDivisionID).Select(vo => vo.ViaoptionId).ToHashSet();

                        if(availableViaOptions != null)
                        {
                            // Only add those options that are available to this corp division
                            viaOptionsToAdd = viaOptionsToAdd.Where(availableViaOptions.Contains).ToList();

                            // Takes the lowest SifoptionId among required choice options. When
                            // there is none, FirstOrDefault gives 0, which matches only a
                            // candidate whose ID is 0.
                            var requiredOptionId = part.PartSifoptions
                               .Where(sf => sf.Required == true && sf.Choice == true)
                               .OrderBy(sf => sf.SifoptionId)
                               .Select(sf => sf.SifoptionId)
                               .FirstOrDefault();
                            // Records whether the required option survived the division filter,
                            // which decides the fallback used in the loop below.
                            bool requiredOptionMatched = viaOptionsToAdd.Contains(requiredOptionId);

                            // Every remaining candidate gets an option row, but only some set
                            // ProductSelected. Example: with candidates 5 and 9 and 9 required,
                            // ProductSelected is set at 9. If 9 was filtered out, it is set at 5,
                            // the first remaining candidate.
                            foreach(var id in viaOptionsToAdd)
                            {
                                // Looks the option up again to read its allowance and SIF fields.
                                // A null result skips that ID.
                                var partOption = part.PartSifoptions.FirstOrDefault(f => f.SifoptionId == id && f.Choice == true);
                                if (partOption != null)
                                {
                                    if (partOption.Required == true || (!requiredOptionMatched && id == viaOptionsToAdd[0]))
                                    {
                                        orderItem.ProductSelected = true;
                                    }

                                    var sif = new ProjectOrderItemsSifOptions()
                                    {
                                        Allowance = partOption.Allowance?.AllowanceAmount ?? 0,
                                        OrderItem = orderItem,
                                        PartSifoptionsId = partOption.PartSifoptionsId,
                                        SifoptionId = partOption.SifoptionId,
                                        Choice = true,
                                        SIFOption = partOption.SIFOption.Sifoption1,
                                        SIFType = partOption.SIFOption.Siftype!,
                                        Priority = (short?)sifSequence++,
                                    };

                                    itemSifOptions.Add(sif);
                                }
                            }
                        }
                    }
                }



                // Add Part Replacements
                foreach (var partReplacement in part.PartReplacements)
                {
                    // Every replacement defined on the part is copied onto the new line, whether
                    // or not any finish option rows were made.
                    var sif = new ProjectOrderItemsPartReplacement()
                    {
                        PartId = part.PartId,
                        OrderItem = orderItem,
                        PartToReplaceId = partReplacement.PartToReplaceId,
                        PartToReplaceWithId = partReplacement.PartToReplaceWithId,
                        Description = partReplacement.Description,
                    };
                    bomItemPartReplacements.Add(sif);
                }
            }

            // Option and replacement rows point at their line through OrderItem, so the save gives
            // them the line's generated key.
            _context.ProjectOrderItems.AddRange(orderItemRows);
            await _context.ProjectOrderItemsSifOptions.AddRangeAsync(itemSifOptions);
            await _context.ProjectOrderItemsPartReplacement.AddRangeAsync(bomItemPartReplacements);

            // This one save inserts the lines, the account rows reachable through each line's
            // ItemAccountMapping, the option rows and the replacements. It fills each line's
            // generated key in place. ConfigureAwait(false) lets the rest of the method resume on
            // any thread.
            await _context.SaveChangesAsync().ConfigureAwait(false);

            // Verify mappings were saved correctly (warnings only, doesn't block success)
            var warnings = await VerifyPartMappingsAsync(orderItemRows, partsToAdd);

            // Return the newly added items in EMOrderItem format
            var addedItems = new List<EMOrderItem>();
            // Each row now carries its generated ProjectOrderLineItemId, which becomes ID.
            // QtyPicked is 0 for a line just created, and fields not copied keep EMOrderItem
            // defaults.
            foreach (var item in orderItemRows)
            {
                // Short flags such as Taxable, StockPart and Pickable become true only when they
                // equal 1.
                addedItems.Add(new EMOrderItem
                {
                    ID = item.ProjectOrderLineItemId,
                    ProjectOrderLineItemGuid = item.ProjectOrderLineItemGuid,
                    OrderId = item.ProjectOrderId ?? 0,
                    QtyOrdered = item.QtyOrdered,
                    Qty = item.Qty,
                    QtyPicked = 0,
                    Priority = item.Priority ?? 0,
                    PriceEach = item.PriceEach,
                    LineTotal = item.LineTotal,
                    WeightEach = item.WeightEach,
                    Tax = item.Tax,
                    GSTTax = item.Gsttax,
                    PSTTax = item.Psttax,
                    BookingCredit = item.BookingCredit,
                    FinishCreditCollectedTotal = item.FinishCreditCollectedTotal,
                    CommissionableTotal = item.Commissionable,
                    NonCommissionableTotal = item.NonCommissionable,
                    PartID = item.PartId ?? 0,
                    PartNumber = item.PartNumber,
                    Description = item.Description,
                    TaxRate = item.TaxRate ?? 0,
                    GSTTaxRate = item.GsttaxRate,
                    PSTTaxRate = item.PsttaxRate,
                    Taxable = item.Taxable == 1,
                    Unit = item.Unit,
                    StockPart = item.StockPart == 1,
                    Pickable = item.Pickable == 1,
                    HasReturns = item.HasReturns,
                    PrintOnPackingSlip = item.PrintOnPackingSlip == 0, // Computer Inverts the value here
                    PrintName = item.PrintName,
                    ProjectOrderItemParentLineItemID = item.ProjectOrderItemParentLineItemId ?? 0,
                    TotalItemShipping = item.ShippingTotal,
                    LineNotes = item.LineNotes,
                    Pool = item.Pool ?? 0,
                    ReleaseID = item.ProjectReleaseId ?? 0,
                    ExtraItem = item.Extra ?? 0,
                    VariableLineItemID = item.ProjectVariableLineItemId ?? 0,
                    ProductSelected = item.ProductSelected,
                    ProjectBuildItemId = item.ProjectBuildItemId ?? 0,
                    ProjectVariableItemId = item.ProjectVariableItemID ?? 0,
                    LotSize = (byte?)item.SerialItemLotSize ?? 0,

                });
            }

            // Sends one DELETE straight to the database for every account row, in any order, whose
            // ProjectOrderItemId is null. It loads no rows and does not touch tracked entities.
            await _context.ProjectOrderItemAccount
                .Where(x => x.ProjectOrderItemId == null)
                .ExecuteDeleteAsync();
               
            // The list holds one entry per saved line in save order; parts skipped as inactive or
            // missing have no entry.
            return addedItems;
        }

        /// <summary>
        /// Delete selected order items and linked order item associations by their IDs.
        /// </summary>
        public async Task DeleteSelectedOrderItemsAsync(int orderId, HashSet<int> itemIds)
        {
            // Null or empty input returns without any query.
            if (itemIds == null || itemIds.Count == 0) return;

            // Loads only the ID, order and parent columns of the requested lines. IDs that match
            // no row drop out here.
            var candidates = await _context.ProjectOrderItems
                .Where(x => itemIds.Contains(x.ProjectOrderLineItemId))
                .Select(x => new 
                { 
                    x.ProjectOrderLineItemId, 
                    x.ProjectOrderId, 
                    x.ProjectOrderItemParentLineItemId 
                })
                .ToListAsync();

            // ok accepts IDs from 0 up to one below int.MaxValue.
            bool ok(int x) => x >= 0 && x != int.MaxValue;

            var rootIds = candidates
                .Where(x => orderId > 0 && x.ProjectOrderId == orderId)
                .Where(x => ok(x.ProjectOrderLineItemId))
                .Where(x => !(x.ProjectOrderItemParentLineItemId.HasValue &&
                              (int)x.ProjectOrderItemParentLineItemId != int.MaxValue))
                .Select(x => x.ProjectOrderLineItemId)
                .Distinct()
                .ToArray();

            // With no usable root nothing is deleted and no error is raised.
            if (rootIds.Length == 0) return;

            // Removes the roots and the rows whose parent is one of the roots; grandchildren are
            // not reached.
            var rowsToDelete = await _context.ProjectOrderItems
                .Where(ci => rootIds.Contains(ci.ProjectOrderLineItemId) || (ci.ProjectOrderItemParentLineItemId.HasValue && rootIds.Contains((int)ci.ProjectOrderItemParentLineItemId)))
                .ToListAsync();

            // Each loaded row is tracked, so Remove marks it Deleted, and the save below issues
            // the deletes.
            foreach (var r in rowsToDelete)
                _context.ProjectOrderItems.Remove(r);

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Adds finish items(Sif Option part items) as children to parent order items.
        /// </summary>
        /// <param name="itemIdAndPriority">Dictionary mapping parent item IDs to the priority of the finish to add</param>
        /// <returns>List of newly added finish items</returns>
        public async Task<List<EMPartOption>?> AddFinishesToItemsAsync(Dictionary<int, int> itemIdAndPriority)
        {
            // Null or empty input returns null rather than an empty list, so callers must handle
            // null.
            if (itemIdAndPriority == null || itemIdAndPriority.Count == 0)
                return null;

            var parentItemIds = itemIdAndPriority.Keys.ToHashSet();
            var finishesToAdd = new List<ProjectOrderItemsSifOptions>();

            // Create Sif option objects for each inputted item
            foreach (var item in parentItemIds)
            {
                // TryGetValue always succeeds, because the keys come from the same dictionary; the
                // int priority is then narrowed to short.
                itemIdAndPriority.TryGetValue(item, out var priority);
                // Each new row sets only its parent line ID and priority; its other columns stay
                // at their defaults.
                var finishItem = new ProjectOrderItemsSifOptions
                {
                    ProjectOrderLineItemId = item,
                    Priority = (short)priority,
                };
                finishesToAdd.Add(finishItem);
            }

            // AddRange on the context finds the entity set from the type, and the save fills each
            // row's generated ProjectOrderItemSifOptionsId, which the output reads.
            _context.AddRange(finishesToAdd);
            await _context.SaveChangesAsync();

            // Convert to EMPartOption output format
            var addedItems = new List<EMPartOption>();
            // There is one output entry per parent ID, in the dictionary's key order, each with
            // Error false.
            foreach (var item in finishesToAdd)
            {
                var addedItem = new EMPartOption()
                {
                    ID = item.ProjectOrderItemSifOptionsId,
                    OrderItemID = item.ProjectOrderLineItemId,
                    Sequence = item.Priority ?? 0,
                    Error = false,
                };
                addedItems.Add(addedItem);
            }

            // addedItems is never null here; null comes only from the empty-input return at the
            // top.
            return addedItems ?? null;
        }
        
        /// <summary>
        /// Deletes finish items by their sif option IDs.
        /// </summary>
        /// <param name="Ids">Collection of Sif Option Item IDs to delete</param>
        public async Task DeleteFinishesAsync(HashSet<int> Ids)
        {

            // Finds which of the requested IDs exist. Unknown IDs are ignored as long as at least
            // one ID is found.
            var existingIds = await _context.ProjectOrderItemsSifOptions
                .AsNoTracking()
                .Where(o => Ids.Contains(o.ProjectOrderItemSifOptionsId))
                .Select(o => o.ProjectOrderItemSifOptionsId)
                .ToListAsync();

                // When none of the IDs exist the method throws instead of returning, so an empty
                // set of IDs also throws.
                if (existingIds.Count == 0)
                {
                    throw new Exception("EMOrder Repository - DeleteFinishesAsync: Could not find any finishes to delete with the specified IDs.");
                }

                // Key-only stubs stand in for the rows, so RemoveRange can mark them Deleted
                // without loading them. This works only if no instance with the same key is
                // already tracked by this context.
                var finishes = existingIds
                    .Select(id => new ProjectOrderItemsSifOptions { ProjectOrderItemSifOptionsId = id })
                    .ToList();
            
            // The save sends a delete by key for each stub.
            _context.ProjectOrderItemsSifOptions.RemoveRange(finishes);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Update the tax amounts on the special 'Tax' order item by product (Excluding 786 - TotalTax)
        /// </summary>
        /// <param name="tax">The total tax amount to set</param>
        /// <param name="orderId">The order ID</param>
        /// <param name="projectId">The project ID</param>
        public async Task UpdateSpecialTaxItemToOrderAsync(decimal tax, int orderId, int projectId)
        {

             // One set-based UPDATE writes Tax on the line whose ProjectOrderLineItem is 786 in
             // this order and project. It runs immediately, bypasses the change tracker and
             // changes nothing when no line matches, and any tracked copy of that line keeps its
             // old Tax in memory.
             await _context.ProjectOrderItems
                    .Where(po => po.ProjectOrderLineItem == 786 &&
                                 po.ProjectOrderId == orderId &&
                                 po.ProjectId == projectId)
                    .ExecuteUpdateAsync(setters => setters
                        .SetProperty(p => p.Tax, tax));
        }

        /// <summary>
        /// Updates pricing on an order item and its tax amounts
        /// </summary>
        /// <param name="orderItem">The order item to update</param>
        /// <param name="overRideTax">Override tax amount (0 = use calculated tax)</param>
        /// <returns>The updated order item with refreshed pricing</returns>
        public async Task<EMOrderItem> UpdatePricingOnOrderItemAsync(EMOrderItem orderItem, decimal overRideTax)
        {

            // The input must be non-null with a positive ID; either failure throws before any
            // query runs.
            if (orderItem == null)
            {
                throw new ArgumentNullException(nameof(orderItem));
            }
            if (orderItem.ID <= 0)
            {
                throw new ArgumentException("OrderItem.ID must be set.", nameof(orderItem));
            }

            // Loads the line tracked, together with its account rows, so the assignments below are
            // written by the single save at the end.
            var partToUpdate = await _context.ProjectOrderItems
                .Include( i => i.ItemAccountMapping)
                .Where(p => p.ProjectOrderLineItemId == orderItem.ID).FirstOrDefaultAsync();

            if (partToUpdate == null)
            {
                throw new Exception($"EMOrderRepository - UpdatePricingOnOrderItem: Could not find Part with ID {orderItem.ID} to update with new pricing information.");
            }


            // Validation: only single BOM item mapping is supported for pricing updates
            var mappings = partToUpdate.ItemAccountMapping ?? new List<ProjectOrderItemAccount>();
            // More than one account row is refused. With no account row, only the line is updated.
            if (mappings.Count > 1)
            {
                throw new InvalidOperationException("Cannot update pricing: item is mapped to multiple BOM items.");
            }
            var mappedAccount = mappings.FirstOrDefault();

            // Calculations
            var qty = (decimal)orderItem.Qty;
            var priceEach = orderItem.PriceEach;
            // Taxable becomes 1 or 0 so it can multiply into the tax formulas below, which gives a
            // non-taxable line a tax of 0.
            var taxable = (short)(orderItem.Taxable ? 1 : 0);
            var taxRate = orderItem.TaxRate;
            var gstRate = orderItem.GSTTaxRate;   // double?
            var pstRate = orderItem.PSTTaxRate;   // double?

            // Example: Qty 3 at 12.50 gives an unrounded amount of 37.50, and at TaxRate 0.08 a
            // taxable line gets Tax 3.00. A positive overRideTax replaces that computed Tax, while
            // zero or a negative value keeps the computed one.
            var amount = qty * priceEach;

            // Update the Order Item 
            partToUpdate.Qty = orderItem.Qty;
            partToUpdate.Taxable = taxable;
            partToUpdate.TaxRate = taxRate;
            partToUpdate.GsttaxRate = gstRate;
            partToUpdate.PsttaxRate = pstRate;
            partToUpdate.PriceEach = priceEach;
            partToUpdate.LineTotal = amount;
            // TotalWeight uses the WeightEach passed in, not the weight stored on the line.
            partToUpdate.TotalWeight = (double?)(qty * orderItem.WeightEach);

            // Totals (calc)
            partToUpdate.Tax = overRideTax > 0 ? overRideTax : amount * taxRate * taxable;
            // GST and PST are recomputed only when the line already had a value there; a null
            // stays null. Example: amount 37.50, taxable, at a GST rate of 0.05 gives 1.875,
            // unrounded.
            partToUpdate.Gsttax = partToUpdate.Gsttax.HasValue ? (double)amount * (gstRate ?? 0) * taxable : (double?)null;
            partToUpdate.Psttax = partToUpdate.Psttax.HasValue ? (double)amount * (pstRate ?? 0) * taxable : (double?)null;

            // Commissionable split
            partToUpdate.Commissionable = Math.Abs(partToUpdate.Commissionable) > 0 ? amount : 0;
            // Like Commissionable, NonCommissionable takes the new amount only if it was nonzero
            // before, which keeps the existing split. Example: Commissionable 20 and
            // NonCommissionable 0 become 37.50 and 0.
            partToUpdate.NonCommissionable = Math.Abs(partToUpdate.NonCommissionable) > 0 ? amount : 0;
            partToUpdate.BookingCredit = amount;

            // 🔹 Fallback: if all zero but amount != 0, force NonCommissionable
            if (Math.Abs(amount) > 0 && partToUpdate.NonCommissionable == 0 && partToUpdate.Commissionable == 0)
            {
                // Covers a line whose two columns were both 0 before: the whole amount goes to
                // NonCommissionable.
                partToUpdate.NonCommissionable = amount;
            }

            // Update the mapped BOM account if present
            if (mappedAccount != null)
            {
                // The single account row mirrors the line's new quantity, price, rates and amount,
                // and its SalesTax follows the same override rule as the line's Tax.
                mappedAccount.Qty = qty;
                mappedAccount.Taxable = taxable;
                mappedAccount.SalesTaxRate = (double)taxRate;
                mappedAccount.PsttaxRate = pstRate;
                mappedAccount.GsttaxRate = gstRate;
                mappedAccount.PriceEa = priceEach;
                mappedAccount.Amount = amount;

                mappedAccount.SalesTax = overRideTax > 0 ? overRideTax : amount * taxRate * taxable;
                // GST and PST follow the same rule that keeps nulls as null, but are computed in
                // decimal here.
                mappedAccount.Gsttax = mappedAccount.Gsttax.HasValue ? amount * (decimal)(gstRate ?? 0) * taxable : (decimal?)null;
                mappedAccount.Psttax = mappedAccount.Psttax.HasValue ? amount * (decimal)(pstRate ?? 0) * taxable : (decimal?)null;

                mappedAccount.BookingCredit = amount;
            }

            // One save writes the line and its account row together.
            await _context.SaveChangesAsync();
            // The result is rebuilt from the saved entity, so it shows the stored values rather
            // than the object passed in.
            var updatedOrderItem = EMOrderItem.ConvertBaseProperties(partToUpdate);
            return updatedOrderItem;

        }

        /// <summary>
        /// Updates order item product type and QuickBooks SKU mapping
        /// </summary>
        /// <param name="orderItem">The order item and its new product type information</param>
        /// <param name="corpId">The associated corporate division id</param>
        public async Task UpdateProductTypeAndQBMappingAsync(EMOrderItem orderItem, int corpId)
        {

            // Because this is a FormattableString, SqlQuery sends the two interpolated values as
            // parameters rather than as text inside the SQL.
            FormattableString mappingUpdate = $"SELECT dbo.getAccMappingForQtyBreakSingle({orderItem.ID}, {corpId})";

            // Result rows map onto ProjectOrderItemsMappingResult; when there are no rows, the
            // line is left unchanged.
            var rows = await _context.Database
                .SqlQuery<ProjectOrderItemsMappingResult>(mappingUpdate)
                .ToListAsync();

            // Apply to the tracked parent
            var item = rows.FirstOrDefault();
            if (item != null)
            {
                // FirstAsync throws if the line no longer exists. The loaded line is tracked, so
                // the two assignments below are saved.
                var part = await _context.ProjectOrderItems
                    .FirstAsync(p => p.ProjectOrderLineItemId == orderItem.ID);

                // The first result row's values are copied as they are, nulls included.
                part.QBListID = item.Qblistid;
                part.ProductType = item.ProductTypeId;

                await _context.SaveChangesAsync();
            }
        }
        /// <summary>
        /// Inserts a placeholder line with quantity 1, zero price and totals, taxable at the given
        /// rate and with no part. Its generated key is not returned to the caller.
        /// </summary>
        public async Task AddUnMappedPartToOrderAsync(int orderId, int projectId, decimal taxRate)
        {
            var newOrderItem = new ProjectOrderItems()
            {
                ProjectId = projectId,
                ProjectOrderId = orderId,
                // Pricing Fields based on Price Each and Qty
                LineTotal = 0,
                Tax = 0,
                Qty = 1,
                PriceEach = 0,
                WeightEach = 0,
                Commissionable = 0,
                NonCommissionable = 0,
                Taxable = 1,
                TaxRate = taxRate,
                PartNumber = "Un-Mapped Part",
                Description = string.Empty,
                Unit = string.Empty,
            };

            _context.ProjectOrderItems.Add(newOrderItem);
            await _context.SaveChangesAsync();

        }

        /// <summary>
        /// Updates print on packing slip status for multiple order items (Split Checked)
        /// </summary>
        /// <param name="itemToggleStateDict">Item IDs and their state PRIOR to toggle - true to print, false to split</param>
        public async Task TogglePrintOnReportsBulkAsync(Dictionary<int, bool> itemToggleStateDict)
        {
            // Unlike the other bulk methods here, null or empty input throws.
            if (itemToggleStateDict == null || itemToggleStateDict.Count == 0)
                throw new ArgumentException("At least one item to toggle must be provided.", nameof(itemToggleStateDict));

            // Automatic change detection is switched off for the loop and restored in finally,
            // even when the save fails, because other methods of this repository use the same
            // context.
            var originalDetectChanges = _context.ChangeTracker.AutoDetectChangesEnabled;
            _context.ChangeTracker.AutoDetectChangesEnabled = false;

            try
            {
                // Track only the single property time to save memory and early errors
                foreach (var kvp in itemToggleStateDict)
                {
                    // A stub for each key stores 1 when the state passed in is false and 0 when it
                    // is true. The read paths here treat a stored 0 as PrintOnPackingSlip true.
                    var entity = new ProjectOrderItems
                    {
                        ProjectOrderLineItemId = kvp.Key,
                        PrintOnPackingSlip = (short)(kvp.Value == false ? 1 : 0)
                    };

                    // Attach with a set key marks the stub Unchanged, and flagging only
                    // PrintOnPackingSlip makes the save update that single column for each key. A
                    // key already tracked by this context makes Attach throw.
                    _context.Attach(entity);
                    _context.Entry(entity).Property(x => x.PrintOnPackingSlip).IsModified = true;
                }

                await _context.SaveChangesAsync();
            }
            finally
            {
                _context.ChangeTracker.AutoDetectChangesEnabled = originalDetectChanges;
            }
        }

        /// <summary>
        /// Uses the round-trip "R" format so a double like 0.1 becomes decimal 0.1, not its binary
        /// expansion. Null gives 0; values outside the decimal range throw.
        /// </summary>
        /// <summary>A stored flag (a number or its text) read as a bool: 1 is true, anything else false.</summary>
        private static bool O2B(object flag) => flag != null && Convert.ToString(flag, System.Globalization.CultureInfo.InvariantCulture).Trim() == "1";

        /// <summary>
        /// A new order line for a catalogue part and count: its number, description, unit, type and
        /// weight; priced at the part's price each (its list price on pool orders), taxed at the rate
        /// given; in the phase given; with an account row on the part's account mapping for the
        /// project's division (the first mapping when the division has none).
        /// </summary>
        private ProjectOrderItems AddItemToOrderHelper(Parts part, decimal count, int orderId, EMProject project, EMPhase phase,
            bool pool, decimal taxRate, short priority)
        {
            // Pool lines use the part's list price. Other lines use PriceEach, falling back to
            // CustomerPrice when PriceEach is null.
            decimal price = pool ? part.List : part.PriceEach ?? part.CustomerPrice;
            // Example: price 4.125 times count 3 gives 12.375, rounded away from zero to 12.38.
            // Tax at 0.0825 on 12.38 gives 1.02135, which rounds to 1.02.
            decimal lineTotal = Math.Round(price * count, 2, MidpointRounding.AwayFromZero);
            decimal tax = Math.Round(lineTotal * taxRate, 2, MidpointRounding.AwayFromZero);
            // The line gets a fresh GUID. Taxable is 1 only for a positive rate, Commissionable
            // and BookingCredit both take the rounded line total, and the phase fields stay null
            // without a phase.
            var item = new ProjectOrderItems
            {
                ProjectId = project.ID,
                ProjectOrderId = orderId,
                PartId = part.PartId,
                PartNumber = part.PartNumber,
                Description = part.Description,
                Unit = part.UnitofMeasure,
                ProductType = part.ProductType,
                ProductCategory = part.ProductCategory,
                VendorId = part.CompanyId,
                PrintName = part.PrintName,
                Qty = (double)count,
                PriceEach = price,
                LineTotal = lineTotal,
                BookingCredit = lineTotal,
                Commissionable = lineTotal,
                WeightEach = (decimal)(part.Weight ?? 0),
                TotalWeight = (part.Weight ?? 0) * (double)count,
                TaxRate = taxRate,
                Taxable = (short)(taxRate > 0 ? 1 : 0),
                Tax = tax,
                Priority = priority,
                Phase = phase?.Name,
                ProjectPhaseId = phase?.ID,
                ProjectOptionId = phase?.OptionID,
                Pool = pool ? 1 : 0,
                ProjectOrderLineItemGuid = Guid.NewGuid().ToString()
            };
            // Prefers the mapping for the project's division, falling back to the first one. A
            // part with no mappings at all gets no account row.
            PartAccountMapping mapping = part.PartAccountMapping.FirstOrDefault(m => m.CorporateDivisionId == project.CorporateDivisionID)
                ?? part.PartAccountMapping.FirstOrDefault();
            if (mapping?.Glaccount != null)
            {
                // The account row points back through OrderItem and is added to the line's
                // collection, so saving the line inserts it with the line's new key. Its cost and
                // WIP accounts are set as navigations to the loaded account entities.
                item.ItemAccountMapping.Add(new ProjectOrderItemAccount
                {
                    OrderItem = item,
                    ProjectOrderId = orderId,
                    AccountId = mapping.Glaccount.Value,
                    Cogsaccount = mapping.CostGlaccountNavigation,
                    Wipaccount = mapping.WipglaccountNavigation,
                    Amount = lineTotal,
                    Qty = count,
                    PriceEa = price,
                    Taxable = item.Taxable ?? 0,
                    SalesTax = tax,
                    SalesTaxRate = (double)taxRate,
                    BookingCredit = lineTotal,
                    VendorId = part.CompanyId,
                    Phase = item.Phase
                });
            }
            return item;
        }

        /// <summary>
        /// Warnings for the parts asked for that were not added (missing or inactive) and for saved
        /// lines left without an account row (their part has no account mapping).
        /// </summary>
        private async Task<List<string>> VerifyPartMappingsAsync(List<ProjectOrderItems> rows, Dictionary<int, decimal> partsToAdd)
        {
            // This runs after the save, so these are the generated line keys.
            var lineIds = rows.Select(r => r.ProjectOrderLineItemId).ToList();
            // Collects the line IDs that have at least one stored account row.
            var mapped = await _context.ProjectOrderItemAccount.AsNoTracking()
                .Where(a => a.ProjectOrderItemId != null && lineIds.Contains(a.ProjectOrderItemId.Value))
                .Select(a => a.ProjectOrderItemId.Value).Distinct().ToListAsync();
            // Example: asking for parts 1 and 2, where 2 was inactive and part 1's line got no
            // account row, gives "Part 2 was not added." followed by a message naming part 1's
            // trimmed number.
            return partsToAdd.Keys.Where(id => !rows.Any(r => r.PartId == id)).Select(id => $"Part {id} was not added.")
                .Concat(rows.Where(r => !mapped.Contains(r.ProjectOrderLineItemId))
                    .Select(r => $"Part {r.PartNumber?.Trim()} was added without an account mapping."))
                .ToList();
        }

        private static decimal ToDecimalPreserve(double? d)
        {
            if (!d.HasValue) return 0m;
            // NaN fails both comparisons and reaches decimal.Parse, which rejects it with a
            // FormatException; an infinity fails the bounds check.
            if (d.Value > (double)decimal.MaxValue || d.Value < (double)decimal.MinValue)
                throw new OverflowException($"Value {d.Value} exceeds decimal limits.");
            // NumberStyles.Float accepts the exponent form that R can produce, such as 1E-05.
            return decimal.Parse(d.Value.ToString("R", System.Globalization.CultureInfo.InvariantCulture),
                                 System.Globalization.NumberStyles.Float,
                                 System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gets order history for a project
        /// </summary>
        /// <param name="projectId">Project ID</param>
        /// <returns>List of orders with history for the project</returns>
        public async Task<List<EMOrder>> GetOrderHistoryAsync(int projectId)
        {
            // Loads the project's orders, newest book date first. Missing status, company or
            // project text becomes empty, and a null book date becomes DateTime.MinValue.
            var orders = await _context.ProjectOrderEntry
                .Where(o => o.ProjectId == projectId)
                .OrderByDescending(o => o.OrderBookDate)
                .Select(o => new EMOrder
                {
                    ID = o.ProjectOrderId,
                    Name = o.Name ?? string.Empty,
                    BookDate = o.OrderBookDate ?? DateTime.MinValue,
                    CancelDate = o.OrderCanceled,
                    CompletedDate = o.CompletedOn,
                    OrderStatus = o.OrderStatusCode != null ? o.OrderStatusCode.OrderStatus ?? string.Empty : string.Empty,
                    Status = o.OrderStatusCode != null ? o.OrderStatusCode.OrderStatus ?? string.Empty : string.Empty,
                    CustomerPO = o.CustomerPo,
                    BookingCredit = o.BookingCredit ?? 0,
                    BillTo = new EMCompany
                    {
                        CompanyName = o.Company != null ? o.Company.CompanyName : string.Empty
                    },
                    ParentProject = new EMProject
                    {
                        ProjectName = o.Project != null ? o.Project.ProjectName : string.Empty,
                        Navigation = new EMProject.NavigationInfo()
                        {
                            ControlInfoStatusCode = o.Project != null ? o.Project.StatusCodeId ?? 0 : 0,
                            StatusCodeName = o.Project != null && o.Project.StatusCode != null ? o.Project.StatusCode.StatusCodeName ?? string.Empty : string.Empty,
                        }
                    }
                })
                .AsNoTracking()
                .ToListAsync();

            // The project's recorded changes, newest first, with the name of the user who made each.
            var rows = await _context.ProjectOrderHistory.AsNoTracking().Where(h => h.ProjectId == projectId)
                .OrderByDescending(h => h.ChangeDate).ThenByDescending(h => h.ProjectOrderHistoryId).ToListAsync();
            // Distinct user IDs mean each user's name is read only once.
            var userIds = rows.Select(h => h.UserId).Distinct().ToList();
            // A change whose user has no row here leaves ChangedBy null below.
            var users = await _context.Users.AsNoTracking().Where(u => userIds.Contains(u.UserId))
                .ToDictionaryAsync(u => u.UserId, u => u.FullName?.Trim());
            // History keeps the newest-first order from the query, and each grouping below keeps
            // that order, so First() in a group is its latest change.
            var history = rows.Select(h => new EMOrderHistory
            {
                ID = h.ProjectOrderHistoryId, OrderID = h.ProjectOrderId, ItemID = h.ProjectOrderLineItemId,
                ChangeType = h.ChangeType, ColumnCaption = h.ColumnCaption, OldValue = h.OldValue, NewValue = h.NewValue,
                OrderName = h.OrderName, PartNumber = h.PartNumber, Description = h.Description, Phase = h.Phase,
                ChangedBy = users.TryGetValue(h.UserId, out var name) ? name : null, ChangeDate = h.ChangeDate
            }).ToList();

            // An order that is no longer stored is listed as deleted, under the name its changes
            // last recorded.
            foreach (var gone in history.Where(h => !orders.Any(o => o.ID == h.OrderID)).GroupBy(h => h.OrderID))
                orders.Add(new EMOrder { ID = gone.Key, Name = gone.First().OrderName ?? string.Empty, Deleted = true });

            // Includes the IDs of deleted orders added above; their lines are not in the table, so
            // only history can supply them.
            var orderIds = orders.Select(o => o.ID).ToList();
            // Lines of every listed order are loaded and converted through ConvertBaseProperties.
            var items = (await _context.ProjectOrderItems.AsNoTracking()
                .Where(i => i.ProjectOrderId != null && orderIds.Contains(i.ProjectOrderId.Value)).ToListAsync())
                .Select(EMOrderItem.ConvertBaseProperties).ToList();
            // A line that is no longer stored is listed as deleted under the order of its latest change.
            items.AddRange(history.Where(h => h.ItemID != null && !items.Any(i => i.ID == h.ItemID)).GroupBy(h => h.ItemID.Value)
                .Select(g => new EMOrderItem { ID = g.Key, ProjectOrderLineItemId = g.Key, ProjectOrderId = g.First().OrderID,
                    PartNumber = g.First().PartNumber, Description = g.First().Description, Phase = g.First().Phase, Deleted = true }));
            // Each line gets the changes made to it; those changes stay out of its order's own
            // history below.
            foreach (var item in items)
                item.History = history.Where(h => h.ItemID == item.ID).ToList();
            foreach (var order in orders)
            {
                // Order-level history holds only changes with no line ID; line changes reach the
                // order through its OrderItems.
                order.History = history.Where(h => h.OrderID == order.ID && h.ItemID == null).ToList();
                order.OrderItems = items.Where(i => i.ProjectOrderId == order.ID).ToList();
            }

            // Stored orders come first in book-date order, followed by deleted ones in the order
            // their groups first appear in history.
            return orders;
        }
    }
}
