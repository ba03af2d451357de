namespace jalvoTec.BusinessObjects
{
    // Written from its callers: an action item payment's kind.
    public enum EMActionItemPaymentType
    {
        Deposit,
        FinalPayment,
        CreditCard
    }
}
