/*
 * Holds one link between a company, a corporate division and its QuickBooks list ids, built from a
 * QbcorporateDivisionListId record. A missing division id becomes 0. A missing create date becomes
 * the local time at the moment of conversion, so two conversions of the same record can give
 * different CreateDate values.
 */
using jalvoTec.Models;
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMQBCorporateDivisionListID
    {
        public EMQBCorporateDivisionListID()
        { }

        public int CompanyQBListID { get; set; }
        public int CompanyID { get; set; }

        public string QBListID { get; set; }
        public string QBListIDQBO { get; set; }
        public int CorporateDivisionID { get; set; }
        public short IsVendor { get; set; }
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// The input must not be null, since its members are read directly. CompanyId is assigned
        /// without a null check, unlike CorporateDivisionId and CreateDate.
        /// </summary>
        public static EMQBCorporateDivisionListID ConvertBaseProperties(QbcorporateDivisionListId input)
        {
            // Only the columns listed here are copied. A null IsVendor reads as 0.
            EMQBCorporateDivisionListID returnValue = new()
            {
                CompanyQBListID = input.CompanyQblistId,
                CompanyID = input.CompanyId,
                QBListID = input.QblistId,
                QBListIDQBO = input.QblistIdqbo,
                CorporateDivisionID = input.CorporateDivisionId == null ? 0 : (int)input.CorporateDivisionId,
                IsVendor = input.IsVendor ?? 0,
                CreateDate = input.CreateDate == null ? DateTime.Now : (DateTime)input.CreateDate,
            };
            return returnValue;
        }
        // Values the data layer's callers use.
        public int DivisionID { get; set; }
    }
}
