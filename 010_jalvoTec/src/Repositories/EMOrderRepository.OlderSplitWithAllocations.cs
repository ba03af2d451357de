/*
 * Moves order lines from one order to another, either whole or as part of a line's quantity. Whole
 * moves change only the order id: the lines, their account allocations and the BOM items those
 * allocations point to get a stub entity with just that column marked modified. Partial moves load
 * the source lines with their allocations, BOM items, finishes and options. They add copies on the
 * new order that carry the moved quantity and shrink the originals to what is left, recording each
 * original and copy pair. A first save gives the copies their keys; the originals are then stamped
 * with SplitTo links, inventory allocations are moved, and a second save writes the rest.
 */
using jalvoTec.BusinessObjects;


using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;
using EMEmailType = jalvoTec.BusinessObjects.EMEmailType;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<jalvoTec.BusinessObjects.EMOrder>
    {
        /// <summary>
        /// Both sets are optional: a null or empty full-move set skips the first phase, and a null
        /// or empty partial map skips the second. Both saves still run, and inventory allocations
        /// are handed the same inputs either way. Every change goes through the shared _context, so
        /// the stub updates, the new rows and the edits to loaded entities are all written by the
        /// same SaveChangesAsync calls.
        /// </summary>
        public async Task SplitOrderWithAllocationsAsync(
    // === Source ===
    int oldOrderId,

    // === Destination ===
    int newOrderId,

    // === Items splits ===
    HashSet<int> fullMoveItemIds,                        // exact items
    Dictionary<int, decimal> partialMoveItemMoveQty // item => 
                                                    //qty to move
)
        {
            // Whole-line moves never load the lines. Each one is updated by key, so the amounts
            // and quantities on those rows stay as they are.
            if (fullMoveItemIds is not null && fullMoveItemIds.Count > 0)
            {
                // 1) Move items & related child rows
                foreach (var itemId in fullMoveItemIds)
                {
                    // 1.1 Move the order item
                    var itemEntity = new ProjectOrderItems
                    {
                        ProjectOrderLineItemId = itemId,
                        ProjectOrderId = newOrderId
                    };
                    // Attach starts tracking the stub as Unchanged. Marking only ProjectOrderId as
                    // modified makes the UPDATE write just that column, so the stub's default
                    // values for the other properties are never saved. Attach throws if the
                    // context already tracks a line with the same key.
                    _context.ProjectOrderItems.Attach(itemEntity);
                    // Without this flag the attached stub would produce no UPDATE at all.
                    _context.Entry(itemEntity)
                        .Property(i => i.ProjectOrderId).IsModified = true;
                }

                // 1.2 Move allocations (ItemAccountMapping) for those items
                // NOTE: relies on ProjectOrderItemAccount.ProjectOrderItemId
                var allocIds = await _context.ProjectOrderItemAccount.AsNoTracking()
                    .Where(a => a.ProjectOrderItemId != null &&
                                fullMoveItemIds.Contains(a.ProjectOrderItemId.Value))
                    .Select(a => new
                    {
                        a.ProjectOrderItemAccountId,
                        a.BomitemId
                    })
                    .ToListAsync();

                // The query above uses AsNoTracking, so no allocation with these keys is tracked
                // yet and attaching stubs with the same keys does not clash.
                foreach (var allocId in allocIds.Select(a => a.ProjectOrderItemAccountId))
                {
                    // Like the line stubs, the stub carries only the key and the new order id.
                    var al = new ProjectOrderItemAccount
                    {
                        ProjectOrderItemAccountId = allocId,
                        ProjectOrderId = newOrderId
                    };
                    // Only ProjectOrderId is flagged, so the allocation's amounts, taxes and BOM
                    // link are left untouched in the database.
                    _context.ProjectOrderItemAccount.Attach(al);
                    _context.Entry(al).Property(a => a.ProjectOrderId).IsModified = true;
                }

                // Several allocations can point at the same BOM item. Distinct keeps one stub per
                // key, because attaching a second entity with a key that is already tracked would
                // throw. Example: allocations with BomitemId 7, 7 and null give one stub for 7 and
                // none for the null.
                var bomitemIds = allocIds
 .Where(a => a.BomitemId.HasValue)
 .Select(a => a.BomitemId.Value)
 .Distinct()
 .ToList();

                // ② 更新 BOM 項目
                foreach (var bomId in bomitemIds)
                {
                    // The BOM item follows its allocation to the new order by key alone; its
                    // quantity and totals stay as they are.
                    var bomItem = new ProjectBomitems
                    {
                        BomitemId = bomId,
                        ProjectOrderId = newOrderId
                    };
                    // The same stub-and-flag pattern as above, so the UPDATE sets only the BOM
                    // item's order id.
                    _context.ProjectBomitems.Attach(bomItem);
                    _context.Entry(bomItem)
                            .Property(b => b.ProjectOrderId)
                            .IsModified = true;
                }
            }

            // -------- cut tracking containers at method scope --------
            List<Tuple<ProjectOrderItems, ProjectOrderItems>>? itemCuts = null;
            // Declared outside the partial-move block so the stamping after the first save can
            // read them. They stay null when there are no partial moves, which is why the loops
            // below check for null first.
            List<Tuple<ProjectOrderItemAccount, ProjectOrderItemAccount>> allocCuts = null;
            List<Tuple<ProjectBomitems, ProjectBomitems>> bomCuts = null;
            // ---------------------------------------------------------
            // 1.4 Per-item qty split + allocations be related amount in split (partial moves)
            // helper: tracking list so we can stamp split link after SaveChanges
            if (partialMoveItemMoveQty != null && partialMoveItemMoveQty.Count > 0)
            {
                // A key list lets the Contains below become an IN filter in the query. This load
                // is tracked, so changes made later to the loaded items, allocations and BOM items
                // are saved by SaveChangesAsync.
                var partialItemIds = partialMoveItemMoveQty.Keys.ToList();

                // 讀取來源訂單項目 + allocations + BOM items
                var sourceItems = await _context.ProjectOrderItems
                    .Include(i => i.ItemAccountMapping)
                        .ThenInclude(a => a.BOMItem)
                            .ThenInclude(b => b.Finishes)
                    .Include(i => i.ItemOptions)
                    .Where(i => partialItemIds.Contains(i.ProjectOrderLineItemId))
                    .ToListAsync();

                // Each list holds original-and-copy pairs. The copies have no database keys until
                // the first save, so their keys are read back from these pairs afterwards.
                itemCuts = new List<Tuple<ProjectOrderItems, ProjectOrderItems>>();
                allocCuts = new List<Tuple<ProjectOrderItemAccount, ProjectOrderItemAccount>>();
                bomCuts = new List<Tuple<ProjectBomitems, ProjectBomitems>>();

                // Only ids that exist in the database come back. A key in the map with no matching
                // row is simply never visited.
                foreach (var origItem in sourceItems)
                {
                    var itemId = origItem.ProjectOrderLineItemId;

                    // All loaded ids came from the map's keys, so this lookup finds the quantity
                    // to move for the current item.
                    if (!partialMoveItemMoveQty.TryGetValue(itemId, out var moveQty))
                        continue;

                    // Qty is stored as a double, so it is converted to decimal for all the ratio
                    // arithmetic below and converted back when written.
                    var originalItemQty = (decimal)origItem.Qty;   // item-level original qty

                    // Only a quantity strictly between zero and the line's quantity is split.
                    // Example: with Qty 5, a moveQty of 0 or 5 skips the line with nothing
                    // changed, while 3 splits it into 3 moved and 2 left.
                    if (moveQty <= 0 || moveQty >= originalItemQty)
                        continue;

                    // residual after moving one part to a new item
                    var residualQty = originalItemQty - moveQty;

                    // ===== Create a NEW ORDER ITEM clone containing the "moveQty" portion =====
                    var splitItem = new ProjectOrderItems
                    {
                        // --- association / links ---
                        ProjectId = origItem.ProjectId,
                        Qty = (double)moveQty,   // item is now a portion
                        PartNumber = origItem.PartNumber,
                        Description = origItem.Description,
                        Unit = origItem.Unit,
                        PriceEach = origItem.PriceEach,
                        WeightEach = origItem.WeightEach,
                        LineTotal = moveQty * origItem.PriceEach,

                        Commissionable = Math.Round(origItem.Commissionable / originalItemQty * moveQty, 2, MidpointRounding.AwayFromZero),
                        NonCommissionable = Math.Round(origItem.NonCommissionable / originalItemQty * moveQty, 2, MidpointRounding.AwayFromZero),
                        TaxRate = origItem.TaxRate,
                        Taxable = origItem.Taxable,
                        Tax = (Math.Round(moveQty * origItem.PriceEach, 2, MidpointRounding.AwayFromZero) * (origItem.TaxRate ?? 0m)),
                        ShippingCost = origItem.ShippingCost,
                        ProjectOrderId = newOrderId,
                        Priority = origItem.Priority,
                        PrintOnPackingSlip = origItem.PrintOnPackingSlip,
                        OnBackOrder = 0,
                        Phase = origItem.Phase,
                        OriginalPhaseName = origItem.OriginalPhaseName,
                        ProjectPhaseId = origItem.ProjectPhaseId,
                        VendorId = origItem.VendorId,
                        GsttaxRate = origItem.GsttaxRate,
                        PsttaxRate = origItem.PsttaxRate,
                        BookingCredit = Math.Round((origItem.BookingCredit ?? 0) / originalItemQty * moveQty, 2, MidpointRounding.AwayFromZero),
                        SplitFrom = origItem.ProjectOrderId,
                        SplitFromOrderItemId = origItem.ProjectOrderLineItemId,
                    };

                    // The copy is added with no key; the database assigns ProjectOrderLineItemId
                    // on the first save, and the options and allocations below link to it through
                    // navigation properties.
                    _context.ProjectOrderItems.Add(splitItem);

                    // ===== Update the original item portion qty =====
                    // After save, splitItem.ProjectOrderLineItemId will have the new item ID
                    // We'll stamp the split links after SaveChanges.
                    origItem.Qty = (double)residualQty;
                    // LineTotal is recomputed from the price and is not rounded. The split line's
                    // LineTotal is set the same way in its initializer.
                    origItem.LineTotal = residualQty * origItem.PriceEach;
                    // Tax is scaled by the share that is left and is not rounded. Example: Tax 10
                    // on Qty 5 with 2 left gives 4.
                    origItem.Tax = (origItem.Tax / originalItemQty * residualQty);
                    // Each share is rounded to cents on its own. Example: Commissionable 100 on
                    // Qty 3 moving 1 gives 33.33 on the copy and 66.67 left here.
                    origItem.Commissionable = Math.Round(origItem.Commissionable / originalItemQty * residualQty, 2, MidpointRounding.AwayFromZero);
                    origItem.NonCommissionable = Math.Round(origItem.NonCommissionable / originalItemQty * residualQty, 2, MidpointRounding.AwayFromZero);
                    origItem.BookingCredit = Math.Round((origItem.BookingCredit ?? 0) / originalItemQty * residualQty, 2, MidpointRounding.AwayFromZero);
                    // The pair is kept so the original can get SplitToOrderItemId once the copy's
                    // key exists.
                    itemCuts.Add(Tuple.Create(origItem, splitItem));

                    // ===== SPLIT ITEM OPTIONS (ProjectOrderItemsSifOptions) =====
                    if (origItem.ItemOptions != null && origItem.ItemOptions.Count > 0)
                    {
                        // Options are copied as they are, with no scaling of OptionQty or the
                        // option amounts, so the copy carries the same option set as the original.
                        foreach (var origOpt in origItem.ItemOptions)
                        {
                            // Setting the OrderItem navigation, not a foreign key value, lets the
                            // context fill in the key after the copy is inserted.
                            var splitOpt = new ProjectOrderItemsSifOptions
                            {
                                OrderItem = splitItem,
                                OptionNumber = origOpt.OptionNumber,
                                OptionDescription = origOpt.OptionDescription,
                                OptionGroup = origOpt.OptionGroup,
                                Priority = origOpt.Priority,
                                OptionListPrice = origOpt.OptionListPrice,
                                OptionDiscount = origOpt.OptionDiscount,
                                Error = origOpt.Error,
                                GroupCode = origOpt.GroupCode,
                                OptionLevel = origOpt.OptionLevel,
                                OptionLineTotal = origOpt.OptionLineTotal,
                                OptionMargin = origOpt.OptionMargin,
                                OptionMarkup = origOpt.OptionMarkup,
                                OptionQty = origOpt.OptionQty,
                                OptionPreTaxSell = origOpt.OptionPreTaxSell,
                                OptionPriceEach = origOpt.OptionPriceEach,
                                OptionTax = origOpt.OptionTax,
                                OptionTaxRate = origOpt.OptionTaxRate,
                            };

                            // Options on the original line are neither changed nor removed.
                            _context.ProjectOrderItemsSifOptions.Add(splitOpt);
                        }
                    }

                    // 3.2 find allocations related to this order item (qty/amount split)
                    foreach (var allocation in origItem.ItemAccountMapping)
                    {
                        // allocation and its BOM item come from the Include chain. A missing BOM
                        // item skips the BOM split, and a null allocation skips both steps.
                        var origBom = allocation?.BOMItem;
                        /* ---------------- 1) BOM Item Qty Split ----------------- */
                        ProjectBomitems splitBom = null;

                        if (origBom != null)
                        {
                            // The BOM is split on its own Qty2 in the same ratio as the item.
                            // Example: Qty2 10 on item Qty 5 with moveQty 3 leaves 4 here and puts
                            // 6 on the copy. Qty2 is the divisor for tax and special tax, so it
                            // must be nonzero. The moved share stays below Qty2 because moveQty is
                            // below the item quantity.
                            var origBomQty = (decimal)(origBom.Qty2);        // BOM 原始數量
                            // The original's tax and totals are read before the BOM is changed
                            // below, because the residual values are worked out from these
                            // pre-split figures.
                            var origBomTax = origBom.Tax ?? 0;
                            var origBomTaxTotal = origBom.TaxedTotal ?? 0;
                            var origBomSpeTax = origBom.SpecialTax ?? 0;
                            // Example: Qty2 10 on item Qty 5 with moveQty 3 gives newQty 6 and
                            // oldQty 4.
                            var newQty = origBomQty / originalItemQty * moveQty;   // 搬去新訂單的數量
                            var oldQty = origBomQty - newQty;       // 原訂單剩餘數量

                            // 建立 split BOM
                            splitBom = new ProjectBomitems
                            {
                                //association
                                ProjectOptionId = origBom.ProjectOptionId,
                                ProjectPhaseId = origBom.ProjectPhaseId,
                                ProjectBomid = origBom.ProjectBomid,
                                Poid = origBom.Poid,
                                PartId = origBom.PartId,
                                CompanyId = origBom.CompanyId,
                                Qty = origBom.Qty,

                                Qty2 = (double)newQty, // 搬去新訂單的數量, // 新 BOM 的數量
                                PartNumber = origBom.PartNumber,
                                InternalPartNumber = origBom.InternalPartNumber,
                                Description = origBom.Description,
                                UnitofMeasure = origBom.UnitofMeasure,
                                WeightEach = origBom.WeightEach,
                                CostEach = origBom.CostEach,
                                ListEach = origBom.ListEach,
                                CustomerDiscount = origBom.CustomerDiscount,
                                Gsa = origBom.Gsa,
                                PriceEa = origBom.PriceEa,
                                Discount = origBom.Discount,
                                Commissionable = origBom.Commissionable,
                                Markup = origBom.Markup,
                                TaxRate = origBom.TaxRate,
                                Tax = origBomTax / origBomQty * newQty,
                                TaxedTotal = origBom.PriceEa * newQty,
                                Profit = origBom.PriceEa * newQty - newQty * origBom.CostEach,
                                ProfitMargin = origBom.ProfitMargin,
                                ProductType = origBom.ProductType,
                                PartsCategory = origBom.PartsCategory,
                                Deleted = origBom.Deleted,
                                Adjustable = origBom.Adjustable,
                                BookingCredit = origBom.BookingCredit,
                                ShowOnQuote = origBom.ShowOnQuote,
                                LastModification = origBom.LastModification,
                                ModifiedBy = origBom.ModifiedBy,
                                ModifiedDate = origBom.ModifiedDate,
                                ManHours = origBom.ManHours,
                                ExtPartNum = origBom.ExtPartNum,
                                UseTaxRate = origBom.UseTaxRate,
                                UseTax = origBom.UseTax,
                                AssemblyParentId = origBom.AssemblyParentId,
                                AssemblyQty = origBom.AssemblyQty,
                                ProjectOrderId = newOrderId,
                                ReferenceBomitem = origBom.ReferenceBomitem,
                                LineTotalTax = origBom.LineTotalTax / origBomQty * newQty,
                                LineTotalCost = origBom.LineTotalCost / origBomQty * newQty,
                                LineTotal = origBom.LineTotal / origBomQty * newQty,
                                UseTotalCostAsQty = origBom.UseTotalCostAsQty,
                                UseTotalListAsQty = origBom.UseTotalListAsQty,
                                UseTotalWeightAsQty = origBom.UseTotalWeightAsQty,
                                DoNotUseInListCalculation = origBom.DoNotUseInListCalculation,
                                UseTotalManhoursAsQty = origBom.UseTotalManhoursAsQty,
                                UseOptionTotals = origBom.UseOptionTotals,
                                UseTotalQtyAsQty = origBom.UseTotalQtyAsQty,
                                PassThroughCost = origBom.PassThroughCost,
                                QtyMultiplyFactor = origBom.QtyMultiplyFactor,
                                ExtendedDescription = origBom.ExtendedDescription,
                                Ofdacomments = origBom.Ofdacomments,
                                OfdabidNumber = origBom.OfdabidNumber,
                                ExtendedCombined = origBom.ExtendedCombined,
                                LineError = origBom.LineError,
                                CalculatePhase = origBom.CalculatePhase,
                                CalculateOption = origBom.CalculateOption,
                                MegaPart = origBom.MegaPart,
                                UseWithAssembly = origBom.UseWithAssembly,
                                CalcQtyFromList = origBom.CalcQtyFromList,
                                CalcQtyFromCost = origBom.CalcQtyFromCost,
                                CalcQtyFromWeight = origBom.CalcQtyFromWeight,
                                CalcQtyFromManhours = origBom.CalcQtyFromManhours,
                                CalcQtyFromQty = origBom.CalcQtyFromQty,
                                AutoPartId = origBom.AutoPartId,
                                Mfgcode = origBom.Mfgcode,
                                VendorCommission = origBom.VendorCommission,
                                ContractId = origBom.ContractId,
                                ContractNumber = origBom.ContractNumber,
                                Cubes = origBom.Cubes,
                                CalcQtyFromPrice = origBom.CalcQtyFromPrice,
                                CalcQtyFromCubes = origBom.CalcQtyFromCubes,
                                Picture = origBom.Picture,
                                SifImportId = origBom.SifImportId,
                                Priority = origBom.Priority,
                                PastedBomitemId = origBom.PastedBomitemId,
                                PackagingTag = origBom.PackagingTag,
                                BaseQty = origBom.BaseQty,
                                CalcFromBaseQty = origBom.CalcFromBaseQty,
                                AssociatedPartId = origBom.AssociatedPartId,
                                RoundToWholeNumber = origBom.RoundToWholeNumber,
                                GsttaxRate = origBom.GsttaxRate,
                                PsttaxRate = origBom.PsttaxRate,
                                PnlLbl = origBom.PnlLbl,
                                HideOptions = origBom.HideOptions,
                                VendorRef = origBom.VendorRef,
                                UseProfitForVendorComission = origBom.UseProfitForVendorComission,
                                LeadTime = origBom.LeadTime,
                                SpecialTax = origBomSpeTax / origBomQty * newQty,
                                Taxable = origBom.Taxable,
                                ChangeColumnKey = origBom.ChangeColumnKey,
                                ChangeColumnCaption = origBom.ChangeColumnCaption,
                                ChangeColumnDataType = origBom.ChangeColumnDataType,
                                ChangedFromValue = origBom.ChangedFromValue,
                                ChangedToValue = origBom.ChangedToValue,
                                FreightPartId = origBom.FreightPartId,
                                CalcFreightPerc = origBom.CalcFreightPerc,
                                CalcFreightUseCost = origBom.CalcFreightUseCost,
                                Mfgerror = origBom.Mfgerror,
                                Mfgdisclaimer = origBom.Mfgdisclaimer,
                                SplitFrom = oldOrderId,
                                SplitFromBomitemId = origBom.BomitemId
                            };

                            // The copy gets its BomitemId on the first save, and the finishes and
                            // the split allocation below link to it through navigation properties.
                            _context.ProjectBomitems.Add(splitBom);
                            // The pair is kept so the original can get SplitToBomitemId after the
                            // save.
                            bomCuts.Add(Tuple.Create(origBom, splitBom));

                            /* ---- Split BOMItem Finishes ---- */
                            if (origBom.Finishes != null && origBom.Finishes.Count > 0)
                            {
                                // Finishes are copied unscaled and attached to the copied BOM item
                                // through ParentItem. The original's finishes are left as they
                                // are.
                                foreach (var origFin in origBom.Finishes)
                                {
                                    var splitFin = new ProjectBomitemsSifOptions
                                    {
                                        ParentItem = splitBom,                 // 關聯到新 BOM

                                        OptionNumber = origFin.OptionNumber,
                                        OptionDescription = origFin.OptionDescription,
                                        OptionGroup = origFin.OptionGroup,
                                        Error = origFin.Error,
                                        Priority = origFin.Priority,
                                        OptionQty = origFin.OptionQty,
                                        OptionListPrice = origFin.OptionListPrice,
                                        OptionMfgdisc = origFin.OptionMfgdisc,
                                        OptionCost = origFin.OptionCost,
                                        OptionDiscount = origFin.OptionDiscount,
                                        OptionMarkup = origFin.OptionMarkup,
                                        OptionMargin = origFin.OptionMargin,
                                        OptionPriceEach = origFin.OptionPriceEach,
                                        OptionTaxRate = origFin.OptionTaxRate,
                                        OptionPreTaxSell = origFin.OptionPreTaxSell,
                                        OptionTax = origFin.OptionTax,
                                        OptionLineTotal = origFin.OptionLineTotal,
                                        GroupCode = origFin.GroupCode,
                                        OptionLevel = origFin.OptionLevel
                                    };

                                    _context.ProjectBomitemsSifOptions.Add(splitFin);
                                }
                            }

                            // The original BOM item now holds only the residual share.
                            // LineTotalTax, LineTotalCost and LineTotal read their own current
                            // values on the right-hand side, so each is scaled from its pre-split
                            // amount.
                            origBom.Qty2 = (double)oldQty;
                            origBom.Tax = origBomTax / origBomQty * oldQty;
                            origBom.TaxedTotal = origBomTaxTotal / origBomQty * oldQty;
                            // Example: TaxedTotal 100, Qty2 10, oldQty 4, CostEach 6 gives a
                            // residual Profit of 40 minus 24, which is 16.
                            origBom.Profit = origBomTaxTotal / origBomQty * oldQty - oldQty * origBom.CostEach;
                            origBom.SpecialTax = origBomSpeTax / origBomQty * oldQty;
                            origBom.LineTotalTax = origBom.LineTotalTax / origBomQty * oldQty;
                            origBom.LineTotalCost = origBom.LineTotalCost / origBomQty * oldQty;
                            origBom.LineTotal = origBom.LineTotal / origBomQty * oldQty;
                        }
                        /* ---------- 2) Order Item Account Split ---------- */
                        if (allocation != null)
                        {
                            // PriceEa is the per-unit amount, and a null is treated as 0, which
                            // makes every amount and tax derived from it 0.
                            var origAmount = allocation.PriceEa ?? 0;

                            // The copy takes the moved quantity. Its Amount is price times
                            // moveQty, rounded to cents; example: PriceEa 12.345 with moveQty 3
                            // gives 37.04. SalesTax and Gsttax are worked out from their rates,
                            // while UseTax and Psttax scale the stored amounts by moveQty over the
                            // item's original quantity. BOMItem points at the copied BOM item when
                            // one was made.
                            var splitAlloc = new ProjectOrderItemAccount
                            {
                                //association
                                OrderItem = splitItem,
                                AccountId = allocation.AccountId,
                                Amount = Math.Round((Decimal)origAmount * moveQty, 2, MidpointRounding.AwayFromZero),
                                Taxable = allocation.Taxable,
                                ProjectOrderId = newOrderId,
                                Qty = moveQty,
                                TaxCode = allocation.TaxCode,
                                PriceEa = origAmount,
                                SalesTaxRate = allocation.SalesTaxRate,
                                SalesTax = moveQty * origAmount * (Decimal)(allocation.SalesTaxRate ?? 0),
                                UseTax = moveQty * ((allocation.UseTax ?? 0) / originalItemQty),
                                GsttaxRate = allocation.GsttaxRate,
                                Gsttax = Math.Round(origAmount * moveQty, 2, MidpointRounding.AwayFromZero) * (Decimal)(allocation.GsttaxRate ?? 0),
                                PsttaxRate = allocation.PsttaxRate,
                                Psttax = moveQty * ((allocation.Psttax ?? 0) / originalItemQty),
                                TaxAccountId = allocation.TaxAccountId,
                                UseTaxRate = allocation.UseTaxRate,
                                GsthsttaxAccountId = allocation.GsthsttaxAccountId,
                                PstqsttaxAccountId = allocation.PstqsttaxAccountId,
                                BookingCredit = Math.Round((allocation.BookingCredit ?? 0) / originalItemQty * moveQty, 2, MidpointRounding.AwayFromZero),
                                VendorId = allocation.VendorId,
                                SplitFrom = allocation.ProjectOrderId,
                                SplitFromOrderItemAccountId = allocation.ProjectOrderItemAccountId,
                                Phase = allocation.Phase,

                                BOMItem = splitBom ?? allocation.BOMItem,
                            };

                            // The copy is linked to the new line through OrderItem, so its foreign
                            // key to the line is set when both are inserted in the same save.
                            _context.ProjectOrderItemAccount.Add(splitAlloc);
                            // The pair is used after the save to set SplitToOrderItemAccountId on
                            // the original.
                            allocCuts.Add(Tuple.Create(allocation, splitAlloc));

                            // residual shrink as well
                            allocation.Qty = residualQty;
                            // The residual amount is price times the quantity left, with no
                            // rounding. Example: PriceEa 12.345 with 2 left gives 24.69.
                            allocation.Amount = residualQty * origAmount;

                            // A zero or missing UseTax is left as it is; a positive one is scaled
                            // to the residual share of the item quantity.
                            if (allocation.UseTax != null && allocation.UseTax > 0)
                                allocation.UseTax = allocation.UseTax.Value / originalItemQty * residualQty;

                            // With no use tax and every tax rate zero or missing, the tax
                            // recalculation is skipped and the loop moves to the next allocation.
                            // Otherwise, with no use tax: SalesTax is recomputed only when GST and
                            // PST rates are both zero; Gsttax is recomputed only when the
                            // sales-tax branch did not run; and Psttax is recomputed on its own
                            // whenever its rate is positive. Example: PriceEa 10, 2 left, GST rate
                            // 0.05 gives Gsttax 1.
                            if ((allocation.UseTax ?? 0) == 0 && ((allocation.SalesTaxRate ?? 0) == 0 && (allocation.GsttaxRate ?? 0) == 0 && (allocation.PsttaxRate ?? 0) == 0)) { continue; }

                            // For sales tax, distribute proportionally (or recalculate per your rules)
                            if ((allocation.UseTax ?? 0) == 0 && allocation.SalesTaxRate != null && allocation.SalesTaxRate > 0 && (allocation.GsttaxRate ?? 0) == 0 && (allocation.PsttaxRate ?? 0) == 0)
                                allocation.SalesTax = residualQty * origAmount * (Decimal)allocation.SalesTaxRate;
                            
                            // For gst tax, distribute proportionally (or recalculate per your rules)
                            else if ((allocation.UseTax ?? 0) == 0 && allocation.GsttaxRate != null && allocation.GsttaxRate > 0)
                                allocation.Gsttax = residualQty * origAmount * (Decimal)allocation.GsttaxRate;

                            // For pst tax, distribute proportionally (or recalculate per your rules)
                            if ((allocation.UseTax ?? 0) == 0 && allocation.PsttaxRate != null && allocation.PsttaxRate > 0)
                                allocation.Psttax = residualQty * origAmount * (Decimal)allocation.PsttaxRate;
                        }
                    }
                    // Runs once per split line, after all of its allocations have been shrunk, and
                    // gets both the pre-split quantity and the residual quantity.
                    AdjustOriginalOrderItemAfterSplit(origItem, originalItemQty, residualQty);
                }
            }
            // save order item split first so IDs exist
            await _context.SaveChangesAsync();

            // stamp split links (to/from)
            if (itemCuts is not null && itemCuts.Count > 0)
            {
                // The copies now have their database keys from the first save, so the original
                // rows can point at them.
                foreach (var pair in itemCuts)
                {
                    // The copy's ProjectOrderId is newOrderId, so every split original points at
                    // the destination order.
                    pair.Item1.SplitTo = pair.Item2.ProjectOrderId;               // original.SplitToOrderId
                    pair.Item1.SplitToOrderItemId = pair.Item2.ProjectOrderLineItemId; // original.SplitToOrderItemId
                                                                                       // (new one already has SplitFromOrderItemId = old)
                }
            }

            // The allocation copies also have their keys now; each original allocation is linked
            // to its copy in the same way.
            if (allocCuts is not null && allocCuts.Count > 0)
            {
                foreach (var pair in allocCuts)
                {
                    pair.Item1.SplitTo = pair.Item2.ProjectOrderId;                // original.SplitToOrderId
                    pair.Item1.SplitToOrderItemAccountId = pair.Item2.ProjectOrderItemAccountId; // original.SplitToOrderItemAccountId
                                                                                                 // (new one already has SplitFrom = old)
                }
            }
            // The BOM copies have their BomitemId now, so each original BOM item can record the
            // copy it was split into.
            if (bomCuts is not null && bomCuts.Count > 0)
            {
                foreach (var pair in bomCuts)
                {
                    pair.Item1.SplitTo = pair.Item2.ProjectOrderId;                // original.SplitToOrderId
                    pair.Item1.SplitToBomitemId = pair.Item2.BomitemId; // original.SplitToBomitemId
                                                                        // (new one already has SplitFrom = old)
                }
            }
            // The stamped SplitTo values stay pending in the change tracker until the final save
            // below. That save also covers the inventory repository, which is built on this same
            // context.
            itemCuts = null;
            allocCuts = null;
            bomCuts = null;

            // 3) Move INVENTORY allocations (by qty)
            await new EMInventoryRepository(_context)
                .MoveAllocationsToAnotherOrderAsync(oldOrderId, fullMoveItemIds, partialMoveItemMoveQty, newOrderId);

            // Save everything
            await _context.SaveChangesAsync();
        }
    }
}
