/*
 * Maps the QBCorporateDivisionListID table, which links a company to QblistId and QblistIdqbo
 * values, each up to 150 characters, with an optional corporate division, vendor flag and creation
 * date. Column attributes keep the exact database names, and Company is joined through CompanyId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    /// <summary>
    /// Fixes the table name instead of deriving it from the class or set name.
    /// </summary>
    [Table("QBCorporateDivisionListID")]
    // QBCorporateDivisionListID
    public class QbcorporateDivisionListId  
    {
        [Key]
        [Column("CompanyQBListID")]
        public int CompanyQblistId { get; set; } // CompanyQBListID (Primary key)
        [Column("CompanyID")]
        public int CompanyId { get; set; } // CompanyID
        [Column("QBListID")]
        [StringLength(150)]
        public string QblistId { get; set; } // QBListID
        [Column("CorporateDivisionID")]
        public int? CorporateDivisionId { get; set; } // CorporateDivisionID
        public short? IsVendor { get; set; } // IsVendor
        [Column(TypeName = "datetime")]
        public DateTime? CreateDate { get; set; } // CreateDate
        [Column("QBListIDQBO")]
        [StringLength(150)]
        public string QblistIdqbo { get; set; } // QBListIDQBO

        [ForeignKey("CompanyId")]
        public Companies Company { get; set; }
    }

}
