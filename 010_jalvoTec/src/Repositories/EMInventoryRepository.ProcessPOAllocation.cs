/*
 * Creates allocated inventory stock rows for a purchase-order line, one row per unit, each
 * promised to a project, order and warehouse. It reads the interim purchase record joined to its
 * project phase and copies that record's part, pricing and descriptive columns onto every new
 * stock row. It also copies the BOM item's option rows onto each stock row. Each stock row is
 * saved before its options are added, so the options can point at the stock row's new key.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {

        /// <summary>
        /// Writes count stock rows plus count times the BOM item's option rows. orderId fills both
        /// AllocatedToOrder and ProjectOrderId.
        /// </summary>
        public async Task ProcessPOAllocatedProjectInventory(int processPoId, int bomItemId, int count, int projectId, int warehouseId, int orderId)
        {
            // A zero or negative count returns before any query runs, so nothing is read or
            // written.
            if (count <= 0) return;

            // The inner join drops an interim row whose phase is missing. FirstOrDefaultAsync
            // keeps only the first match for processPoId. The trimmed phase name becomes both Tag
            // and PhaseName on each row.
            var purchasePartInfo = await _context.ProcessPOInterimTable.AsNoTracking().Where(t => t.ProcessPoid == processPoId).Join(_context.ProjectPhases.AsNoTracking(), t => t.ProjectPhaseId, ph => ph.ProjectPhaseId,
             (t, ph) => new
             {
                 t.PartId,
                 t.CostEach,
                 t.ProjectPhaseId,
                 t.CompanyId,
                 t.FullPartNumber,
                 t.FullDescription,
                 t.Mfgcode,
                 t.VendorRef,
                 t.ListEach,
                 t.PnlLbl,
                 t.ContractNumber,
                 t.PackagingTag,
                 t.HideOptions,
                 t.PartNumber,
                 t.Description,
                 t.UnitofMeasure,
                 t.ProductType,
                 t.PartsCategory,
                 PhaseName = ph.PhaseName.Trim()
             })
      .FirstOrDefaultAsync();

            // With no interim row, or no matching phase, the method returns quietly and creates
            // nothing.
            if (purchasePartInfo == null) return;

            // The options are loaded once and reused for every unit. An empty list gives stock
            // rows with no options.
            var bomSifOptionsData = await _context.ProjectBomitemsSifOptions.AsNoTracking()
                        .Where(o => o.BomitemId == bomItemId).ToListAsync();

            // One timestamp is taken before the loop, so every row from this call gets the same
            // AllocatedDate in local time.
            var todayDateTime = DateTime.Now;

            // Insert count stock items
            for (var i = 0; i < count; i++)
            {
                // Each unit is marked allocated, not available and not reserved, and is typed as
                // promised to the project.
                var stockItem = new InventoryStockItems
                {
                    PartId = purchasePartInfo.PartId,
                    AllocatedToProject = projectId,
                    InvWarehouseId = warehouseId,
                    AllocatedDate = todayDateTime,
                    AllocatedToOrder = orderId,
                    PriceEachPaid = purchasePartInfo.CostEach,
                    ProjectPhaseId = purchasePartInfo.ProjectPhaseId,
                    Tag = purchasePartInfo.PhaseName,
                    ProjectOrderId = orderId,
                    VendorId = purchasePartInfo.CompanyId,
                    PhaseName = purchasePartInfo.PhaseName,
                    // denormalized columns
                    FullPartNumber = purchasePartInfo.FullPartNumber,
                    FullDescription = purchasePartInfo.FullDescription,
                    Mfgcode = purchasePartInfo.Mfgcode,
                    VendorRef = purchasePartInfo.VendorRef,
                    ListEach = purchasePartInfo.ListEach,
                    PnlLbl = purchasePartInfo.PnlLbl,
                    ContractNumber = purchasePartInfo.ContractNumber,
                    PackagingTag = purchasePartInfo.PackagingTag,
                    HideOptions = purchasePartInfo.HideOptions,
                    ProjectId = projectId,
                    Type = "Promised To Project",
                    Allocated = true,
                    Available = false,
                    Reserved = false,
                    PartNumber = purchasePartInfo.PartNumber,
                    Description = purchasePartInfo.Description,
                    Uom = purchasePartInfo.UnitofMeasure,
                    ProductType = purchasePartInfo.ProductType,
                    PartsCategory = purchasePartInfo.PartsCategory

                };


                _context.InventoryStockItems.Add(stockItem);
                // Saving here fills stockItem.InventoryStockId, which the option rows below need.
                // For example, count 3 with 2 options gives 3 stock saves and 3 option saves, 6
                // option rows in all.
                await _context.SaveChangesAsync();


                // Each option row copies the BOM option's fields and is keyed to the stock row
                // just saved.
                foreach (var t in bomSifOptionsData)
                {
                    _context.InventoryStockItemsSifOptions.Add(new InventoryStockItemsSifOptions
                    {
                        InventoryStockID = stockItem.InventoryStockId,
                        OptionNumber = t.OptionNumber,
                        OptionDescription = t.OptionDescription,
                        OptionGroup = t.OptionGroup,
                        Error = t.Error,
                        Priority = t.Priority,
                        OptionQty = t.OptionQty,
                        OptionListPrice = t.OptionListPrice,
                        OptionMFGDisc = t.OptionMfgdisc,
                        OptionCost = t.OptionCost,
                        OptionDiscount = t.OptionDiscount,
                        OptionMarkup = t.OptionMarkup,
                        OptionMargin = t.OptionMargin,
                        OptionPriceEach = t.OptionPriceEach,
                        OptionTaxRate = t.OptionTaxRate,
                        OptionPreTaxSell = t.OptionPreTaxSell,
                        OptionTax = t.OptionTax,
                        OptionLineTotal = t.OptionLineTotal

                    });
                }

                // The second save is skipped when there are no options, since nothing new was
                // added.
                if (bomSifOptionsData.Count > 0)
                    await _context.SaveChangesAsync();

            }
        }
    }
}
