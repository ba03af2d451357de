/*
 * Holds the criteria for a vendor invoice search as plain settable values, with no logic of its
 * own.
 */
using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The filters of a vendor invoice search.
    public class EMInvoiceSearchModel
    {
        // Values the data layer's callers use.
        public string Approved { get; set; }
        /// <summary>
        /// This is not nullable, so a search that never sets it carries DateTime.MinValue rather
        /// than no date.
        /// </summary>
        public DateTime EndDate { get; set; }
        public string InvoiceNumber { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public string SCTeamName { get; set; }
        public DateTime StartDate { get; set; }
        public string StoreroomNumber { get; set; }
        public string SubcontractorNumber { get; set; }
        public string VendorName { get; set; }
        public string VendorNumber { get; set; }
    }
}
