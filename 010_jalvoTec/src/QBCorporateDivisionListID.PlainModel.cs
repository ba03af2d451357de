/*
 * Links a company in a corporate division to its QBListID and QBListIDQBO values, with an IsVendor
 * flag and a creation date.
 */
using System;

namespace jalvoTec
{
    public class QBCorporateDivisionListID
    {
        public int CompanyQBListID { get; set; }
        public int CompanyID { get; set; }
        public string QBListID { get; set; }
        public string QBListIDQBO { get; set; }
        public int CorporateDivisionID { get; set; }
        public Int16 IsVendor { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
