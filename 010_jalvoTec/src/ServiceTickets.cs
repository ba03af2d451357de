/*
 * Maps one service ticket for a company. It can be billed to another company and tied to a
 * corporate division, and nullable ids link it to an agreement, equipment, help-desk incident or
 * project. Type, priority and status are required strings. Money columns hold cost, sale and tax,
 * and text columns keep the SOW and tech notes in both plain and HTML forms.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ServiceTickets
    {
        [ForeignKey("CompanyId")]
        public Companies Company { get; set; }
        [ForeignKey("CorporateDivisionID")]
        public CorporateDivision CorporateDivision { get; set; }
        /// <summary>
        /// The navigation uses BillToCompanyID, the scalar below. The two names must match exactly,
        /// so the mapping must be checked before either is renamed.
        /// </summary>
        [ForeignKey("BillToCompanyID")]
        public Companies BillToCompany { get; set; }
        /// <summary>
        /// The [Key] attribute makes ServiceTicketId the primary key.
        /// </summary>
        [Key]
        public int ServiceTicketId { get; set; }
        public int CompanyId { get; set; }
        public int? EquipmentId { get; set; }
        public int? ServiceAgreementId { get; set; }
        public int? BillToContactId { get; set; }
        /// <summary>
        /// With Required and a length cap, validation rejects null or empty strings here and the
        /// column is not nullable.
        /// </summary>
        [Required]
        [StringLength(85)]
        public string ServiceTicketType { get; set; }
        [Required]
        [StringLength(85)]
        public string ServiceTicketPriority { get; set; }
        [Required]
        [StringLength(85)]
        public string ServiceTicketStatus { get; set; }
        [StringLength(48)]
        public string JobNumber { get; set; }
        [StringLength(60)]
        public string RequestedBy { get; set; }
        [StringLength(24)]
        public string Phone { get; set; }
        /// <summary>
        /// Money columns keep four decimal places, so a value such as 10.12345 loses its fifth
        /// place when stored.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal Cost { get; set; }
        [Column(TypeName = "money")]
        public decimal Sale { get; set; }
        [Column(TypeName = "money")]
        public decimal Tax { get; set; }
        /// <summary>
        /// UserID has no navigation here, unlike CompanyId.
        /// </summary>
        public int UserID { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Scheduled is a non-nullable short, while Cancelled and Completed below are ints.
        /// </summary>
        public short Scheduled { get; set; }
        /// <summary>
        /// CompletedDate and CompletedBy may both be empty, and nothing here ties them to
        /// Completed.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? CompletedDate { get; set; }
        [StringLength(85)]
        public string CompletedBy { get; set; }
        [StringLength(50)]
        public string CustomerPO { get; set; }
        public int? BillToCompanyID { get; set; }
        [StringLength(85)]
        public string Attention { get; set; }
        [StringLength(100)]
        public string AccountingID { get; set; }
        [StringLength(85)]
        public string Salesperson { get; set; }
        public int? HelpDeskIncidentID { get; set; }
        public int? ProjectID { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? PrintedDate { get; set; }
        [StringLength(85)]
        public string ServiceTech { get; set; }
        [StringLength(85)]
        public string Extension { get; set; }
        /// <summary>
        /// CorporateDivisionID is the foreign key name used above. Keep them aligned when renaming.
        /// </summary>
        public int? CorporateDivisionID { get; set; }
        /// <summary>
        /// text and image are the older SQL Server large-value types. SOW, SOWText and SOWHTML are
        /// separate columns, and nothing here keeps them in step.
        /// </summary>
        [Column(TypeName = "text")]
        public string SOW { get; set; }
        [Column(TypeName = "text")]
        public string TechNote { get; set; }
        [StringLength(85)]
        public string TaxCode { get; set; }
        /// <summary>
        /// Both pictures are read with the row whenever the whole ticket is loaded.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] MainPicture { get; set; }
        [StringLength(128)]
        public string QBListID { get; set; }
        /// <summary>
        /// RequiresImplementation is nullable, so null and zero stay distinct.
        /// </summary>
        public short? RequiresImplementation { get; set; }
        [Column(TypeName = "text")]
        public string SOWText { get; set; }
        [Column(TypeName = "image")]
        public byte[] SmallMainPicture { get; set; }
        [Column(TypeName = "text")]
        public string SOWHTML { get; set; }
        [Column(TypeName = "text")]
        public string TechNoteHTML { get; set; }
        /// <summary>
        /// QBListID and QBListIDQBO are separate ids, each capped at 128 characters.
        /// </summary>
        [StringLength(128)]
        public string QBListIDQBO { get; set; }
        // Columns, links and values the data layer's callers use.
        public int Cancelled { get; set; }
        /// <summary>
        /// Completed is an int set apart from CompletedDate, and Cancelled is likewise independent
        /// of it.
        /// </summary>
        public int Completed { get; set; }
        public string Name { get; set; }
    }
}
