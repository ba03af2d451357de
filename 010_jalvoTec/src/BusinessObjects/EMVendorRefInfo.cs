/*
 * Describes a vendor reference with its unit, product type, category, manufacturer and vendor. It
 * is built from the product import's values through the constructor, or converted to and from a
 * VendorRefConfig row. The converters map only the id, reference, unit, product type, category and
 * manufacturer. Vendor id, discount, name and relationships therefore keep their defaults on read
 * and are not written back. Unlike in EMMFGCodeInfo, VendorID here is a non-nullable int.
 */
using System.Collections.Generic;
using Microsoft.Data.Sqlite;

namespace jalvoTec.BusinessObjects
{
    public class EMVendorRefInfo
    {
        #region Properties

        public int ID { get; set; }
        public string VendorRef { get; set; }
        public string UnitOfMeasure { get; set; }
        public string ProductType { get; set; }
        public string PartsCategory { get; set; }
        public string Manufacturer { get; set; }
        public int VendorID { get; set; }
        /// <summary>
        /// Neither the constructor nor the converters set this, so it stays 0 unless a caller sets
        /// it.
        /// </summary>
        public double MFGDiscount { get; set; }
        public string VendorName { get; set; }
        #endregion

        /// <summary>
        /// The parameterless constructor backs the object initializer in ConvertBaseProperties.
        /// </summary>
        public EMVendorRefInfo() { }

        /// <summary>
        /// A division's vendor reference row as the product import reads it; the vendor's name
        /// comes from the import's vendor list (empty when the vendor is not in it).
        /// </summary>
        public EMVendorRefInfo(int id, string vendorRef, Dictionary<int, string> vendorNames, string partsCategory, string productType,
            string unitOfMeasure, int? vendorId)
        {
            ID = id;
            VendorRef = vendorRef;
            PartsCategory = partsCategory;
            ProductType = productType;
            UnitOfMeasure = unitOfMeasure;
            // A missing vendor id is stored as 0, while the name lookup below still checks the
            // original nullable value.
            VendorID = vendorId ?? 0;
            // e.g. vendorId 7 with an entry for 7 gives that entry's name; a null id, a null
            // dictionary or a missing key give an empty string.
            VendorName = vendorId.HasValue && vendorNames != null && vendorNames.TryGetValue(vendorId.Value, out string name) ? name : string.Empty;
        }

        #region Relationships
        public EMCompany Vendor { get; set; }
        public EMCorporateDivision CorporateDivision { get; set; }
        /// <summary>
        /// This list starts null; nothing here creates it.
        /// </summary>
        public List<EMMFGCodeInfo> MFGCode { get; set; }
        #endregion

        #region Conversion Methods
        public static EMVendorRefInfo ConvertBaseProperties(VendorRefConfig input)
        {
            return new EMVendorRefInfo()
            {
                ID = input.VendorRefId,
                VendorRef = input.VendorRef,
                UnitOfMeasure = input.Uom,
                ProductType = input.ProductType,
                PartsCategory = input.PartsCategory,
                Manufacturer = input.Manufacturer
            };
        }

        public static VendorRefConfig ConvertBaseProperties(EMVendorRefInfo input)
        {
            return new VendorRefConfig()
            {
                VendorRefId = input.ID,
                VendorRef = input.VendorRef,
                Uom = input.UnitOfMeasure,
                ProductType = input.ProductType,
                PartsCategory = input.PartsCategory,
                Manufacturer = input.Manufacturer
            };
        }
        #endregion
    }
}
