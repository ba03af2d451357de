namespace jalvoTec.BusinessObjects
{
    // Written from its callers: what an auto part rule matches a part by.
    public enum EMAutoPartCriterion
    {
        ProductType,
        ProductCategory,
        PartsCategory,
        CAT,
        CATCode
    }
}
