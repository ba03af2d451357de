/*
 * Describes a manufacturer code with its vendor, discount and display options. It is built either
 * from the product import's values through the constructor or from an Mfgcodes row through
 * ConvertBaseProperties. Both paths set HideOptions by comparing a short flag with 1, so null or
 * any other value reads as false. The constructor resolves VendorName from a dictionary of vendor
 * names. The converter leaves the name empty, maps the row's CompanyId to VendorID and converts
 * the division when the row has one.
 */
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using System.Runtime.ExceptionServices;

namespace jalvoTec.BusinessObjects
{
    public class EMMFGCodeInfo
    {
        #region Properties
        public int ID { get; set; }
        public string MFGCode { get; set; }
        public DateTime CreateDate { get; set; }
        public string VendorRef { get; set; }
        public string PartsCategory { get; set; }
        public string ProductType { get; set; }
        public int? VendorID { get; set; }
        public string UOM { get; set; }
        public string Manufacturer { get; set; }
        public string ProductLine { get; set; }
        public double? MFGDiscount { get; set; }
        public string VendorName { get; set; }
        public bool PartsCalculateOn { get; set; }
        public bool HideOptions { get; set; }
        public string CompanyMyPlantID { get; set; }
        #endregion

        /// <summary>
        /// The parameterless constructor backs object initializers such as the one in
        /// ConvertBaseProperties.
        /// </summary>
        public EMMFGCodeInfo() { }

        /// <summary>
        /// A division's MFG code row as the product import reads it; the vendor's name comes from
        /// the import's vendor list (empty when the vendor is not in it).
        /// </summary>
        public EMMFGCodeInfo(int id, string mfgCode, Dictionary<int, string> vendorNames, string partsCategory, string productType,
            int? vendorId, string uom, double? mfgDiscount, short? hideOpts)
        {
            // CreateDate, VendorRef, Manufacturer and ProductLine are not set here and keep their
            // defaults.
            ID = id;
            MFGCode = mfgCode;
            PartsCategory = partsCategory;
            ProductType = productType;
            VendorID = vendorId;
            UOM = uom;
            MFGDiscount = mfgDiscount;
            // Only 1 gives true; null or any other value, e.g. 2, gives false.
            HideOptions = hideOpts == 1;
            // The name is used only when the id is given, the dictionary exists and it holds that
            // id; e.g. vendorId 7 with an entry for 7 gives that entry, while a null id, a null
            // dictionary or a missing key give an empty string.
            VendorName = vendorId.HasValue && vendorNames != null && vendorNames.TryGetValue(vendorId.Value, out string name) ? name : string.Empty;
        }

        #region Relationships
        public EMVendorRefInfo VendorRefInfo { get; set; }
        public EMUser CreatedBy { get; set; }
        public EMCorporateDivision CorporateDivision { get; set; }
        public EMCompany Vendor { get; set; }
        #endregion
        #region Conversion Methods
        public static EMMFGCodeInfo ConvertBaseProperties(Mfgcodes input)
        {
            var output = new EMMFGCodeInfo()
            {
                ID = input.MfgcodeId,
                MFGCode = input.Mfgcode,
                CreateDate = input.CreateDate,
                VendorRef = input.VendorRef,
                PartsCategory = input.PartsCategory,
                ProductType = input.ProductType,
                VendorID = input.CompanyId,
                UOM = input.Uom,
                Manufacturer = input.Manufacturer,
                ProductLine = input.ProductLine,
                MFGDiscount = input.Mfgdiscount,
                HideOptions = input.HideOpts == 1
            };

            // The division is converted only when the row has one loaded; otherwise
            // CorporateDivision stays null.
            if(input.CorporateDivision != null)
            {
                output.CorporateDivision = EMCorporateDivision.ConvertBaseProperties(input.CorporateDivision);
            }

            return output;
        }
        #endregion
    }
}
