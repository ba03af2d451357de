/*
 * Describes a punch list entry for a project, with type, reason, status, location and root-cause
 * text, the creating user and an optional completion date. CreatedBy is joined through
 * CreatedById, and Documents holds the attached file rows that point back here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{

    // ProjectPunchListItem
    public class ProjectPunchListItems
    {
        [ForeignKey("CreatedById")]
        public Users CreatedBy { get; set; }

        /// <summary>
        /// Has no initializer, so it is null until loaded or assigned.
        /// </summary>
        public System.Collections.Generic.List<ProjectPunchListItemDocuments> Documents { get; set; }



        public int ProjectPunchListItemId { get; set; } // ProjectPunchListItemID (Primary key)
        public int ProjectId { get; set; } // ProjectID
        public string Type { get; set; } // Type
        public string Reason { get; set; } // Reason
        public string Description { get; set; } // Description
        public System.DateTime CreateDate { get; set; } // CreateDate
        public int CreatedById { get; set; } // CreatedByID
        public string Status { get; set; } // Status
        public DateTime? CompletedDate { get; set; } // CompletedDate
        public string RootCause { get; set; } // RootCause
        public string Location { get; set; } // Location
    }

}
