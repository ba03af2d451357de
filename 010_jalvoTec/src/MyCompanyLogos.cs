/*
 * Maps a company logo record, joined to Companies through MyCompanyId, with display text and two
 * binary logo columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class MyCompanyLogos
    {
        [ForeignKey("MyCompanyId")]
        public Companies MyCompany { get; set; }

        /// <summary>
        /// Column pins the database names to the ID casing while the properties keep Id.
        /// </summary>
        [Key]
        [Column("CrystalLogoCompanyID")]
        public int CrystalLogoCompanyId { get; set; }
        [Required]
        [Column("MyCompanyID")]
        public int MyCompanyId { get; set; }
        [Required]
        [StringLength(500)]
        public string MyCompanyText { get; set; }
        [Required]
        [StringLength(255)]
        public string Description { get; set; }
        [Column(TypeName = "image")]
        public byte[] Logo { get; set; }
        [Column(TypeName = "varbinary(MAX)")]
        public byte[] Logo256 { get; set; }
        /// <summary>
        /// Required on a nullable Int16 makes validation reject null despite the nullable type.
        /// </summary>
        [Required]
        public Int16? UseInApp { get; set; }
    }
}
