namespace jalvoTec.BusinessObjects
{
    // An action item payment's kind.
    public enum EMActionItemPaymentType
    {
        Deposit,
        FinalPayment,
        CreditCard
    }
}
