/*
 * Defines the two helper types of the part import. One is a target part that an import row would
 * update, with its stored and computed pricing. The other is the option set that steers how rows
 * match and update parts.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMPartImportTarget
    {
        public int PartID { get; set; }

        /// <summary>
        /// The stored discount and profit are nullable doubles, kept apart from the decimal figures
        /// below, so a part with no stored value shows as null rather than zero.
        /// </summary>
        public double? StoredDiscount { get; set; }
        public double? StoredProfit { get; set; }

        public decimal Cost { get; set; }
        public decimal MfgDiscount { get; set; }
        public decimal Price { get; set; }
        public decimal Margin { get; set; }
        public decimal Markup { get; set; }
    }

    public class EMPartImportOptions
    {
        public bool MatchOnWebPartNumber { get; set; }
        public bool IgnoreVendor { get; set; }
        public bool UpdateVendor { get; set; }
        public bool MatchPartsCategory { get; set; }
        public bool MatchProductType { get; set; }
        public bool MatchProductCategory { get; set; }
        public bool UpdatePricingOnly { get; set; }
        public bool SkipWithoutDescription { get; set; }

        public bool InventoryItem { get; set; }

        public int CorporateDivisionID { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// Nullable, so an import can run without naming a warehouse; the division and user IDs are
        /// plain ints with no empty state.
        /// </summary>
        public int? WarehouseID { get; set; }

        public string InventoryType { get; set; }
    }
}
