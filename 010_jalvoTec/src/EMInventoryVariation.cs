/*
 * Row for one inventory item of a part, with state flags, bin, received date, sales order
 * reference and vendor name; ID carries the Key attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace jalvoTec
{
    public class EMInventoryVariation
    {
        public string FullPartNumber { get; set; }
        public string ExtendedDescription { get; set; }
        public int PartID { get; set; }
        /// <summary>
        /// Nullable, so an item may have no warehouse.
        /// </summary>
        public int? InvWarehouseID { get; set; }
        // Columns, links and values the data layer's callers use.
        public bool Allocated { get; set; }
        public bool Available { get; set; }
        public string BinLocation { get; set; }
        [Key]
        public int ID { get; set; }
        public bool Issued { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public bool Removed { get; set; }
        public bool Reserved { get; set; }
        public string SOReference { get; set; }
        public string VendorName { get; set; }
    }
}
