/*
 * Stores at most one picture per user, because UserId is both the key and the foreign key to
 * Users. The row holds the image bytes, a thumbnail, a file name, a size, a hash and an update
 * time.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{

    public class UserPictures
    {
        #region Navigation Properties
        [ForeignKey(nameof(UserId))]
        public Users User { get; set; }
        #endregion

        #region Properties
        [Key]
        public int UserId { get; set; }                        // PK & FK

        public byte[] PictureBytes { get; set; }                             // full-size image blob
        public byte[] ThumbBytes { get; set; }                              // optional thumbnail

        [StringLength(255)] public string FileName { get; set; }            // optional original filename
        /// <summary>
        /// This is a plain stored value that this class does not derive from PictureBytes, so
        /// writers must set it whenever the image changes.
        /// </summary>
        public int? ByteLength { get; set; }               // length of PictureBytes
        /// <summary>
        /// MaxLength only caps the array, so a shorter array still passes validation.
        /// </summary>
        [MaxLength(32)] public byte[] Sha256Hash { get; set; }                // 32 bytes for SHA-256

        [Column(TypeName = "datetime")]
        public DateTime UpdatedAt { get; set; }
        #endregion
    }
}
