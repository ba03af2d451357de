/*
 * Maps option rows that belong to a sifPartImportID record. Many options can point to one import
 * row through sifImportId, and the parent lists them in SIFOptions. Besides the short-named text
 * columns, an option can carry an error flag, an image, a priority, a group code and a level.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class SifPartImportOptions
    {
        #region Navigation Properties
        /// <summary>
        /// The other side of this link is sifPartImportID.SIFOptions, so EF Core treats the pair as
        /// one relationship rather than two.
        /// </summary>
        [ForeignKey(nameof(sifImportId))]
        public sifPartImportID SIFPart { get; set; }

        #endregion

        #region Properties
        [Key]
        public int SifPartImportOptionId { get; set; }
        public int sifImportId { get; set; }
        [StringLength(128)]
        public string ON { get; set; }
        [StringLength(500)]
        public string OD { get; set; }
        [StringLength(500)]
        public string OG { get; set; }
        [StringLength(24)]
        public string OL { get; set; }
        [StringLength(64)]
        public string PO { get; set; }
        [StringLength(128)]
        public string KW { get; set; }
        [StringLength(64)]
        public string GX { get; set; }
        [StringLength(255)]
        public string IM { get; set; }
        public bool? Error { get; set; }
        /// <summary>
        /// This maps to the SQL Server image type, a legacy binary column that stores the whole
        /// byte array as one value.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] Image { get; set; }
        public short? Priority { get; set; }
        [StringLength(500)]
        public string GroupCode { get; set; }
        public short? OptionLevel { get; set; }
        #endregion

    }
}
