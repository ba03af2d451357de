// Stand-in for the QuickBooks Online SDK's PaymentMethod (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class PaymentMethod
    {
        public bool Active { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
