using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;


namespace jalvoTec.Repositories
{
    public partial class EMPartRepository : IEMPartRepository, IEMObjectRepository<BusinessObjects.EMPart>
    {
        /// <summary>
        /// Lists every bill-of-material line under any option of the project, with its option,
        /// phase and bill names.
        /// </summary>
        public async Task<List<BusinessObjects.EMPart>?> GetProjectPartListIncludePreRelease(int projId)
        {
            // Read-only projection with no tracking, so the returned parts can't be saved back
            // through this context. A missing unit price becomes 0.
            var parts = await _context.ProjectBomitems.AsNoTracking().Where(p => p.ParentOption.ProjectId == projId)
                .Select(p => new BusinessObjects.EMPart()
                {

                    ID = p.BomitemId,
                    PartNumber = p.PartNumber,
                    InternalPartNumber = p.InternalPartNumber,
                    EndCustomerPrice = p.PriceEa ?? 0,
                    Quantity = ToDecimalPreserve(p.Qty2),
                    Description = p.Description,
                    Priority = p.Priority,
                    Option = new BusinessObjects.EMOption()
                    {
                        ID = p.ProjectOptionId,
                        Name = p.ParentOption.OptionName,
                        OptionSort = p.ParentOption.OptSort,
                    },
                    Phase = new BusinessObjects.EMPhase()
                    {
                        ID = p.ProjectPhaseId,
                        Name = p.ParentPhase.PhaseName,
                        PhaseSort = p.ParentPhase.PhaseSort
                    },
                    BOM = new BusinessObjects.EMBillOfMaterials() { ID = p.ProjectBomid, Name = p.ParentBOM.Bomname },
                }).ToListAsync();

            return parts;
        }

        /// <summary>
        /// Reverts allocated inventory stock items to available status for a specified project by setting reservation-related fields to null/false/true as appropriate.
        /// </summary>
        /// <remarks>This method updates only those inventory items that are currently reserved for the specified project, up to the requested quantity per part. Changes are saved to the database asynchronously. Concurrency considerations are not applied; ensure that calls to this method are coordinated if multiple threads may invoke it simultaneously for the same project. If a part's inventory item is not found, no changes are made for that part. </remarks>
        /// <param name="qtyToUnreserve">The quantities to revert, keyed by part identifier. Only parts included in this dictionary will be processed.</param>
        /// <param name="projId">The identifier of the project whose reserved inventory items are to be reverted.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public async Task RevertAllocationToAvailable(Dictionary<int, decimal> qtyToUnreserve, int projId)
        {
            var partIds = qtyToUnreserve.Keys.ToList();



            // Only items already reserved for this project are loaded, so parts with no such items
            // are skipped and items held by other projects are left alone. Items are tracked,
            // which lets the edits below be saved.
            var inventoryStockItems = await _context.InventoryStockItems.Where(i => partIds.Contains(i.PartId) && i.Reserved == true && i.ReservedForProject == projId).ToListAsync();

            // Per part, only the first N matching items are reverted, where N is the requested
            // quantity cast to int, so a fractional part is dropped (2.7 releases 2 items). Order
            // within a group is whatever the query returned, so which items are released is not
            // fixed. A quantity of zero or less releases none for that part.
            var itemsToRevert = inventoryStockItems.GroupBy(i => i.PartId).SelectMany(g => g.Take((int)qtyToUnreserve[g.Key])).ToList();

            foreach (var item in itemsToRevert)
            {
                item.ReservedForProject = null;
                // Item type, reservation fields and flags are cleared together so the item reads
                // as available stock everywhere.
                item.Type = "Available";
                item.Note = $"Removed reservation from Project with ID {projId}";
                item.ReservedBy = null;
                item.ReservedDate = null;
                item.Reserved = false;
                item.Available = true;



            }






            // All changes go out in one save; if no items matched, nothing is written.
            await _context.SaveChangesAsync();


        }

    }
}
