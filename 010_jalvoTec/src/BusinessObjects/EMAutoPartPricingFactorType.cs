namespace jalvoTec.BusinessObjects
{
    // What an auto part's factor row is: a pricing factor, or a divisor scoped to an item,
    // division and supplier.
    public enum EMAutoPartPricingFactorType : byte
    {
        PricingFactor = 0,
        FactorDivisor = 1
    }
}
