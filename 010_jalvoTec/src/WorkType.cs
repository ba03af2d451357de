using System;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // A project's work type, which the PO history list includes.
    public class WorkType
    {
        [Key]
        public int WorkTypeId { get; set; }
        public string Name { get; set; }
    }
}
