namespace jalvoTec
{
    /// <summary>Where a purchase order's goods go: to stock, or straight to the customer.</summary>
    public enum OrderStockDesignation
    {
        Stock,
        DirectShip,
    }
}
