// Stand-in for the QuickBooks Online SDK's JobStatusEnum (Intuit.Ipp.* is not served): the values the code names.
namespace Intuit.Ipp.Data
{
    public enum JobStatusEnum
    {
        InProgress,
    }
}
