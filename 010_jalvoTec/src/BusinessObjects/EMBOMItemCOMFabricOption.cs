/*
 * Plain data for a fabric option tied to a BOM item by BOMItemID. Its nullable date and
 * purchase-order fields stay null until set, and BOMPart and Vendor hold related objects alongside
 * the ID fields.
 */
using System;

namespace jalvoTec.BusinessObjects {

    public class EMBOMItemCOMFabricOption : EMObject {
        public int BOMItemID { get; set; }
        public double Quantity { get; set; }
        public int ShipToID { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? SendToMFGOn { get; set; }
        public DateTime? SentToMFGOn { get; set; }
        public string NotesforPO { get; set; }
        public int? POItemID { get; set; }
        public DateTime? ManufacturerReceivedOn { get; set; }
        public DateTime? RequestedDeliveryDate { get; set; }
        public string MarkForText { get; set; }
        public string SpecialInstructionsText { get; set; }
        public int? POID { get; set; }

        public EMPart BOMPart { get; set; }
        public EMCompany Vendor { get; set; }
    }
}
