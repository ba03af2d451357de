/*
 * Flat inventory row for a part in a warehouse, combining stock quantities, costs, minimum and
 * maximum levels, category texts and an optional picture as raw bytes; it has no key or mapping
 * attributes.
 */
using System.Runtime.CompilerServices;

namespace jalvoTec
{
    public class EMInvMinMaxInfo
    {
        public int InvWarehouseID { get; set; }
        public int PartID { get; set; }
        public string MFGPartNum { get; set; }
        public string PartNumber { get; set; }
        public string Description { get; set; }
        public decimal Available { get; set; }
        public decimal AVGCost { get; set; }
        public decimal CostOfInventory { get; set; }
        public decimal OnOrder { get; set; }
        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; }
        public string Warehouse { get; set; }
        public int CorporateDivisionID { get; set; }
        public string ProductType { get; set; }
        public string PartsCategory { get; set; }
        public decimal PurchaseCost { get; set; }
        public bool IsSerialized { get; set; }
        public int? VendorID { get; set; }
        /// <summary>
        /// VendorID and Cost are the only nullable numeric members; every other number always holds
        /// a value.
        /// </summary>
        public decimal? Cost { get; set; }
        public byte[] BasePicture { get; set; }
        // Columns, links and values the data layer's callers use.
        public string InvWarehouseName { get; set; }
        /// <summary>
        /// StockLevel is text, unlike the numeric Minimum and Maximum.
        /// </summary>
        public string StockLevel { get; set; }
    }
}
