using Microsoft.Data.Sqlite;
using System.Runtime.ExceptionServices;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Manufacturer code settings for parts.
    /// </summary>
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
        #endregion

        #region Relationships
        public EMVendorRefInfo VendorRefInfo { get; set; }
        public EMUser CreatedBy { get; set; }
        public EMCorporateDivision CorporateDivision { get; set; }
        public EMCompany Vendor { get; set; }
        #endregion
        #region Conversion Methods
        /// <summary>
        /// VendorRefInfo, Vendor, CreatedBy, VendorName and PartsCalculateOn are not filled here.
        /// </summary>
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

            if(input.CorporateDivision != null)
            {
                output.CorporateDivision = EMCorporateDivision.ConvertBaseProperties(input.CorporateDivision);
            }

            return output;
        }
        #endregion
    }
}
