/*
 * Joins a company to another company used as its ship-to address. Each row records who created the
 * link, when it was created, an attention line and an AllCompanies flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
        /// <summary>
        /// The ShipToJoinId key is an identity column that the database assigns on insert, so new
        /// rows leave it at 0.
        /// </summary>
        public class CompanyShipTo
        {
            // Primary key
            [Key]
            [Column("ShipToJoinID")]
            [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
            public int ShipToJoinId { get; set; }

            // Properties
            [Column("CompanyID")]
            public int CompanyId { get; set; }

            [Column("ShipToID")]
            public int ShipToId { get; set; }

            [Column("UserID")]
            public int UserId { get; set; }

            /// <summary>
            /// Mapped to datetime, which in SQL Server cannot hold the unset DateTime value (year
            /// 1), so set it before saving.
            /// </summary>
            [Column(TypeName = "datetime")]
            public DateTime CreateDate { get; set; }

            public bool AllCompanies { get; set; }

            /// <summary>
            /// StringLength only affects validation; the varchar(85) column type is what caps
            /// stored text at 85 characters.
            /// </summary>
            [StringLength(85)]
            [Column(TypeName = "varchar(85)")]
            public string ShipToAttention { get; set; }


            // Navigation Properties
            [ForeignKey("CompanyId")]
            public Companies Company { get; set; }

            /// <summary>
            /// Both navigations point at Companies, so these attributes are what tell EF Core that
            /// Company uses CompanyId and ShipTo uses ShipToId.
            /// </summary>
            [ForeignKey("ShipToId")]
            public Companies ShipTo { get; set; }
        }
    }
