using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // ProjectStatusChanges
    public class ProjectStatusChanges 
    {
        /// <summary>
        /// Explicit key; each row records one status transition for a project.
        /// </summary>
        [Key]
        public int ProjectStatusChangeId { get; set; } // ProjectStatusChangeId 
        public int ProjectId { get; set; } // ProjectId
        public int UserId { get; set; } // UserId 
        /// <summary>
        /// Both statuses are required, so a first status needs a non-null OldStatus value.
        /// </summary>
        [Required]
        [StringLength(85)]
        public string OldStatus { get; set; } // OldStatus (length: 85)
        [Required]
        [StringLength(85)]
        public string NewStatus { get; set; } // NewStatus (length: 85)
        [Column(TypeName = "datetime")]
        public DateTime ChangeDate { get; set; } // ChangeDate
        /// <summary>
        /// Optional, capped at 650 characters.
        /// </summary>
        [StringLength(650)]
        public string ActionItemInformation { get; set; } // ActionItemInformation (length: 650)
        // Columns, links and values the data layer's callers use.
        public string DateChange { get; set; }
        // Columns, links and values the data layer's callers use.
        public string ChangeTo { get; set; }
        public string ChangeType { get; set; }
    }
}
