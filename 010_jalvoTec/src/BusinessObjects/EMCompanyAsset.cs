/*
 * Holds one company asset's stock counts, identity, purchase and warranty details, picture and
 * active state. Two ConvertBaseProperties overloads, chosen by argument type, copy these to and
 * from a CompanyAssets record. Both directions carry the same set of fields and convert Active
 * between a bool and a stored number. Name is not part of that set, and Id is another name for ID.
 */
namespace jalvoTec.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class EMCompanyAsset
    {
        /// <summary>
        /// ID and the Id alias below share this one value, so setting either one changes both.
        /// </summary>
        public int ID { get; set; }

        public double Qty { get; set; }

        public double QtyIssued { get; set; }

        public string AssetDivision { get; set; }

        public string AssetType { get; set; }

        public string AssetStatus { get; set; }

        public string AssetName { get; set; }

        public string Manufacturer { get; set; }

        public string Make { get; set; }

        public string Model { get; set; }

        public string SerialNumber { get; set; }

        public DateTime PurchaseDate { get; set; }

        public DateTime? WarrantyEnd { get; set; }

        public double PurchasePrice { get; set; }

        public string SpecialFeatures { get; set; }

        public int? CorporateDivisionId { get; set; }

        public byte[] MainPicture { get; set; }

        public bool Active { get; set; }

        public EMCompanyAsset()
        {
        }

        public EMCompanyAsset(CompanyAssets dbAssets)
        {

        }
        /// <summary>
        /// Reads input with no null check, so callers must pass a loaded record.
        /// </summary>
        public static EMCompanyAsset ConvertBaseProperties(CompanyAssets input)
        {
            // Active arrives as a nullable number. Null becomes 0 and reads as false, while any
            // nonzero value, such as 1 or 2, reads as true.
            return new EMCompanyAsset()
            {
                ID = input.CompanyAssetId,
                Qty = input.Qty,
                QtyIssued = input.QtyIssued,
                AssetDivision = input.CompanyAssetDivision,
                AssetType = input.CompanyAssetType,
                AssetStatus = input.CompanyAssetStatus,
                AssetName = input.AssetName,
                Manufacturer = input.Manufacturer,
                Make = input.Make,
                Model = input.Model,
                SerialNumber = input.SerialNumber,
                PurchaseDate = input.PurchaseDate,
                PurchasePrice = input.PurchasePrice,
                WarrantyEnd = input.WarrantyEnd,
                SpecialFeatures = input.SpecialFeatures,
                CorporateDivisionId = input.CorporateDivisionId,
                MainPicture = input.MainPicture,
                Active = Convert.ToBoolean(input.Active.GetValueOrDefault())
            };
        }

        /// <summary>
        /// Builds a new record rather than updating an existing one, and writes Active as 1 or 0. A
        /// round trip therefore turns a stored 2 into 1.
        /// </summary>
        public static CompanyAssets ConvertBaseProperties(EMCompanyAsset input)
        {
            return new CompanyAssets()
            {
                CompanyAssetId = input.ID,
                Qty = input.Qty,
                CompanyAssetDivision = input.AssetDivision,
                CompanyAssetType = input.AssetType,
                CompanyAssetStatus = input.AssetStatus,
                AssetName = input.AssetName,
                Manufacturer = input.Manufacturer,
                Make = input.Make,
                Model = input.Model,
                SerialNumber = input.SerialNumber,
                PurchaseDate = input.PurchaseDate,
                PurchasePrice = input.PurchasePrice,
                WarrantyEnd = input.WarrantyEnd,
                SpecialFeatures = input.SpecialFeatures,
                CorporateDivisionId = input.CorporateDivisionId,
                MainPicture = input.MainPicture,
                QtyIssued = input.QtyIssued,
                Active = Convert.ToInt16(input.Active)
            };
        }
        // Values the data layer's callers use.
        public int Id { get => ID; set => ID = value; }
        /// <summary>
        /// Neither converter reads or writes this, so it never reaches or leaves CompanyAssets
        /// through them.
        /// </summary>
        public string Name { get; set; }
    }
}
