/*
 * Carries one imported BOM line between the BOMImportItems entity and the business layer, with a
 * static ConvertBaseProperties overload for each direction. Both overloads assign the same members
 * one to one, with no computation, defaults or trimming, so converting an entity to this type and
 * back restores every listed value. A property added to one overload but not the other is lost on
 * that round trip.
 */
using System;

namespace jalvoTec.BusinessObjects {

    public class EMBOMImportItem : EMObject {
        /// <summary>
        /// The inherited ID holds the entity's BOMImportValueId; this member holds BOMImportId, a
        /// separate value.
        /// </summary>
        public int BOMImportId { get; set; }
        public int PartId { get; set; }
        public decimal Qty { get; set; }
        public string PartNumber { get; set; }
        public string Description { get; set; }
        public decimal Cost { get; set; }
        public decimal List { get; set; }
        /// <summary>
        /// Weight is a double while Cost and List are decimal, so C# needs an explicit conversion
        /// to mix them in arithmetic.
        /// </summary>
        public double Weight { get; set; }
        public string ProductType { get; set; }
        public string PartsCategory { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public short? Taxable { get; set; }
        public short? Commissionable { get; set; }
        public string Phase { get; set; }
        public string PhaseDescription { get; set; }
        /// <summary>
        /// These lower-case names match the entity's property names, and both converters assign
        /// them by the same names.
        /// </summary>
        public short? priority { get; set; }
        public double? mfgDiscount { get; set; }
        public double? InstallHours { get; set; }
        public string ExtendedPartNum { get; set; }
        public string ExtendedDescription { get; set; }
        public int? VendorId { get; set; }
        public string ExtendedCombined { get; set; }
        /// <summary>
        /// Three states: null stays null in both directions rather than becoming false.
        /// </summary>
        public bool? LineError { get; set; }
        public string MFGCode { get; set; }
        public short? LineNumber { get; set; }
        public decimal? CustomerDiscount { get; set; }
        public decimal? ProfitMargin { get; set; }
        public decimal? Markup { get; set; }
        public int? GroupContractId { get; set; }
        public string GroupContractNumber { get; set; }
        public decimal? TaxRate { get; set; }
        public decimal? TaxedTotal { get; set; }
        public decimal? VendorCommission { get; set; }
        public decimal? Cubes { get; set; }
        public short? Adjustable { get; set; }
        public int? sifImportId { get; set; }
        public string PackagingTag { get; set; }
        public string PNL_LBL { get; set; }
        public short? HideOpts { get; set; }
        public string VendorRef { get; set; }
        public string OptSort { get; set; }
        public string PhaseSort { get; set; }
        public string ProductCategory { get; set; }

        /// <summary>
        /// The input must not be null, since every member is read from it. Nullable members keep
        /// null, and strings are assigned as they come.
        /// </summary>
        public static EMBOMImportItem ConvertBaseProperties(BOMImportItems input) {
            return new EMBOMImportItem {
                ID = input.BOMImportValueId,
                BOMImportId = input.BOMImportId,
                PartId = input.PartId,
                Qty = input.Qty,
                PartNumber = input.PartNumber,
                Description = input.Description,
                Cost = input.Cost,
                List = input.List,
                Weight = input.Weight,
                ProductType = input.ProductType,
                PartsCategory = input.PartsCategory,
                UserId = input.UserId,
                CreateDate = input.CreateDate,
                Taxable = input.Taxable,
                Commissionable = input.Commissionable,
                Phase = input.Phase,
                PhaseDescription = input.PhaseDescription,
                priority = input.priority,
                mfgDiscount = input.mfgDiscount,
                InstallHours = input.InstallHours,
                ExtendedPartNum = input.ExtendedPartNum,
                ExtendedDescription = input.ExtendedDescription,
                VendorId = input.VendorId,
                ExtendedCombined = input.ExtendedCombined,
                LineError = input.LineError,
                MFGCode = input.MFGCode,
                LineNumber = input.LineNumber,
                CustomerDiscount = input.CustomerDiscount,
                ProfitMargin = input.ProfitMargin,
                Markup = input.Markup,
                GroupContractId = input.GroupContractId,
                GroupContractNumber = input.GroupContractNumber,
                TaxRate = input.TaxRate,
                TaxedTotal = input.TaxedTotal,
                VendorCommission = input.VendorCommission,
                Cubes = input.Cubes,
                Adjustable = input.Adjustable,
                sifImportId = input.sifImportId,
                PackagingTag = input.PackagingTag,
                PNL_LBL = input.PNL_LBL,
                HideOpts = input.HideOpts,
                VendorRef = input.VendorRef,
                OptSort = input.OptSort,
                PhaseSort = input.PhaseSort,
                ProductCategory = input.ProductCategory
            };
        }

        /// <summary>
        /// BOMImportValueId is taken from ID, so the entity carries whatever key the business
        /// object holds at the time of the call.
        /// </summary>
        public static BOMImportItems ConvertBaseProperties(EMBOMImportItem input) {
            return new BOMImportItems {
                BOMImportValueId = input.ID,
                BOMImportId = input.BOMImportId,
                PartId = input.PartId,
                Qty = input.Qty,
                PartNumber = input.PartNumber,
                Description = input.Description,
                Cost = input.Cost,
                List = input.List,
                Weight = input.Weight,
                ProductType = input.ProductType,
                PartsCategory = input.PartsCategory,
                UserId = input.UserId,
                CreateDate = input.CreateDate,
                Taxable = input.Taxable,
                Commissionable = input.Commissionable,
                Phase = input.Phase,
                PhaseDescription = input.PhaseDescription,
                priority = input.priority,
                mfgDiscount = input.mfgDiscount,
                InstallHours = input.InstallHours,
                ExtendedPartNum = input.ExtendedPartNum,
                ExtendedDescription = input.ExtendedDescription,
                VendorId = input.VendorId,
                ExtendedCombined = input.ExtendedCombined,
                LineError = input.LineError,
                MFGCode = input.MFGCode,
                LineNumber = input.LineNumber,
                CustomerDiscount = input.CustomerDiscount,
                ProfitMargin = input.ProfitMargin,
                Markup = input.Markup,
                GroupContractId = input.GroupContractId,
                GroupContractNumber = input.GroupContractNumber,
                TaxRate = input.TaxRate,
                TaxedTotal = input.TaxedTotal,
                VendorCommission = input.VendorCommission,
                Cubes = input.Cubes,
                Adjustable = input.Adjustable,
                sifImportId = input.sifImportId,
                PackagingTag = input.PackagingTag,
                PNL_LBL = input.PNL_LBL,
                HideOpts = input.HideOpts,
                VendorRef = input.VendorRef,
                OptSort = input.OptSort,
                PhaseSort = input.PhaseSort,
                ProductCategory = input.ProductCategory
            };
        }
    }
}
