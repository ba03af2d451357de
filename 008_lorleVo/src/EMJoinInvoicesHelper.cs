/*
 * Holds a QuickBooks Invoice and an EMCustomerInvoice together as one pair, set once through the
 * constructor, so both sides travel as a single object.
 */
using Intuit.Ipp.Data;

namespace lorleVo
{
    public class EMJoinInvoicesHelper
    {
        public Invoice QBInvoice { get; set; }
        public jalvoTec.BusinessObjects.EMCustomerInvoice EMInvoice { get; set; }

        public EMJoinInvoicesHelper(Invoice _qbInvoice, jalvoTec.BusinessObjects.EMCustomerInvoice _emInvoice) 
        {
            QBInvoice = _qbInvoice;
            EMInvoice = _emInvoice;
        }
    }
}
