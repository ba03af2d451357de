/*
 * Logs one QB error entry: when it happened, for which corporate division and user, the entity
 * concerned (EMType, EMId, EMRefNo), and the parent record through the nullable ids. It keeps the
 * detailed error with the last request and response, plus the trace id, idempotency key, HTTP
 * status, duration and outcome of the call. It matches QBSuccessLogs except for DetailedError and
 * LastResponse.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class QBErrorLogs
    {
        /// <summary>
        /// The int property CorporateDivision is the foreign key, so this navigation needs another
        /// name, because a C# class cannot have two members with one name.
        /// </summary>
        [ForeignKey("CorporateDivision")]
        public CorporateDivision ParentCorporateDivision { get; set; }
        [ForeignKey("UserId")]
        public Users User { get; set; }
        [Key]
        [Column("LogID")]
        public int LogId { get; set; }
        /// <summary>
        /// The datetime column type keeps less precision than DateTime, so a stored TimeStamp can
        /// read back a few milliseconds off.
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
        /// <summary>
        /// ParentType goes with the nullable ids below, and any number of them may be null in a
        /// row.
        /// </summary>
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
        public string DetailedError { get; set; }
        public string LastRequest { get; set; }
        public string LastResponse { get; set; }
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
