namespace jalvoTec.BusinessObjects
{
    // Written from its callers: EMAccount's account type.
    public enum EMAccountTypes
    {
        Asset,
        Liability,
        Income,
        Expense,
        RetainedEarnings
    }
}
