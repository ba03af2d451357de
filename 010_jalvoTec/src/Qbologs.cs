using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class QboLogs
    {
        /// <summary>
        /// The FK attribute names the int column property, so the navigation and CorporateDivision
        /// share one foreign key rather than EF adding a shadow column.
        /// </summary>
        [ForeignKey("CorporateDivision")]
        public CorporateDivision ParentCorporateDivision { get; set; }
        [ForeignKey("UserId")]
        public Users User { get; set; }
        [Key]
        [Column("LogID")]
        public int LogId { get; set; }
        /// <summary>
        /// Stored as SQL datetime, so values are rounded to that type's precision on save.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime TimeStamp { get; set; }
        public int CorporateDivision { get; set; }
        [Column("UserID")]
        public int UserId { get; set; }
        /// <summary>
        /// Only GenericError is capped at 1000 characters; the other text columns have no length
        /// limit.
        /// </summary>
        [StringLength(1000)]
        public string GenericError { get; set; }
        public string DetailedError { get; set; }
        public string LastRequest { get; set; }
        public string LastResponse { get; set; }
    }
}
