/*
 * Loads the bill-of-materials lines for a set of project options and returns them as EMPart
 * business objects, each carrying its list of SIF option rows as "finishes". Two no-tracking
 * queries run one after the other: the first reads the lines themselves, plus three columns pulled
 * through the Part navigation, and the second reads every SIF option row whose parent line belongs
 * to one of the same options. The option rows are grouped in memory by BomitemId. The line rows
 * are then copied field by field into EMPart, with the matching group attached to each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMPartRepository : IEMPartRepository, IEMObjectRepository<BusinessObjects.EMPart>
    {
        /// <summary>
        /// Makes two database round trips and works only on the materialized rows afterwards, so
        /// the returned objects are detached from the context. An empty optIds list matches no rows
        /// in either query and gives back an empty list. When includePictures is false, every
        /// returned part has a null Picture. No ordering is applied, so parts come back in whatever
        /// order the database returns them.
        /// </summary>
        public async Task<List<BusinessObjects.EMPart>> FetchOptionWithBom(List<int> optIds, bool includePictures)
        {
            // Projects into an anonymous type rather than loading whole entities, so only the
            // listed columns are read. Manufacturer, HideOnAssociatedOptions and ProductLine come
            // from the related Part, which EF Core turns into a join inside this same query.
            // optIds.Contains becomes an IN filter on ProjectOptionId. The includePictures test
            // sits inside the projection, so with false each row's Picture is null and later code
            // can copy it through unchanged. Keeping this list in step with the EMPart initializer
            // below matters: a column left out here cannot be filled there.
            var parts = (await _context.ProjectBomitems.AsNoTracking().Where(
                p => optIds.Contains(p.ProjectOptionId)
            ).Select(
                b => new
                {
                    BomitemId = b.BomitemId,
                    PartNumber = b.PartNumber,
                    InternalPartNumber = b.InternalPartNumber,
                    Description = b.Description,
                    Qty2 = b.Qty2,
                    ProjectOptionId = b.ProjectOptionId,
                    ProjectPhaseId = b.ProjectPhaseId,
                    ProjectBomid = b.ProjectBomid,
                    ListEach = b.ListEach,
                    CostEach = b.CostEach,
                    PriceEa = b.PriceEa,
                    Mfgcode = b.Mfgcode,
                    VendorRef = b.VendorRef,
                    ProductType = b.ProductType,
                    PartsCategory = b.PartsCategory,
                    UnitofMeasure = b.UnitofMeasure,
                    Commissionable = b.Commissionable,
                    Taxable = b.Taxable,
                    TaxRate = b.TaxRate,
                    Priority = b.Priority,
                    LineError = b.LineError,
                    Mfgdisclaimer = b.Mfgdisclaimer,
                    Mfgerror = b.Mfgerror,
                    LeadTime = b.LeadTime,
                    LeadTimeDescription = b.LeadTimeDescription,
                    CompanyId = b.CompanyId,
                    ProductCategory = b.ProductCategory,
                    Gsttax = b.Gsttax,
                    Psttax = b.Psttax,
                    GsttaxRate = b.GsttaxRate,
                    PsttaxRate = b.PsttaxRate,
                    Discount = b.Discount,
                    CustomerDiscount = b.CustomerDiscount,
                    ShowOnQuote = b.ShowOnQuote,
                    Adjustable = b.Adjustable,
                    UseTax = b.UseTax,
                    WeightEach = b.WeightEach,
                    HideOptions = b.HideOptions,
                    ModifiedBy = b.ModifiedBy,
                    ModifiedDate = b.ModifiedDate,
                    LastModification = b.LastModification,
                    ChangedToValue = b.ChangedToValue,
                    ChangedFromValue = b.ChangedFromValue,
                    ChangeColumnKey = b.ChangeColumnKey,
                    ChangeColumnDataType = b.ChangeColumnDataType,
                    ChangeColumnCaption = b.ChangeColumnCaption,
                    UseTaxRate = b.UseTaxRate,
                    PartId = b.PartId,
                    ProjectOrderId = b.ProjectOrderId,
                    FreightPartId = b.FreightPartId,
                    VendorCommission = b.VendorCommission,
                    ManHours = b.ManHours,
                    BaseQty = b.BaseQty,
                    Cubes = b.Cubes,
                    SquareFoot = b.SquareFoot,
                    LinealFoot = b.LinealFoot,
                    SquareFootAdd = b.SquareFootAdd,
                    LinealFootAdd = b.LinealFootAdd,
                    AutoPartId = b.AutoPartId,
                    CalcQtyFromCost = b.CalcQtyFromCost,
                    CalcQtyFromList = b.CalcQtyFromList,
                    CalcQtyFromWeight = b.CalcQtyFromWeight,
                    CalcQtyFromManhours = b.CalcQtyFromManhours,
                    CalcQtyFromQty = b.CalcQtyFromQty,
                    CalcQtyFromPrice = b.CalcQtyFromPrice,
                    CalcQtyFromCubes = b.CalcQtyFromCubes,
                    CalcFromBaseQty = b.CalcFromBaseQty,
                    CalcQtyFromLinealFoot = b.CalcQtyFromLinealFoot,
                    CalcQtyFromLinealFootAdd = b.CalcQtyFromLinealFootAdd,
                    CalcQtyFromSquareFoot = b.CalcQtyFromSquareFoot,
                    CalcQtyFromSquareFootAdd = b.CalcQtyFromSquareFootAdd,
                    CalculateOption = b.CalculateOption,
                    CalculatePhase = b.CalculatePhase,
                    MegaPart = b.MegaPart,
                    RoundToWholeNumber = b.RoundToWholeNumber,
                    QtyMultiplyFactor = b.QtyMultiplyFactor,
                    AssociatedPartId = b.AssociatedPartId,
                    Poid = b.Poid,
                    Manufacturer = b.Part.Manufacturer,
                    SpecialTax = b.SpecialTax,
                    Qty = b.Qty,
                    FromInventory = b.FromInventory,
                    HideOnAssociatedOptions = b.Part.HideOnAssociatedOptions,
                    ProductLine = b.Part.ProductLine,
                    PackagingTag = b.PackagingTag,
                    Gsa = b.Gsa,
                    PnlLbl = b.PnlLbl,
                    Picture = includePictures ? b.Picture : null,
                    SIFPart = b.SIFPart
                }
            ).ToListAsync());

            #region Find Finishes
            // Filters on the parent line's ProjectOptionId, so it covers the same options as the
            // query above without first collecting the fetched BomitemIds. Each row keeps its own
            // BomitemId, and that value is the only link used later to attach the row to a part.
            // The rows stay anonymous objects, and only the ten selected columns are available to
            // whoever reads the finishes list.
            var sifop = await _context.ProjectBomitemsSifOptions.AsNoTracking().Where(
                f => optIds.Contains(f.ParentItem.ProjectOptionId)
                ).Select(
                f => new
                {
                    BomitemId = f.BomitemId,
                    ProjectBomitemOptionsId = f.ProjectBomitemOptionsId,
                    OptionNumber = f.OptionNumber,
                    OptionDescription = f.OptionDescription,
                    Error = f.Error,
                    GroupCode = f.GroupCode,
                    OptionGroup = f.OptionGroup,
                    OptionListPrice = f.OptionListPrice,
                    Priority = f.Priority,
                    OptionLevel = f.OptionLevel
                }
            ).ToListAsync();

            // Groups the option rows in memory so each part can find its own rows without scanning
            // the whole list. For example, if two rows have BomitemId 42 and one has 43, the
            // lookup holds a group of two under 42 and a group of one under 43. A key with no rows
            // is simply absent from the lookup.
            var finishesLookup = sifop.ToLookup(f => f.BomitemId);
            #endregion

            // Copies each anonymous row into a new EMPart, mostly one to one, but several names
            // change on the way. ProjectBomid becomes ProjectBomId, UnitofMeasure becomes
            // UnitOfMeasure, the Gsttax and Psttax fields become GsTax and PsTax, Poid becomes
            // POid and Gsa becomes GSA. A few targets start with a lowercase letter, such as
            // fromInventory, productLine and sifPart, so a search for the capitalized name will
            // miss them. For finishes, a part whose BomitemId has rows in the lookup gets those
            // rows as a List<object>. With the example above, part 42 gets two entries and part 43
            // gets one. A part with no rows gets a fresh empty list, never null, so callers can
            // enumerate finishes without a null check. Because the entries are typed as object and
            // hold anonymous-type instances, their properties cannot be reached through a static
            // type. ToList runs the mapping at once, so the lookup does not outlive this method.
            return parts.Select(
                b => new EMPart
                {
                    BomitemId = b.BomitemId,
                    PartNumber = b.PartNumber,
                    InternalPartNumber = b.InternalPartNumber,
                    Description = b.Description,
                    Qty2 = b.Qty2,
                    ProjectOptionId = b.ProjectOptionId,
                    ProjectPhaseId = b.ProjectPhaseId,
                    ProjectBomId = b.ProjectBomid,
                    ListEach = b.ListEach,
                    CostEach = b.CostEach,
                    PriceEa = b.PriceEa,
                    Mfgcode = b.Mfgcode,
                    VendorRef = b.VendorRef,
                    ProductType = b.ProductType,
                    PartsCategory = b.PartsCategory,
                    UnitOfMeasure = b.UnitofMeasure,
                    Commissionable = b.Commissionable,
                    Taxable = b.Taxable,
                    TaxRate = b.TaxRate,
                    Priority = b.Priority,
                    LineError = b.LineError,
                    MfgDisclaimer = b.Mfgdisclaimer,
                    MfgError = b.Mfgerror,
                    LeadTime = b.LeadTime,
                    LeadTimeDescription = b.LeadTimeDescription,
                    CompanyId = b.CompanyId,
                    ProductCategory = b.ProductCategory,
                    GsTax = b.Gsttax,
                    PsTax = b.Psttax,
                    GsTaxRate = b.GsttaxRate,
                    PsTaxRate = b.PsttaxRate,
                    Discount = b.Discount,
                    CustomerDiscount = b.CustomerDiscount,
                    ShowOnQuote = b.ShowOnQuote,
                    Adjustable = b.Adjustable,
                    UseTax = b.UseTax,
                    WeightEach = b.WeightEach,
                    HideOptions = b.HideOptions,
                    ModifiedBy = b.ModifiedBy,
                    ModifiedDate = b.ModifiedDate,
                    LastModification = b.LastModification,
                    ChangedToValue = b.ChangedToValue,
                    ChangedFromValue = b.ChangedFromValue,
                    ChangeColumnKey = b.ChangeColumnKey,
                    ChangeColumnDataType = b.ChangeColumnDataType,
                    ChangeColumnCaption = b.ChangeColumnCaption,
                    UseTaxRate = b.UseTaxRate,
                    PartId = b.PartId,
                    ProjectOrderId = b.ProjectOrderId,
                    FreightPartId = b.FreightPartId,
                    VendorCommission = b.VendorCommission,
                    ManHours = b.ManHours,
                    BaseQty = b.BaseQty,
                    Cubes = b.Cubes,
                    SquareFoot = b.SquareFoot,
                    LinealFoot = b.LinealFoot,
                    SquareFootAdd = b.SquareFootAdd,
                    LinealFootAdd = b.LinealFootAdd,
                    AutoPartId = b.AutoPartId,
                    CalcQtyFromCost = b.CalcQtyFromCost,
                    CalcQtyFromList = b.CalcQtyFromList,
                    CalcQtyFromWeight = b.CalcQtyFromWeight,
                    CalcQtyFromManhours = b.CalcQtyFromManhours,
                    CalcQtyFromQty = b.CalcQtyFromQty,
                    CalcQtyFromPrice = b.CalcQtyFromPrice,
                    CalcQtyFromCubes = b.CalcQtyFromCubes,
                    CalcFromBaseQty = b.CalcFromBaseQty,
                    CalcQtyFromLinealFoot = b.CalcQtyFromLinealFoot,
                    CalcQtyFromLinealFootAdd = b.CalcQtyFromLinealFootAdd,
                    CalcQtyFromSquareFoot = b.CalcQtyFromSquareFoot,
                    CalcQtyFromSquareFootAdd = b.CalcQtyFromSquareFootAdd,
                    CalculateOption = b.CalculateOption,
                    CalculatePhase = b.CalculatePhase,
                    MegaPart = b.MegaPart,
                    RoundToWholeNumber = b.RoundToWholeNumber,
                    QtyMultiplyFactor = b.QtyMultiplyFactor,
                    AssociatedPartId = b.AssociatedPartId,
                    POid = b.Poid,
                    Manufacturer = b.Manufacturer,
                    SpecialTax = b.SpecialTax,
                    Qty = b.Qty,
                    fromInventory = b.FromInventory,
                    hideOnAssociatedOptions = b.HideOnAssociatedOptions,
                    productLine = b.ProductLine,
                    finishes = finishesLookup.Contains(b.BomitemId) ? finishesLookup[b.BomitemId]?.ToList<object>() : new List<object>(),
                    PackagingTag = b.PackagingTag,
                    GSA = b.Gsa,
                    PnlLbl = b.PnlLbl,
                    Picture = b.Picture,
                    sifPart = b.SIFPart
                }
            ).ToList();

        }
    }
}
