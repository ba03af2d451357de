/*
 * Holds one part line of an installation and maps it to and from the ImplementationParts data
 * entity. The two ConvertBaseProperties overloads copy the same eighteen values field for field:
 * one builds an EMInstallationPart from an entity and the other builds an entity from an
 * EMInstallationPart. The only renamed field is the key: ImpPOItemID on the entity becomes the
 * inherited ID here, and the reverse overload turns it back.
 */
using System;
using jalvoTec;

namespace jalvoTec.BusinessObjects
{
    public class EMInstallationPart : EMObject
    {

        public int ProjectInstallationID { get; set; }

        public decimal Qty { get; set; }

        public string PartNumber { get; set; }

        public string Description { get; set; }

        public string UOM { get; set; }

        public string Instructions { get; set; }

        public int UserID { get; set; }

        public System.DateTime CreateDate { get; set; }

        public int CompanyID { get; set; }

        public string Phase { get; set; }

        public string BinLoc { get; set; }

        public int? POItemID { get; set; }

        public int? InventoryStockID { get; set; }

        public int? CompanyAssetID { get; set; }

        public string ExtPartNumTelerik { get; set; }

        public string ExtendedDescriptionTelerik { get; set; }

        public decimal? VolumeEach { get; set; }

        /// <summary>
        /// Neither converter sets or reads this value, so it holds only what callers assign after
        /// conversion.
        /// </summary>
        public int? CustomInvoiceItemID { get; set; }
        /// <summary>
        /// Reads every property of input without a null check, so input must not be null.
        /// </summary>
        public static EMInstallationPart ConvertBaseProperties(ImplementationParts input)
        {
            return new EMInstallationPart
            {
                ID = input.ImpPOItemID,
                ProjectInstallationID = input.ProjectInstallationID,
                Qty = input.Qty,
                PartNumber = input.PartNumber,
                Description = input.Description,
                UOM = input.UOM,
                Instructions = input.Instructions,
                UserID = input.UserID,
                CreateDate = input.CreateDate,
                CompanyID = input.CompanyID,
                Phase = input.Phase,
                BinLoc = input.BinLoc,
                POItemID = input.POItemID,
                InventoryStockID = input.InventoryStockID,
                CompanyAssetID = input.CompanyAssetID,
                ExtPartNumTelerik = input.ExtPartNumTelerik,
                ExtendedDescriptionTelerik = input.ExtendedDescriptionTelerik,
                VolumeEach = input.VolumeEach,
            };
        }

            /// <summary>
            /// Mirrors the overload above, so a round trip through both keeps every mapped value.
            /// CustomInvoiceItemID is not among them, and the new entity gets that property's
            /// default.
            /// </summary>
            public static ImplementationParts ConvertBaseProperties(EMInstallationPart input)
        {
            return new ImplementationParts
            {
                ImpPOItemID = input.ID,
                ProjectInstallationID = input.ProjectInstallationID,
                Qty = input.Qty,
                PartNumber = input.PartNumber,
                Description = input.Description,
                UOM = input.UOM,
                Instructions = input.Instructions,
                UserID = input.UserID,
                CreateDate = input.CreateDate,
                CompanyID = input.CompanyID,
                Phase = input.Phase,
                BinLoc = input.BinLoc,
                POItemID = input.POItemID,
                InventoryStockID = input.InventoryStockID,
                CompanyAssetID = input.CompanyAssetID,
                ExtPartNumTelerik = input.ExtPartNumTelerik,
                ExtendedDescriptionTelerik = input.ExtendedDescriptionTelerik,
                VolumeEach = input.VolumeEach,
            };
        }
    }

}
