// Stand-in for the QuickBooks Online SDK's ItemTypeEnum (Intuit.Ipp.* is not served): the values the code names.
namespace Intuit.Ipp.Data
{
    public enum ItemTypeEnum
    {
        NonInventory,
    }
}
