using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row EMProject.Salesperson links to, with the columns the data layer reads.
    public class Salesperson
    {
        [Key]
        public int SalespersonId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string DivisionPin { get; set; }
        public string Name { get; set; }
        public string SalespersonName { get; set; }
    }
}
