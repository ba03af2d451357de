namespace jalvoTec
{
    /// <summary>
    /// One part variation, with an optional warehouse.
    /// </summary>
    public class EMInventoryVariation
    {
        public string FullPartNumber { get; set; }
        public string ExtendedDescription { get; set; }
        public int PartID { get; set; }
        public int? InvWarehouseID { get; set; }
    }
}
