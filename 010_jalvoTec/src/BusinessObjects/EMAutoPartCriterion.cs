namespace jalvoTec.BusinessObjects
{
    // What an auto part rule matches a part by.
    public enum EMAutoPartCriterion
    {
        ProductType,
        ProductCategory,
        PartsCategory,
        CAT,
        CATCode
    }
}
