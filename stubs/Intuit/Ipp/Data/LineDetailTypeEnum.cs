// Stand-in for the QuickBooks Online SDK's LineDetailTypeEnum (Intuit.Ipp.* is not served): the values the code names.
namespace Intuit.Ipp.Data
{
    public enum LineDetailTypeEnum
    {
        AccountBasedExpenseLineDetail,
        JournalEntryLineDetail,
        PaymentLineDetail,
        SalesItemLineDetail,
    }
}
