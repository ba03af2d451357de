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

    // What the auto part library's factor rows read from a criterion. Every criterion matches a
    // part by a value of the line item (its CAT code, product type or category), so none applies
    // as a pricing factor of its own: its rows are factor divisors scoped to the chosen item and
    // division, with no factor, flex field or supplier of their own.
    public static class EMAutoPartCriterionFactors
    {
        extension(EMAutoPartCriterion criterion)
        {
            // CAT codes carry the manufacturer's discount.
            public bool AppliesToFactor => criterion is EMAutoPartCriterion.CAT or EMAutoPartCriterion.CATCode;
            public bool IsLineItemDependent => true;
            public int? FactorId => null;
            public string FieldName => null;

            // The inclusive and exclusive item keys of a row in no item's scope, and the supplier.
            public (int inclusive, int exclusive, int supplierId) ScopeKeys() => (0, 0, 0);
        }

        extension(EMAutoPartCriterion)
        {
            // A factor prices a part only when it does not hang on the line item.
            public static bool IsPricingFactorApplicable(bool appliesToFactor, bool isLineItemDependent) =>
                appliesToFactor && !isLineItemDependent;
        }
    }
}
