using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The Association table's row, with the columns the data layer reads and writes.
    public class Association
    {
        // Columns, links and values the data layer's callers use.
        public int PrimaryDocnumber { get; set; }
        public string PrimaryDocType { get; set; }
        public int SecondaryCompanyCode { get; set; }
        public string SecondaryDocType { get; set; }
        public int SecondaryDocumentNumber { get; set; }
    }
}
