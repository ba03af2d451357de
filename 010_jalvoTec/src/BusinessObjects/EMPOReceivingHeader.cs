using System;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Summary of one purchase order on the receiving screen.
    /// </summary>
    public class EMPOReceivingHeader
    {
        public int POID { get; set; }

        public string AssignedPO { get; set; }

        public string Vendor { get; set; }

        public decimal Total { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime? ProcessDate { get; set; }

        public DateTime? RequestedShipDate { get; set; }

        /// <summary>
        /// Null until the order is received.
        /// </summary>
        public DateTime? ReceivedDate { get; set; }

        public string BinLocation { get; set; }

        public int? InvWarehouseID { get; set; }

        public EMPOReceivingHeader()
        {

        }
    }
}
