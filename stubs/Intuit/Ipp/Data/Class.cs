// Stand-in for the QuickBooks Online SDK's Class (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class Class
    {
        public string FullyQualifiedName { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public ReferenceType ParentRef { get; set; }
    }
}
