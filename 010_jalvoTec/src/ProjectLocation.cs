using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row Company.ProjectLocation links to, with the columns the data layer reads.
    public class ProjectLocation
    {
        [Key]
        public int ProjectLocationId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int Projectid { get; set; }
    }
}
