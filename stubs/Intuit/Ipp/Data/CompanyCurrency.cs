// Stand-in for the QuickBooks Online SDK's CompanyCurrency (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class CompanyCurrency
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
