namespace jalvoTec.BusinessObjects
{
    // A customer invoice's kind.
    public enum EMCustomerInvoiceType
    {
        Standard,
        Progress,
        Final,
        Custom
    }
}
