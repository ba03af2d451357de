/*
 * Carries one customer's licence limits, built from a marketplace customer row by the customer
 * repository, with null counts turned into zero.
 */
namespace jalvoTec.LiveUpdateBusinessObjects
{
    public class EMLUCustomer
    {
        public int ID { get; set; }
        public int MaxUserCount { get; set; }
        public bool CloudCustomer { get; set; }
        public int MaxInstallerCount { get; set; }
        public int MaxPartnerCount { get; set; }
        public int MaxKioskCount { get; set; }
    }
}
