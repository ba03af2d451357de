namespace jalvoTec.BusinessObjects
{
    // Written from its callers: a part import column that a row supplied.
    public enum EMPartImportField
    {
        Description,
        Gsa,
        Manufacturer,
        MaxQty,
        MfgPartNumber,
        MinQty,
        PartsCategory,
        ProductCategory,
        ProductLine,
        ProductType,
        PurchaseConversion,
        PurchaseCost,
        PurchaseUom,
        UnitOfMeasure,
        UseCustomerPrice,
        WebCategory,
        WebDiscount,
        WebPartNumber,
        Weight
    }
}
