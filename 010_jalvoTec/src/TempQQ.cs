/*
 * Maps one TempQQ row to an object. The data-annotation attributes tell an object-relational
 * mapper the key, the SQL Server column types and the string length caps. Scalar ID properties
 * hold foreign key values, and each navigation names its ID through a ForeignKey attribute, so one
 * row can load its companies, project, creating user, contact and corporate division.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class TempQQ
    {

        /// <summary>
        /// TempQQID is the key. UserID is a non-nullable int, so every row must name a creating
        /// user, while the nullable IDs below let their links be absent.
        /// </summary>
        [Key]
        public int TempQQID { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// A datetime column accepts dates from 1753 onward, so CreateDate must be set before
        /// saving, because the default DateTime value in year 1 falls outside that range.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        public int? ProjectID { get; set; }
        public int? BillableServiceID { get; set; }
        public short? Recurring { get; set; }
        [StringLength(125)]
        public string ProjectName { get; set; }
        [StringLength(45)]
        public string JobNumber { get; set; }
        [StringLength(85)]
        public string ProjectType { get; set; }
        [StringLength(85)]
        public string ProjectStatus { get; set; }
        public double? ProbabilityPercent { get; set; }
        [StringLength(85)]
        public string Probability { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? QuoteDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DecisionDate { get; set; }
        /// <summary>
        /// money keeps four decimal places, so a value such as 1234.56789 cannot keep its fifth
        /// decimal.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? ApproxValue { get; set; }
        public short? TaxExempt { get; set; }
        public short? GSA { get; set; }
        [StringLength(85)]
        public string OrderType { get; set; }
        [StringLength(85)]
        public string ContractType { get; set; }
        [StringLength(85)]
        public string TermsofSale { get; set; }
        [StringLength(85)]
        public string ShipVia { get; set; }
        [StringLength(125)]
        public string ConfirmedWith { get; set; }
        [StringLength(125)]
        public string CustomerPO { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? RequestedShip { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? RequestedInstallStart { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? RequestedComplete { get; set; }
        public int? CompanyID { get; set; }
        public int? BillToCompanyID { get; set; }
        public int? ShipToCompanyID { get; set; }
        public int? DeliverToCompanyID { get; set; }
        [StringLength(50)]
        public string BillToAttention { get; set; }
        [StringLength(125)]
        public string ShipToAttention { get; set; }
        [StringLength(128)]
        public string DeliverToAttention { get; set; }
        /// <summary>
        /// The two pictures are separate image columns of variable-length binary data, and nothing
        /// in this class derives the small one from the main one.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] MainPicture { get; set; }
        [Column(TypeName = "image")]
        public byte[] MainPictureSmall { get; set; }
        public short? WebCreated { get; set; }
        [Column(TypeName = "text")]
        public string SOW { get; set; }
        public int? CorporateDivisionID { get; set; }
        public int? ContactID { get; set; }
        public short? RequiresInstallation { get; set; }

        /// <summary>
        /// CompanyID feeds EndUser. Each of the other three company links has its own ID, so one
        /// row can point at four different companies or at the same company four times.
        /// </summary>
        [ForeignKey("CompanyID")]
        public Companies EndUser { get; set; }

        [ForeignKey("BillToCompanyID")]
        public Companies BillTo { get; set; }

        [ForeignKey("ShipToCompanyID")]
        public Companies ShipTo { get; set; }

        [ForeignKey("DeliverToCompanyID")]
        public Companies DeliverTo { get; set; }

        [ForeignKey("ProjectID")]
        public Projects Project { get; set; }

        [ForeignKey("UserID")]
        public Users CreatedBy { get; set; }

        [ForeignKey("ContactID")]
        public Contacts Contact { get; set; }
        [ForeignKey("CorporateDivisionID")]
        public CorporateDivision CorporateDivision { get; set; }

    }
}
