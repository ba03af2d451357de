/*
 * Loads the parts of one quote that belong to one vendor, as a single read-only Entity Framework
 * Core query. The query joins each quote line to its bill-of-materials item and reads the item's
 * phase, option, SIF data and finishes through navigation properties. It projects the result
 * straight into business objects: a quote part holding a part, which in turn holds a phase, a SIF
 * part and a list of part options.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMQuoteRepository : IEMQuoteRepository, IEMObjectRepository<BusinessObjects.EMQuote>
    {
        // Quote parts for one vendor, with their part details, pricing and selected options
        public async Task<List<BusinessObjects.EMQuotePart>> GetParts(int quoteId, int vendorId)
        {
            // Rows match only when the line is on the given quote and its BOM item's CompanyId
            // equals vendorId; no match gives an empty list, and no ordering is applied.
            // AsNoTracking is used because the rows are only projected and read, never saved. Null
            // LineNumber, PriceEa and finish Priority become 0. Deleted and HideOptions are true
            // only when the stored value is 1, so 0 or 2 give false.
            return await _context.ProjectQuoteBomitems
                .AsNoTracking()
                .Where(q => q.ProjectQuoteId == quoteId && q.BOMItem.CompanyId == vendorId)
                .Select(q => new BusinessObjects.EMQuotePart
                {
                    ID = q.ProjectQuoteBomitemId,
                    LineNumber = (int)(q.LineNumber ?? 0),
                    BOMItem = new BusinessObjects.EMPart
                    {
                        ID = q.BOMItem.BomitemId,
                        Quantity = (decimal)q.BOMItem.Qty2,
                        Priority = q.BOMItem.Priority,
                        PartNumber = q.BOMItem.PartNumber,
                        Description = q.BOMItem.Description,
                        PhaseName = q.BOMItem.ParentPhase.PhaseName,
                        Phase = new BusinessObjects.EMPhase { ID = q.BOMItem.ParentPhase.ProjectPhaseId, Deleted = q.BOMItem.ParentPhase.Deleted == 1 },
                        ProductType = q.BOMItem.ProductType,
                        OptionName = q.BOMItem.ParentOption.OptionName,
                        PackagingTag = q.BOMItem.PackagingTag,
                        OFDAComments = q.BOMItem.Ofdacomments,
                        OFDABidNumber = q.BOMItem.OfdabidNumber,
                        ContractNumber = q.BOMItem.ContractNumber,
                        MFGCode = q.BOMItem.Mfgcode,
                        PanelLabel = q.BOMItem.PnlLbl,
                        HideOptions = q.BOMItem.HideOptions == 1,
                        PublishedPrice = q.BOMItem.ListEach,
                        OrderDealerPrice = q.BOMItem.CostEach,
                        EndCustomerPrice = q.BOMItem.PriceEa ?? 0m,
                        SIFPart = new BusinessObjects.EMSIFPart { ID = q.BOMItem.SIFPart.sifImportId, T3 = q.BOMItem.SIFPart.T3, T4 = q.BOMItem.SIFPart.T4, T5 = q.BOMItem.SIFPart.T5 },
                        PartOptions = q.BOMItem.Finishes.Select(f => new BusinessObjects.EMPartOption
                        {
                            ID = f.ProjectBomitemOptionsId,
                            Sequence = (int)(f.Priority ?? 0),
                            Code = f.OptionNumber,
                            GroupCode = f.GroupCode,
                            GroupDescription = f.OptionGroup,
                            Description = f.OptionDescription,
                            SourceIndex = f.SourceIndex
                        }).ToList()
                    }
                }).ToListAsync();
        }
    }
}
