/*
 * Holds one purchase order line during receiving: ordered, received, balance and today's received
 * quantities, part and unit data, bin location, conversion factor and serialized flag. Two
 * properties are second names for POID and ProjectPOItemID.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMPOReceivingItem
    {
        public int ProjectPOItemID { get; set; }

        public int? LineNumber { get; set; }

        public int POID { get; set; }

        public double Qty { get; set; }

        public double Received { get; set; }

        /// <summary>
        /// Set by the caller; nothing here computes it from Qty minus Received.
        /// </summary>
        public double Balance { get; set; }

        public double ReceivedToday { get; set; }

        public string PartNumber { get; set; }

        public string Description { get; set; }

        public string Unit { get; set; }

        public string BinLocation { get; set; }

        public decimal PurchaseConversion { get; set; }

        public short? IsSerialized { get; set; }

        public EMPOReceivingItem()
        {

        }
        // Values the data layer's callers use.
        public string PartDescription { get; set; }
        public string PartName { get; set; }
        public int Poid { get => POID; set => POID = value; }
        public int ProjectPoitemId { get => ProjectPOItemID; set => ProjectPOItemID = value; }
        /// <summary>
        /// A nullable int kept apart from the double Qty; neither updates the other.
        /// </summary>
        public int? Quantity { get; set; }
    }
}
