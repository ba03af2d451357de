/*
 * Holds one vendor reference record with name, code, category, unit and pricing fields. The
 * constructor fills the code and corporate division only when a code is given, and otherwise
 * leaves the defaults.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;

namespace mirevik
{
    public class VendorRef
    {
        /// <summary>
        /// These string fields start as empty strings, while ProductLine and Manufacturer start as
        /// null.
        /// </summary>
        public string VendorName = "";
        public int CompanyID;
        public string Code = "";
        public string PartsCategory = "";
        public string ProductType = "";
        public string UOM = "";
        private decimal MFGDiscount;
        private object ProfitMargin;
        private object CustomerDiscount;
        private object Markup;
        public bool UseMargin;
        public bool UseDiscount;
        public bool UseMarkup;
        public string ProductLine;
        public string Manufacturer;
        public int vendorRefID;
        public short HideOpts;
        public int CorporateDivisionID;

        public VendorRef(string Cd, int corpDivID)
        {
            // CompareString treats null as empty, so a null or empty code skips the block and
            // leaves Code empty and CorporateDivisionID at zero.
            if (Operators.CompareString(Cd, "", false) > 0)
            {
                Code = Cd;
                CorporateDivisionID = corpDivID;
                Functions.dComUpdateQuery.CommandText = "Select * from ";
            }
        }
    }
}
