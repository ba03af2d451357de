/*
 * Holds one invoice on which a custom invoice item was billed, with the quantity and amount billed
 * there.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMCustomInvoiceItemInvoice
    {
        public int InvoiceID { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public decimal Quantity { get; set; }
        public decimal Amount { get; set; }
    }
}
