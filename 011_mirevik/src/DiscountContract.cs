/*
 * Data holder pairing a contract number with an untyped commission value.
 */
namespace mirevik
{
    public class DiscountContract
    {
        public string ContractNumber;
        
        public object Commisson;
    }
}
