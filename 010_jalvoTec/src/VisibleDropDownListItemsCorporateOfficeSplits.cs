using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The VisibleDropDownListItemsCorporateOfficeSplits table's row, with the columns the data layer reads and writes.
    public class VisibleDropDownListItemsCorporateOfficeSplits
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int CorporateOfficeId { get; set; }
        public int DropDownListId { get; set; }
        public int DropDownListItemId { get; set; }
        public bool Visible { get; set; }
    }
}
