// Stand-in for the QuickBooks Online SDK's PostingTypeEnum (Intuit.Ipp.* is not served): the values the code names.
namespace Intuit.Ipp.Data
{
    public enum PostingTypeEnum
    {
        Credit,
        Debit,
    }
}
