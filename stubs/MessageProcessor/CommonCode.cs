// Stand-in for com.prilatra.MessageProcessor's common code entry (the library is not served): the
// fields the vendor-bill reads filter and take.
namespace com.prilatra.MessageProcessor
{
    public class CommonCode
    {
        public string DropDownListName { get; set; }
        public int? ParentItemID { get; set; }
        public bool? IsTaxRateDefault2 { get; set; }
        public decimal TaxRate { get; set; }
    }
}
