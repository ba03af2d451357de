/*
 * Describes a wage type for a corporate division. Name, QBListId and WageType are required, while
 * Type, ExpenseAccount and QBListIdQBO may be null. StringLength caps Name at 85 characters and
 * each of the others at 255.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // QBWageType
    public class QBWageTypes
    {
        [Key]
        public int QBWageTypeId { get; set; } // QBWageTypeID (Primary key)
        [Required]
        [StringLength(85)]
        public string Name { get; set; } // Name
        public int CorporateDivisionId { get; set; } // CorporateDivisionID
        [Required]
        [StringLength(255)]
        public string QBListId { get; set; } // QBListID
        [Required]
        [StringLength(255)]
        public string WageType { get; set; } // WageType
        [StringLength(255)]
        public string Type { get; set; } // Type
        [StringLength(255)]
        public string ExpenseAccount { get; set; } // ExpenseAccount
        [StringLength(255)]
        public string QBListIdQBO { get; set; } // QBListIDQBO
    }

}
