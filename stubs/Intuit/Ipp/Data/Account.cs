// Stand-in for the QuickBooks Online SDK's Account (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class Account
    {
        public string AccountType { get; set; }
        public string AcctNum { get; set; }
        public bool Active { get; set; }
        public string BankNum { get; set; }
        public string Description { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public ReferenceType ParentRef { get; set; }
    }
}
