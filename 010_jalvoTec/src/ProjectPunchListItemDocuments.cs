/*
 * Holds a file attached to a punch list item: its bytes, names, extension, size and whether
 * customers may view it. PunchListItem is joined through ProjectPunchListItemId and is the reverse
 * side of the Documents list on ProjectPunchListItems.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // ProjectPunchListItemDocument
    public class ProjectPunchListItemDocuments
    {
        [ForeignKey("ProjectPunchListItemId")]
        public ProjectPunchListItems PunchListItem { get; set; }
 


        public int ProjectPunchListItemDocumentId { get; set; } // ProjectPunchListItemDocumentID (Primary key)
        public int ProjectPunchListItemId { get; set; } // ProjectPunchListItemID
        public byte[] Document { get; set; } // Document
        public System.DateTime CreateDate { get; set; } // CreateDate
        public int CreatedById { get; set; } // CreatedByID
        public bool CustomerViewable { get; set; } // CustomerViewable
        public string DocumentName { get; set; } // DocumentName
        public string OriginalFileName { get; set; } // OriginalFileName
        public string FileExtension { get; set; } // FileExtension
        /// <summary>
        /// Nullable; null means no size was recorded.
        /// </summary>
        public int? Size { get; set; } // Size
    }

}
