/*
 * Extends the generic EMVendorInvoice store with one method that takes an invoice and returns an
 * EMVendorInvoice.
 */
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
   public interface IEMVendorInvoiceRepository : IEMObjectRepository<EMVendorInvoice>
   {
       EMVendorInvoice UpdateJournalEntries(EMVendorInvoice currentInvoice);
   }
}
