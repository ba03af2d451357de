using Microsoft.Data.Sqlite;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Vendor reference defaults for parts.
    /// </summary>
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
        public double MFGDiscount { get; set; }
        public string VendorName { get; set; }
        #endregion

        #region Relationships
        public EMCompany Vendor { get; set; }
        public EMCorporateDivision CorporateDivision { get; set; }
        public List<EMMFGCodeInfo> MFGCode { get; set; }
        #endregion

        #region Conversion Methods
        /// <summary>
        /// Vendor, discount and name fields are not part of this mapping in either direction, so a
        /// round trip leaves them at their defaults.
        /// </summary>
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
