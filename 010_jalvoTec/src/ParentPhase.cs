using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row Phase.ParentPhase links to, with the columns the data layer reads.
    public class ParentPhase
    {
        [Key]
        public int ParentPhaseId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string ChildPhases { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string Name { get; set; }
    }
}
