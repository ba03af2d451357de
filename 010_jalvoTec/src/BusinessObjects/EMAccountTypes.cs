/*
 * Account categories; the members take the values 0 to 4 in order.
 */
namespace jalvoTec.BusinessObjects
{
    // EMAccount's account type.
    public enum EMAccountTypes
    {
        Asset,
        Liability,
        Income,
        Expense,
        RetainedEarnings
    }
}
