/*
 * Loads the bill-of-materials lines of one quote whose vendor is in a given set and turns each
 * into an EMPart with its pricing fields, an optional EMSIFPart and a list of EMPartOption
 * entries. The filtering and projection are done as one Entity Framework Core query against the
 * shared _context, so only the selected columns and the related finish rows are read. Results are
 * detached snapshots for reading, not entities to edit and save. An empty or null vendor set
 * short-circuits before any database work.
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
        /// Get all parts (BOMItems) for the given quote, limited to specific vendors.
        /// </summary>
        public async Task<List<EMPart>> GetPartsForQuoteByVendorsAsync(int quoteId, HashSet<int> vendorIds)
        {
            // A null or empty set can match nothing, so an empty list is returned at once without
            // touching the database.
            if (vendorIds == null || vendorIds.Count == 0)
                return new List<EMPart>();

            // A row is kept only when it belongs to quoteId, has a BOMItem, and that item's
            // CompanyId is set and present in vendorIds; for example, with vendorIds {3, 7}, an
            // item with CompanyId 3 is kept, while CompanyId 4 or null is dropped. AsNoTracking
            // means later changes to the returned objects are not picked up by SaveChanges.
            // Nullable numbers such as WeightEach, Discount, Markup and PriceEa fall back to 0.
            // Each finish's text fields are trimmed, and its missing price, priority or source
            // index becomes 0.
            var parts = await _context.ProjectQuoteBomitems
                .AsNoTracking()
                .Where(p => p.ProjectQuoteId == quoteId
                    && p.BOMItem != null
                    && p.BOMItem.CompanyId.HasValue
                    && vendorIds.Contains(p.BOMItem.CompanyId ?? 0))
                .Select(p => new EMPart
                {
                    ID = p.BOMItem.BomitemId,
                    Quantity = (decimal)p.BOMItem.Qty2,
                    PartNumber = p.BOMItem.PartNumber,
                    Description = p.BOMItem.Description,
                    WeightEach = p.BOMItem.WeightEach ?? 0,
                    PublishedPrice = p.BOMItem.ListEach,
                    OrderDealerDiscount = (decimal)(p.BOMItem.Discount ?? 0),
                    Priority = p.BOMItem.Priority,
                    MFGCode = p.BOMItem.Mfgcode,
                    VendorRef = p.BOMItem.VendorRef,
                    OrderDealerPrice = p.BOMItem.CostEach,
                    EndCustomerPrice = p.BOMItem.PriceEa ?? 0,
                    PackagingTag = p.BOMItem.PackagingTag,
                    VendorID = p.BOMItem.CompanyId ?? 0,
                    Markup = (decimal)(p.BOMItem.Markup ?? 0),
                    ProfitMargin = (decimal?)p.BOMItem.ProfitMargin ?? 0,
                    EndCustomerDiscount = p.BOMItem.CustomerDiscount,
                    PhaseName = p.BOMItem.ParentPhase.PhaseName,
                    SIFPart = p.BOMItem.SIFPart != null ? new EMSIFPart
                    {
                        T1 = p.BOMItem.SIFPart.T1,
                        T2 = p.BOMItem.SIFPart.T2,
                        T3 = p.BOMItem.SIFPart.T3,
                        T4 = p.BOMItem.SIFPart.T4,
                        T5 = p.BOMItem.SIFPart.T5,
                        L1 = p.BOMItem.SIFPart.L1,
                        L2 = p.BOMItem.SIFPart.L2,
                        L3 = p.BOMItem.SIFPart.L3,
                        PE = p.BOMItem.SIFPart.PE,
                        ED = p.BOMItem.SIFPart.ED,
                        VO = p.BOMItem.SIFPart.VO,
                        LL = p.BOMItem.SIFPart.LL,
                        MD = p.BOMItem.SIFPart.MD,
                        PZ = p.BOMItem.SIFPart.PZ,
                        TA = p.BOMItem.SIFPart.TA,
                        CM = p.BOMItem.SIFPart.CM,
                        PC = p.BOMItem.SIFPart.PC,
                        CG = p.BOMItem.SIFPart.CG,
                        GC = p.BOMItem.SIFPart.GC,
                        PV = p.BOMItem.SIFPart.PV,
                        TK = p.BOMItem.SIFPart.TK,
                        TC = p.BOMItem.SIFPart.TC,
                        SN = p.BOMItem.SIFPart.SN,
                        NL = p.BOMItem.SIFPart.NL,
                        NE = p.BOMItem.SIFPart.NE,
                        ZO = p.BOMItem.SIFPart.ZO,
                        MG = p.BOMItem.SIFPart.MG,
                        D_ = p.BOMItem.SIFPart.D_,
                        _3D = p.BOMItem.SIFPart._3D,
                    } : null,
                    PartOptions = p.BOMItem.Finishes.Select(f => new EMPartOption
                    {
                        Code = f.OptionNumber.Trim(),
                        Description = f.OptionDescription.Trim(),
                        GroupCode = f.GroupCode.Trim(),
                        GroupDescription = f.OptionGroup.Trim(),
                        CustomPrice = Convert.ToDecimal((f.OptionListPrice ?? 0)),
                        Sequence = (int)(f.Priority ?? 0),
                        SourceIndex = (int)(f.SourceIndex ?? 0)
                    }).ToList()
                }
                ).ToListAsync();

            // There is no OrderBy, so the order of parts is whatever the database returns; with no
            // matching rows the list is empty.
            return parts;
        }
    }
}
