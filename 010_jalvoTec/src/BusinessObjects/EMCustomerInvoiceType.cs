namespace jalvoTec.BusinessObjects
{
    // Written from its callers: a customer invoice's kind.
    public enum EMCustomerInvoiceType
    {
        Standard,
        Progress,
        Final,
        Custom
    }
}
