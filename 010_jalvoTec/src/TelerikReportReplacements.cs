/*
 * Entity recording a replacement report file for an original one, with a required description, the
 * user id and creation time, an Active short and an optional IsDefault short.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class TelerikReportReplacements
    {
        [Key]
        public int TelerikReportId
        { get; set; }
        [Required]
        [StringLength(185)]
        public string ReplacementFileName
        { get; set; }
        [Required]
        [StringLength(185)]
        public string OriginalFileName
        { get; set; }
        [Required]
        [StringLength(255)]
        public string Description
        { get; set; }
        public int UserId
        { get; set; }
        /// <summary>
        /// Mapped to the datetime column type, which stores time in steps of about 3 ms, so finer
        /// precision is lost.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime CreateDate
        { get; set; }
        public short Active
        { get; set; }
        public short? IsDefault
        { get; set; }
    }
}
