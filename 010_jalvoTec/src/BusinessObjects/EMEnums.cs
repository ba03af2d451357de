namespace jalvoTec.BusinessObjects
{
    // Values the vendor-bill reads use.
    public static class EMEnums
    {
        /// <summary>Poinvoices.VendorInvoiceRecordType. Nothing here writes the column, so the bills
        /// this program saves keep 0 and count as active vendor bills.</summary>
        public enum EnumVendorInvoiceRecordType
        {
            ActiveVendorBill = 0,
        }
    }
}
