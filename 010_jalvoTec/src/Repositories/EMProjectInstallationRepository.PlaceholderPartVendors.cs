/*
 * Tops up an installation's implementation parts from one purchase order, so that the parts
 * recorded against each receivable PO item add up to the quantity ordered. It reads the division's
 * receivable categories and loads the matching PO lines. It then sums the parts already linked to
 * each line and inserts one row for each line whose total is missing or differs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Data;

namespace jalvoTec.Repositories
{
    public partial class EMProjectInstallationRepository : IEMProjectInstallationRepository, IEMObjectRepository<EMProjectInstallationSchedule>
    {
        public async Task AddPlaceholderPartVendors(int corpDivId, int poId, int installId)
        {
            // A category counts as receivable when its division entry is active and IsReceivable
            // is 1 or unset; names are end-trimmed so they can match the trimmed PartsCategory
            // below.
            List<string> receivableCategories = await this._context.CorporateDivisionDropDown
                .AsNoTracking()
                .Where(c => c.ParentDropDownItem.ParentList.DropDownListText == "Parts Categories" &&
                    (c.IsReceivable == 1 || c.IsReceivable == null) &&
                    c.Active == 1 &&
                    c.CorporateDivisionId == corpDivId)
                .Select(c => c.ParentDropDownItem.DropDownListItemText.TrimEnd())
                .ToListAsync();

            // Only this order's lines in a receivable category are read, with text trimmed in the
            // query and the order's vendor carried onto each line.
            var poItemRows = await this._context.ProjectPurchaseOrderItems
                .AsNoTracking()
                .Where(p => receivableCategories.Contains(p.PartsCategory.Trim()) && p.Poid == poId)
                .Select(p => new
                {
                    p.ProjectPoitemId,
                    PartNumber = p.PartNumber.TrimEnd(),
                    Description = p.Description.TrimEnd(),
                    p.Qty,
                    Unit = p.Unit.TrimEnd(),
                    Phase = p.Phase.TrimEnd(),
                    VendorId = p.PurchaseOrder.VendorId,
                    p.Cubes,
                    SifOptions = p.SifOptions.Select(s => new
                    {
                        OptionNumber = s.OptionNumber.TrimEnd(),
                        OptionDescription = s.OptionDescription.TrimEnd(),
                        OptionGroup = s.OptionGroup.TrimEnd(),
                        s.Error
                    }).ToList()
                })
                .ToListAsync();

            // Query rows are mapped in memory into item objects, copying SIF options into
            // configuration option DTOs.
            var poItems = poItemRows
                .Select(p => new EMVendorPurchaseOrderItem(){
                    ID = p.ProjectPoitemId,
                    PartNumber = p.PartNumber,
                    Description = p.Description,
                    Quantity = (decimal)p.Qty,
                    Unit = p.Unit,
                    Phase = p.Phase,
                    VendorId = p.VendorId,
                    Cubes = p.Cubes,
                    SifOptions = p.SifOptions.Select(s => new ProjectPurchaseOrderItemsSifOptions.ConfigurationOptionDto{
                        Number = s.OptionNumber,
                        Description = s.OptionDescription,
                        Group = s.OptionGroup,
                        Error = s.Error
                    }).ToList()
                })
                .ToList();

            var poItemIds = poItems.Select(p => p.ID).ToList();

            // Grouping by PO item gives one summed quantity per line; parts with no PO item are
            // excluded.
            var poParts = await this._context.ImplementationParts
                .AsNoTracking()
                .Where(i => poItemIds.Contains(i.POItemID ?? 0) && i.POItemID != null)
                .GroupBy(i => i.POItemID)
                .Select(g => new EMInstallationPart() { POItemID = g.Key, Qty = g.Sum(x => x.Qty) })
                .ToListAsync();

            var poPartsDict = poParts.ToDictionary(x => x.POItemID, x => x);

            var implParts = new List<ImplementationParts>();

            foreach (var poItem in poItems)
            {
                poPartsDict.TryGetValue(poItem.ID, out var item);

                // For example, a line ordered at 10 whose existing parts sum to 6 gets a new row
                // of 4. A sum of exactly 10 adds nothing, and a line with no parts gets a row of
                // 10.
                if (item == null || item.Qty != poItem.Quantity)
                {
                    // Each new row is stamped with the current user and local time, and the
                    // order's vendor becomes its CompanyID.
                    var part = new ImplementationParts
                    {
                        ProjectInstallationID = installId,
                        PartNumber = poItem.PartNumber?.TrimEnd(),
                        Description = poItem.Description?.TrimEnd(),
                        Qty = item != null ? poItem.Quantity - item.Qty : poItem.Quantity, // Check if part already exists in ImplementationParts, take difference if so
                        UOM = poItem.Unit?.TrimEnd(),
                        UserID = this._context.CurrentUserID,
                        CreateDate = DateTime.Now,
                        Phase = poItem.Phase?.TrimEnd(),
                        CompanyID = poItem.VendorId,
                        VolumeEach = poItem.VolumeEach,
                        ExtPartNumTelerik = poItem.ExtendedPartNumber?.TrimEnd(),
                        ExtendedDescriptionTelerik = poItem.ExtendedDescription?.TrimEnd(),
                        POItemID = poItem.ID
                    };

                    implParts.Add(part);
                }
            }

            // Rows are collected first and saved in one call, so nothing is written until every
            // line has been checked.
            this._context.ImplementationParts.AddRange(implParts);
            await this._context.SaveChangesAsync();
        }
    }
}
