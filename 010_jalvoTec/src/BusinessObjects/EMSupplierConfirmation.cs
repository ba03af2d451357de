using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // For the warehouse PO grid: a supplier's confirmation of an issued purchase
    // order, taken from the PO's latest live acknowledgement.
    public class EMSupplierConfirmation
    {
        public string PONumber { get; set; }
        public string LastPOStatus { get; set; }
        /// <summary>Some line is acknowledged for less than was ordered.</summary>
        public bool? BackOrdered { get; set; }
        /// <summary>Some lines are acknowledged and others are not.</summary>
        public bool? PartialAvailability { get; set; }
        public List<Item> Items { get; set; } = new List<Item>();

        public class Item
        {
            public decimal? AvailableQty { get; set; }
        }
    }
}
