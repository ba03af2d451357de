/*
 * Logs one QB success entry: the time, corporate division and user, the entity involved (EMType,
 * EMId, EMRefNo) and its parent record ids. It keeps the last request with the trace id,
 * idempotency key, HTTP status, duration and outcome, but unlike QBErrorLogs it stores no response
 * or detailed error.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class QBSuccessLogs
    {
        /// <summary>
        /// The foreign key is the int property named CorporateDivision, which forces the navigation
        /// to use a different name.
        /// </summary>
        [ForeignKey("CorporateDivision")]
        public CorporateDivision ParentCorporateDivision { get; set; }
        [ForeignKey("UserId")]
        public Users User { get; set; }
        [Key]
        [Column("LogID")]
        public int LogId { get; set; }
        /// <summary>
        /// The datetime column type rounds to a coarser step than DateTime.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime TimeStamp { get; set; }
        public int CorporateDivision { get; set; }
        [Column("UserID")]
        public int UserId { get; set; }
        [StringLength(50)]
        public string EMType { get; set; }
        [Column("EMID")]
        public int? EMId { get; set; }
        [StringLength(100)]
        public string EMRefNo { get; set; }
        [StringLength(50)]
        public string ParentType { get; set; }
        [Column("ProjectID")]
        public int? ProjectId { get; set; }
        [Column("ProjectOrderID")]
        public int? ProjectOrderId { get; set; }
        [Column("CompanyID")]
        public int? CompanyId { get; set; }
        [Column("ServiceTicketID")]
        public int? ServiceTicketId { get; set; }
        [Column("ServiceAgreementID")]
        public int? ServiceAgreementId { get; set; }
        /// <summary>
        /// LastRequest has no length cap, unlike the capped strings around it.
        /// </summary>
        public string LastRequest { get; set; }
        [StringLength(32)]
        public string TraceId { get; set; }
        [StringLength(200)]
        public string IdempotencyKey { get; set; }
        public int? HttpStatus { get; set; }
        public int? DurationMs { get; set; }
        [StringLength(20)]
        public string Outcome { get; set; }
    }
}
