// Stand-in for the QuickBooks Online SDK's ItemsChoiceType (Intuit.Ipp.* is not served): the values the code names.
namespace Intuit.Ipp.Data
{
    public enum ItemsChoiceType
    {
        DueDays,
    }
}
