using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row Phase.ParentPhase links to, with the columns the data layer reads.
    public class ParentPhase
    {
        [Key]
        public int ParentPhaseId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string ChildPhases { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Name { get; set; }
    }
}
