using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The AutoPartPhases table's row, with the columns the data layer reads and writes.
    public class AutoPartPhases
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int AutoPartPhaseID { get; set; }
        public DateTime CreateDate { get; set; }
        public string PhaseDescriptionCombined { get; set; }
        public string PhaseDescriptionHTML { get; set; }
        public string PhaseDescriptionText { get; set; }
        public string PhaseName { get; set; }
        public int? PhaseQty { get; set; }
        public string PhaseUOM { get; set; }
        public byte[] Picture { get; set; }
        public int UserID { get; set; }
    }
}
