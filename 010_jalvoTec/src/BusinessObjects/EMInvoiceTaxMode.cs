namespace jalvoTec.BusinessObjects
{
    // How a customer invoice is taxed.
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
