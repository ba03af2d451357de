/*
 * Holds an account record for a vendor or company, with its brand flags, portal login fields and
 * address text. ConvertBaseProperties fills it from the EF table row, and two read-only properties
 * build display strings from the stored values.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMOFDAAccount : EMObject
    {
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public int? VendorID { get; set; }
        public short? Active { get; set; }
        public short? Hon { get; set; }
        public short? Allsteel { get; set; }
        public int? CompanyID { get; set; }
        public string PortalUsername { get; set; }
        public string PortalPassword { get; set; }
        public string AddressInfo { get; set; }
        public int? CorporateDivisionID { get; set; }
        public string AccountType { get; set; }
        public string Manufacturer { get; set; }
        public string BrandNumber { get; set; }

        public string DisplayText
        {
            get 
            {
                // Each part is trimmed with a null-safe call, and a null part joins as empty:
                // number " 123 " with a null name gives "123 - ".
                return AccountNumber?.Trim() + " - " + AccountName?.Trim();
            }
        }

        // some of these vendors give the brand number and need to add party site number also 
        public string BrandAndPartySiteNumber
        {
            get
            {
                // Both parts must be non-empty, and neither is trimmed: brand "B1" with account
                // "4" gives "B1-4", while a missing either one gives null.
                if (!string.IsNullOrEmpty(BrandNumber) && !string.IsNullOrEmpty(AccountNumber))
                    return BrandNumber + "-" + AccountNumber;
                else
                    return null;
            }
        }

        public EMOFDAAccount()
        { }

        /// <summary>
        /// Convert the EF ofdaaccounts table object to an EMOFDAAccount object
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static EMOFDAAccount ConvertBaseProperties(Ofdaaccounts input)
        {
            // Copies the row's columns one by one; string columns pass through as they are,
            // including nulls.
            EMOFDAAccount returnObject = new EMOFDAAccount();

            // The table's record ID becomes the base ID, so the object keeps the row key it came
            // from.
            returnObject.ID = input.OfdaaccountRecordId;
            returnObject.AccountNumber = input.OfdaaccountNum;
            returnObject.AccountName = input.OfdaaccountName;

            // Each nullable column is assigned only when it has a value, so a null column leaves
            // the property at its default null.
            if (input.VendorId.HasValue)
                returnObject.VendorID = input.VendorId;
            if (input.Active.HasValue)
                returnObject.Active = input.Active;
            if (input.Hon.HasValue)
                returnObject.Hon = input.Hon;
            if (input.Allsteel.HasValue)
                returnObject.Allsteel = input.Allsteel;
            if(input.CompanyId.HasValue)
                returnObject.CompanyID = input.CompanyId;

            returnObject.PortalUsername = input.PortalUsername;
            returnObject.PortalPassword = input.PortalPassword;
            returnObject.AddressInfo = input.AddressInfo;

            if (input.CorporateDivisionId.HasValue)
                returnObject.CorporateDivisionID = input.CorporateDivisionId;

            returnObject.AccountType = input.AccountType;
            returnObject.Manufacturer = input.Manufacturer;
            returnObject.BrandNumber = input.BrandNumber;

            return returnObject;
        }
    }
}
