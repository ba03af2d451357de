/*
 * Holds the header of a purchase order being received: PO key and number, vendor, total, key
 * dates, bin location and warehouse. The class has no behaviour. Poid is a second name for POID,
 * and every other property stands alone.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMPOReceivingHeader
    {
        public int POID { get; set; }

        public string AssignedPO { get; set; }

        public string Vendor { get; set; }

        /// <summary>
        /// Set by the caller; nothing here sums line items into it.
        /// </summary>
        public decimal Total { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime? ProcessDate { get; set; }

        public DateTime? RequestedShipDate { get; set; }

        public DateTime? ReceivedDate { get; set; }

        public string BinLocation { get; set; }

        public int? InvWarehouseID { get; set; }

        public EMPOReceivingHeader()
        {

        }
        // Values the data layer's callers use.
        public int ContactId { get; set; }
        public string ContactName { get; set; }
        /// <summary>
        /// Separate from CreateDate above; the two are not linked.
        /// </summary>
        public DateTime? CreatedDate { get; set; }
        public string InvoiceNumber { get; set; }
        public int ModuleId { get; set; }
        public int OrderId { get; set; }
        /// <summary>
        /// Shares POID's storage, so either name reads and writes the same key.
        /// </summary>
        public int Poid { get => POID; set => POID = value; }
        public string PoNumber { get; set; }
        public int VendorId { get; set; }
        public string VendorName { get; set; }
    }
}
