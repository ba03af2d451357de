/*
 * Logs one change to a project purchase order, with an optional service ticket and PO item. Each
 * entry stores the change type, column caption, old and new values, part, phase, user and time.
 * Column attributes map properties to ID-suffixed column names, for example Poid to POID and
 * ProjectPoitemId to ProjectPOItemID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // ProjectPurchaseOrderHistory
    public class ProjectPurchaseOrderHistory
    {
        [Key]
        [Column("ProjectPurchaseOrderHistoryID")]
        public int ProjectPurchaseOrderHistoryId { get; set; } // ProjectPurchaseOrderHistoryID (Primary key)
        [Column("ProjectID")]
        public int ProjectId { get; set; } // ProjectID
        [Column("ServiceTicketID")]
        public int? ServiceTicketId { get; set; } // ServiceTicketID
        [Column("POID")]
        public int Poid { get; set; } // POID
        [Column("ProjectPOItemID")]
        public int? ProjectPoitemId { get; set; } // ProjectPOItemID
        /// <summary>
        /// Required and capped at 20 characters, so a longer value fails validation.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string ChangeType { get; set; } // ChangeType
        [StringLength(50)]
        public string ColumnCaption { get; set; } // ColumnCaption
        /// <summary>
        /// OldValue and NewValue are unbounded, unlike PartNumber and Description, which are capped
        /// at 2000 and 2500 characters.
        /// </summary>
        public string OldValue { get; set; } // OldValue
        public string NewValue { get; set; } // NewValue
        [StringLength(128)]
        public string PONumber { get; set; } // PONumber
        [StringLength(2000)]
        public string PartNumber { get; set; } // PartNumber
        [StringLength(2500)]
        public string Description { get; set; } // Description
        [StringLength(200)]
        public string Phase { get; set; } // Phase
        [Column("UserID")]
        public int UserId { get; set; } // UserID
        [Column(TypeName = "datetime")]
        public DateTime ChangeDate { get; set; } // ChangeDate
    }

}
