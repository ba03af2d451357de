/*
 * Represents a pending project implementation entry with a salesperson, description, date range,
 * times of day and display colours. Dates are DateTime, while StartTime and EndTime are strings of
 * up to 20 characters. StringLength caps the other text columns, but Description has no limit. The
 * primary key is marked with Key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // PendingProjectImplementationItem
    public class PendingProjectImplementationItem 
    {
        [Key]
        public int PendingProjectImplementationItemId { get; set; } // PendingProjectImplementationItemId (Primary key)
        public int UserId { get; set; } // UserId
        public DateTime CreateDate { get; set; } // CreateDate
        [StringLength(85)]
        public string Salesperson { get; set; } // Salesperson (length: 85)
        public string Description { get; set; } // Description
        public DateTime StartDate { get; set; } // StartDate
        public DateTime EndDate { get; set; } // EndDate
        [StringLength(20)]
        public string StartTime { get; set; } // StartTime (length: 20)
        [StringLength(20)]
        public string EndTime { get; set; } // EndTime (length: 20)
        [StringLength(50)]
        public string ItemColor { get; set; } // ItemColor (length: 50)
        [StringLength(50)]
        public string TextColor { get; set; } // TextColor (length: 50)
        [StringLength(85)]
        public string InstallationType { get; set; } // InstallationType (length: 85)
        /// <summary>
        /// RecurrenceCreatorId, CorporateDivisionId and SalespersonId are nullable, so an entry
        /// need not be linked to any of them.
        /// </summary>
        public int? RecurrenceCreatorId { get; set; } // RecurrenceCreatorId
        public int? CorporateDivisionId { get; set; } // CorporateDivisionId
        public int? SalespersonId { get; set; } // SalespersonId
    }

}
