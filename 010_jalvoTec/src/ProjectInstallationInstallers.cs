/*
 * Maps one installer's assignment on a scheduled installation, joined to
 * ProjectInstallationSchedule through the required ProjectInstallationId. It records pay
 * schedules, a rating, start and end times, two travel legs, lunch times and a confirmation flag.
 * TimeClockId, DropDownListId and EmployeeId are nullable ints with no navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectInstallationInstallers
    {
        [ForeignKey("ProjectInstallationId")]
        public ProjectInstallationSchedule InstallItem { get; set; }

        [Key]
        public int ProjectInstallationInstallerId { get; set; }
        public int ProjectInstallationId { get; set; }
        [Required]
        [StringLength(85)]
        public string Installer { get; set; }
        [Required]
        [StringLength(85)]
        public string Installing { get; set; }
        /// <summary>
        /// Separate pay schedule strings exist for regular, travel, overtime and double time, each
        /// up to 85 characters.
        /// </summary>
        [StringLength(85)]
        public string BillableServiceSchedule { get; set; }
        [StringLength(85)]
        public string PaySchedule { get; set; }
        public Int16? PayrollCreated { get; set; }
        [StringLength(85)]
        public string Rating { get; set; }
        [StringLength(500)]
        public string RatingNotes { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? StartTime { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// Non-null, while PayrollCreated above allows null.
        /// </summary>
        public Int16 Confirmed { get; set; }
        public int? TimeClockId { get; set; }
        /// <summary>
        /// decimal(18, 13) leaves five digits before the point, so the largest value is
        /// 99999.9999999999999; TravelTime2 has the same limit.
        /// </summary>
        [Column(TypeName = "decimal(18, 13)")]
        public decimal? TravelTime { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? TravelTimeStart { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? TravelTimeEnd { get; set; }
        [StringLength(85)]
        public string TravelTimePaySchedule { get; set; }
        [StringLength(85)]
        public string OvertimePaySchedule { get; set; }
        /// <summary>
        /// The second travel leg has its own start and end, separate from the first.
        /// </summary>
        [Column(TypeName = "decimal(18, 13)")]
        public decimal? TravelTime2 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? TravelTime2Start { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? TravelTime2End { get; set; }
        /// <summary>
        /// A double, unlike the decimal travel times.
        /// </summary>
        public double? LunchHour { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LunchTimeOut { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LunchTimeIn { get; set; }
        [StringLength(85)]
        public string DoubleTimePaySchedule { get; set; }
        public int? DropDownListId { get; set; }
        public int? EmployeeId { get; set; }
    }
}
