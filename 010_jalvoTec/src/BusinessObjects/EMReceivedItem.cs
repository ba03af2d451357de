/*
 * Records one receipt of goods against a vendor acknowledgement and converts it from the
 * ProjectPurchaseOrderItemsAckQtyReceived entity. Only the key, quantity, acknowledgement link,
 * date and bin location are copied. The acknowledgement, purchase order, project and user
 * references stay null until callers attach them, and the conversion runs in one direction only.
 */
using System;
using jalvoTec;

namespace jalvoTec.BusinessObjects
{
    public class EMReceivedItem : EMObject
    {
        public decimal ReceivedQuantity { get; set; }

        public int? AcknowledgementID { get; set; }

        public DateTime ReceivedDate { get; set; }

        public string BinLocation { get; set; }

        /// <summary>
        /// Starts null from the converter, which sets only AcknowledgementID.
        /// </summary>
        public EMVendorAcknowledgement Acknowledgement { get; set; }

        public EMVendorAcknowledgementItem AcknowledgementItem { get; set; }

        public EMVendorPurchaseOrderItem PurchaseOrderItem { get; set; }

        public EMVendorPurchaseOrder PurchaseOrder { get; set; }

        public EMProject EMProject { get; set; }

        public EMUser ReceivedBy { get; set; }
        public static EMReceivedItem ConvertBaseProperties(ProjectPurchaseOrderItemsAckQtyReceived input)
        {

            // PoackItemRecId becomes ID, and ProjectPoacknowledgementId becomes AcknowledgementID.
            // input must not be null.
            var retVal = new EMReceivedItem()
            {
                ID = input.PoackItemRecId,
                ReceivedQuantity = input.ReceivedQty,
                AcknowledgementID = input.ProjectPoacknowledgementId,
                ReceivedDate = input.ReceivedDate,
                BinLocation = input.BinLocation,
            };
            return retVal;
        }

    }
}
