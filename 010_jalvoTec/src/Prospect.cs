using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The Prospect table's row, with the columns the data layer reads and writes.
    public class Prospect
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProspectID { get; set; }
        // Columns, links and values the data layer's callers use.
        public string FacilityName { get; set; }
        // Columns, links and values the data layer's callers use.
        public string ID { get; set; }
        // Columns, links and values the data layer's callers use.
        public int? DateChosen { get; set; }
        public string Name { get; set; }
        public string Sequence { get; set; }
    }
}
