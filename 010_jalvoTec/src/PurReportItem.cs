/*
 * Models a purchase-report line and the BOM item it may point to, as plain classes whose Key
 * attributes mark their identifiers. Quantities and money are decimals, while weight and several
 * codes stay text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // For receiving's acknowledgement list: a line of a PO's purchase report, with the columns receiving reads.
    public class PurReportItem
    {
        [Key]
        public int PurReportItemId { get; set; }
        /// <summary>
        /// The purchase report this line belongs to; only the id is held, with no object for the
        /// report.
        /// </summary>
        public int PurreportId { get; set; }
        /// <summary>
        /// Ordered, shipped and rejected quantities are separate columns; no relation between them
        /// is enforced in this class.
        /// </summary>
        public decimal Qty { get; set; }
        public decimal ShipQty { get; set; }
        public decimal RejectQty { get; set; }
        public string MfgpartNumber { get; set; }
        public string PartNumber { get; set; }
        public string ProductType { get; set; }
        public string Description { get; set; }
        public string Unit { get; set; }
        public decimal CustomerPrice { get; set; }
        public string WeightEa { get; set; }
        public decimal Amount { get; set; }
        public string UsageColumn { get; set; }
        public string PhaseNumber { get; set; }
        public string VendorRef { get; set; }
        public string Mfgcode { get; set; }
        public string PanelLabel { get; set; }
        public string Cqnt { get; set; }
        public string ExtPartNum { get; set; }
        public string ExtDescription { get; set; }
        public string ExtendedCombined { get; set; }
        public string Ofdacomments { get; set; }
        public string Availability { get; set; }

        /// <summary>
        /// Nullable, so a line need not point to a BOM item; when it does, Bomitem carries that
        /// item's hardware and product type.
        /// </summary>
        public int? BomitemId { get; set; }
        public PurReportBomitem Bomitem { get; set; }
    }

    // The BOM item a purchase-report line stands for, with its hardware and product type.
    public class PurReportBomitem
    {
        [Key]
        public int BomitemId { get; set; }
        public string HwType { get; set; }
        public string Producttype { get; set; }
    }
}
