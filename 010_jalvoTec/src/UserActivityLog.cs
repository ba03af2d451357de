/*
 * Maps one activity entry for a user: an optional project record, a window name, open and close
 * times, a machine name, a duration and pay and cost figures. Sub-window data is kept as free
 * text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class UserActivityLog
    {
        #region Navigation Properties
        /// <summary>
        /// RecordId is nullable, so the Projects link is optional. When it is set, EF Core treats
        /// it as the foreign key to a project.
        /// </summary>
        [ForeignKey(nameof(RecordId))]
        public Projects Project { get; set; }
        [ForeignKey(nameof(UserId))]
        public Users User { get; set; }
        #endregion

        #region Properties
        [Key]
        public int UserLogId { get; set; }
        public int UserId { get; set; }
        public int? RecordId { get; set; }
        [StringLength(85)]
        public string RecordType { get; set; }
        [Required]
        [StringLength(2500)]
        public string WindowName { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Opened { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Closed { get; set; }
        /// <summary>
        /// money columns keep four decimal places, so Payrate and EmployeeCost hold finer values
        /// than a decimal(18, 2) column would.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? Payrate { get; set; }
        [StringLength(255)]
        public string MachineName { get; set; }
        public int? Duration { get; set; }
        [Column(TypeName = "money")]
        public decimal? EmployeeCost { get; set; }
        /// <summary>
        /// This has no length attribute, so under SQL Server conventions it maps to nvarchar(max).
        /// </summary>
        public string SubWindows { get; set; }
        #endregion
    }
}
