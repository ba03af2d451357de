/*
 * Holds one line of a purchase report. ReportID ties the line to its report, and BomitemID ties it
 * to a BOM item when there is one. Qty, ShipQty and RejectQty are separate decimal counts.
 */
using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMPurchaseReportItem
    {
        // Values the data layer's callers use.
        public decimal Amount { get; set; }
        public string Availability { get; set; }
        /// <summary>
        /// BomitemID is nullable, so a report line need not come from a BOM item.
        /// </summary>
        public int? BomitemID { get; set; }
        public decimal CustomerPrice { get; set; }
        public string Description { get; set; }
        public string ExtCombined_NF { get; set; }
        public string ExtDesc { get; set; }
        public string ExtPartNum { get; set; }
        public string HardwareType { get; set; }
        public int ID { get; set; }
        public string Mfgcode { get; set; }
        public string MfgpartNumber { get; set; }
        public string Ofdacomments { get; set; }
        public string PackageTag_NF { get; set; }
        public string PartNumber { get; set; }
        public string PhaseNum { get; set; }
        public string PnlLbl { get; set; }
        public string Product { get; set; }
        public decimal Qty { get; set; }
        public decimal RejectQty { get; set; }
        public int ReportID { get; set; }
        public decimal ShipQty { get; set; }
        public string Unit { get; set; }
        public decimal? Usage { get; set; }
        public string VendorRef { get; set; }
        /// <summary>
        /// WeightEa is a string rather than a number, so any arithmetic on it must parse it first.
        /// </summary>
        public string WeightEa { get; set; }
    }
}
