/*
 * Plain data holder for one ledger posting's amount and account details.
 */
namespace mirevik
{
    public class GLPosting
    {
        public decimal Amount;
        public string AccountName;
        public string AccountNumber;
        public string AccountType;
        public int AccountID;
    }
}
