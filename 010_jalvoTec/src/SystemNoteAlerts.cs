/*
 * Maps an alert for one user about a note on some record. It stores the creator, the creation time
 * and acknowledgement state and date. AlertUser is the foreign key that loads the Users
 * navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class SystemNoteAlerts
    {
        #region Navigation Properties
        [ForeignKey(nameof(AlertUser))]
        public Users User { get; set; }
        #endregion

        #region Properties
        [Key]
        public int SystemNoteAlertId { get; set; }
        [Required]
        [StringLength(24)]
        public string Type { get; set; }
        public int RecordId { get; set; }
        [Required]
        [StringLength(24)]
        public string CreatedBy { get; set; }
        public int AlertUser { get; set; }
        public short Acknowledged { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? AckDate { get; set; }
        public int NoteId { get; set; }
        /// <summary>
        /// Both dates use SQL Server datetime, which has a narrower range than DateTime. An unset
        /// CreateDate (DateTime.MinValue) therefore cannot be saved.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        public int? ThreadCreatorId { get; set; }
        public int? AnswerToThreadId { get; set; }
        #endregion
    }
}
