namespace jalvoTec.BusinessObjects
{
    // Written from its callers: how a customer invoice is taxed.
    public enum EMInvoiceTaxMode
    {
        None,
        QuickBooks,
        QBSalesTax,
        QBOnlineSalesTax,
        Canadian,
        GST
    }
}
