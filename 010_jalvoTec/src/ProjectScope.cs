/*
 * Stores a project's scope text and its creation date, linked to its project through ProjectId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectScope
    {
        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }
        public int ProjectId { get; set; }
        public string ProjectScope1 { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
