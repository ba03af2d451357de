// Stand-in for the QuickBooks Online SDK's AccountBasedExpenseLineDetail (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class AccountBasedExpenseLineDetail
    {
        public ReferenceType AccountRef { get; set; }
        public ReferenceType ClassRef { get; set; }
        public ReferenceType CustomerRef { get; set; }
    }
}
