using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMQuoteRepository
    {

        /// <summary>
        /// Saves Print Project BOM Items and Options settings.
        /// Replaces old rows for the same ProjectQuoteID, then bulk-inserts.
        /// </summary>
        public async Task SavePrintProjectBOMItemsAsync(
            BOMPrintOptions settings,
            HashSet<int> vendorIds,
            int projId)
        {

            // 1) Remove last printed items for this quote
            await _context.Database.ExecuteSqlInterpolatedAsync(
                $"Delete from PrintProjectBOMItems where ProjectQuoteID = {settings.ProjectQuoteId} and UserID = {Globals.LoggedInUser.ID}");

            // 2) Filter by vendors and project
            IQueryable<ProjectQuoteBomitems> basequery = _context.ProjectQuoteBomitems.AsNoTracking();
            var newItems = await basequery.Where(p => p.ProjectQuoteId == settings.ProjectQuoteId && p.BOMItem.CompanyId != null && vendorIds.Contains(p.BOMItem.CompanyId.Value)).
                    Select(p => new EMPrintProjectBOMItem
                    {
                        ProjectQuoteId = p.ProjectQuoteId,
                        QuoteName = p.Quote.QuoteName,
                        OptionName = p.BOMItem.ParentOption.OptionName,
                        PhaseName = p.BOMItem.ParentPhase.PhaseName,
                        Qty2 = p.BOMItem.Qty2,
                        PartNumber = p.BOMItem.PartNumber,
                        Description = p.BOMItem.Description,
                        UnitofMeasure = p.BOMItem.UnitofMeasure,
                        CostEach = p.BOMItem.CostEach,
                        ListEach = p.BOMItem.ListEach,
                        UseTax = p.BOMItem.UseTax,
                        WeightEach = p.BOMItem.WeightEach,
                        CompanyId = p.BOMItem.CompanyId.Value,
                        Vendor = p.BOMItem.Company.CompanyName,
                        Manufacturer = p.BOMItem.Part.Manufacturer,
                        ProductLine = p.BOMItem.Part.ProductLine,
                        PriceEach = p.BOMItem.PriceEa,
                        MFGDiscount = ToDecimalPreserve(p.BOMItem.Discount),
                        Markup = ToDecimalPreserve(p.BOMItem.Markup),
                        TotalCost = p.BOMItem.TotalCost,
                        TotalList = p.BOMItem.TotalList,
                        TotalWeight = p.BOMItem.TotalWeight ?? 0,
                        TotalSell = p.BOMItem.TaxedTotal,
                        BOMItemId = p.BOMItem.BomitemId,
                        HideOpts = p.BOMItem.HideOptions == 1
                    }).ToListAsync();

            // Options are loaded only for items whose HideOptions flag was not 1, so hidden-option
            // items never get the HTML option columns.
            var bomIds = newItems.Where(i => i.HideOpts != true).Select(i => i.BOMItemId).ToHashSet();

            var byPeriod = _context.ProjectBomitemsSifOptions.AsNoTracking();

            // BOMItemID -> EMPartOption
            var optionsByItem = await byPeriod
                .Where(p => bomIds.Contains(p.BomitemId))
                .Select(p=>new  EMPartOption
                {
                    BOMItemID = p.BomitemId,
                    Code = p.OptionNumber,
                    Description = p.OptionDescription,
                    GroupDescription = p.OptionGroup,
                    SourceIndex = p.SourceIndex,
                    Error = p.Error
                })
               .ToListAsync();

            // Each BOM item's options are put in SourceIndex order, so the HTML lines follow that
            // order rather than the database's return order.
            var optByBom = optionsByItem
                .GroupBy(o => o.BOMItemID)
                .ToDictionary(g => g.Key, g => PartOrder(g));

            // Append
            var printItems = newItems.Select(i => EMPrintProjectBOMItem.ConvertBaseProperties(i)).ToList();
            foreach(var item in printItems)
            {
                // Every item carries the same print flags and is stamped with the current user and
                // project, matching the user-scoped delete above.
                item.PrintCost = settings.PrintCost;
                item.PrintList = settings.PrintList;
                item.PrintWeight = settings.PrintWeight;
                item.PrintMFGDiscount = settings.PrintMFGDiscount;
                item.PrintSell = settings.PrintSell;
                item.PrintMarkup = settings.PrintMarkup;
                item.ProjectId = projId;
                item.UserId = Globals.LoggedInUser.ID;

                if (item.BOMItemId != null)
                {
                    // Items without options, or with an empty list, keep ExtPartNum and
                    // ExtendedDescription unset instead of getting an empty html wrapper.
                    if (optByBom.TryGetValue(item.BOMItemId.Value, out var list) && list.Count > 0)
                    {
                        // Each option code becomes one div line, shown in red when its Error flag
                        // is set and in black otherwise. Codes are trimmed and HTML-encoded, so
                        // markup characters in the data cannot break the generated HTML.
                        item.ExtPartNum =
                            "<html>" +
                            string.Concat(list.Select(o =>
                                $"<div style=\"color:{(o.Error ? "red" : "black")}\">" +
                                HtmlEncode(o.Code?.Trim()) + "<br /></div>")) +
                            "</html>";

                        item.ExtendedDescription =
                            "<html>" +
                            string.Concat(list.Select(o =>
                            {
                                var desc = HtmlEncode(o.Description?.Trim());
                                // The group appears in parentheses after the description only when
                                // it has non-whitespace text. For example, "Finish" and "Paint"
                                // give "Finish (Paint)".
                                var group = string.IsNullOrWhiteSpace(o.GroupDescription)
                                    ? string.Empty
                                    : $" ({HtmlEncode(o.GroupDescription.Trim())})";
                                return $"<div style=\"color:{(o.Error ? "red" : "black")}\">{desc}{group}<br /></div>";
                            })) +
                            "</html>";
                    }
                }
            }
            
            _context.PrintProjectBOMItems.AddRange(printItems);

            // A positive id means the settings row already exists and is updated in place.
            // Otherwise it is inserted as a new row.
            if (settings.BOMPrintOptionId > 0)
            {
                _context.BOMPrintOptions.Attach(settings);
                _context.Entry(settings).State = EntityState.Modified;
            }
            else
            {
                _context.BOMPrintOptions.Add(settings);
            }

            // The rows removed by the earlier SQL delete are already gone at this point. This
            // single save then inserts the new print items and writes the settings together.
            await _context.SaveChangesAsync();

            static List<EMPartOption> PartOrder(IEnumerable<EMPartOption> option) =>
                option.OrderBy(i => i.SourceIndex).ToList();
        }
    }
}
