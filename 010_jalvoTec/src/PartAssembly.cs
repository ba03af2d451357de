using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row AutoParts.PartAssembly links to, with the columns the data layer reads.
    public class PartAssembly
    {
        [Key]
        public int PartAssemblyId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string CategoryKey { get; set; }
        public short? IsAutoCalc { get; set; }
    }
}
