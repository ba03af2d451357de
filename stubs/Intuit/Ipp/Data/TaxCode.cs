// Stand-in for the QuickBooks Online SDK's TaxCode (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class TaxCode
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool Taxable { get; set; }
    }
}
