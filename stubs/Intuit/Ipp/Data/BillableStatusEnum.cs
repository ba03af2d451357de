// Stand-in for the QuickBooks Online SDK's BillableStatusEnum (Intuit.Ipp.* is not served): the values the code names.
namespace Intuit.Ipp.Data
{
    public enum BillableStatusEnum
    {
        NotBillable,
    }
}
