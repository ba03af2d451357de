using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row BOMItemToOption.Phase links to, with the columns the data layer reads.
    public class Phase
    {
        [Key]
        public int PhaseId { get; set; }
        // Columns, links and values the data layer's callers use.
        public ParentPhase ParentPhase { get; set; }
        public decimal? HideListOfPartsIncluded { get; set; }
    }
}
