using System;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // Written from its caller (the PO history list includes it): a project's work type.
    public class WorkType
    {
        [Key]
        public int WorkTypeId { get; set; }
        public string Name { get; set; }
    }
}
