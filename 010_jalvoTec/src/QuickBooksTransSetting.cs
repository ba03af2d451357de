using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The QuickBooksTransSetting table's row, with the columns the data layer reads and writes.
    public class QuickBooksTransSetting
    {
        // Columns, links and values the data layer's callers use.
        public int ID { get; set; }
        // The last special vendor bill number given (SPID-n); each new bill takes the next.
        public int SpecialVendorBillId { get; set; }
    }
}
