/*
 * Stores one change-log entry for a project order. Each entry holds the order and an optional line
 * item, the kind of change and column caption, the old and new values as text, and the user and
 * time. Column attributes map properties to column names ending in ID, so ProjectOrderId maps to
 * ProjectOrderID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // ProjectOrderHistory
    public class ProjectOrderHistory    
    {
        [Key]
        [Column("ProjectOrderHistoryID")]
        public int ProjectOrderHistoryId { get; set; } // ProjectOrderHistoryID (Primary key)
        [Column("ProjectID")]
        public int ProjectId { get; set; } // ProjectID
        [Column("ProjectOrderID")]
        public int ProjectOrderId { get; set; } // ProjectOrderID
        /// <summary>
        /// Nullable, so an entry need not name a line item.
        /// </summary>
        [Column("ProjectOrderLineItemID")]
        public int? ProjectOrderLineItemId { get; set; } // ProjectOrderLineItemID
        [Required]
        [StringLength(20)]
        public string ChangeType { get; set; } // ChangeType
        [StringLength(50)]
        public string ColumnCaption { get; set; } // ColumnCaption
        /// <summary>
        /// OldValue and NewValue are unbounded strings, so values of any type are logged in text
        /// form.
        /// </summary>
        public string OldValue { get; set; } // OldValue
        public string NewValue { get; set; } // NewValue
        [StringLength(128)]
        public string OrderName { get; set; } // OrderName
        public string PartNumber { get; set; } // PartNumber
        public string Description { get; set; } // Description
        [StringLength(255)]
        public string Phase { get; set; } // Phase
        [Column("UserID")]
        public int UserId { get; set; } // UserID
        [Column(TypeName = "datetime")]
        public DateTime ChangeDate { get; set; } // ChangeDate
    }

}
