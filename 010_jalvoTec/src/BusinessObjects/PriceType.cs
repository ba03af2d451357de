namespace jalvoTec.BusinessObjects
{
    // The price types a purchase-order line stores (ProjectPurchaseOrderItems.PriceType): "E" as
    // estimated, "B" as billed, as the lines are written.
    public static class PriceType
    {
        public const string AsEstimated = "E";
        public const string AsBilled = "B";
    }
}
