/*
 * Holds one time-and-cost row: nullable timestamps for travel, work, lunch and a second travel
 * leg, the hours, pay schedules and hourly rates tied to them, GPS text and coordinates per punch,
 * and plain ids of the work it was charged to. No navigation properties are declared, so these ids
 * carry no relationship from this class and every value is set and read by callers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CostingTable
    {
        [Key]
        public int CostingTableId { get; set; }
        public int? EmployeeId { get; set; }
        /// <summary>
        /// All timestamps are nullable, so a row can be saved before later punches such as TimeOut
        /// are recorded.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? TravelTimeStart { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? TravelTimeEnd { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? TimeIn { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LunchTimeOut { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LunchTimeIn { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? TimeOut { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? TravelTime2Start { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? TravelTime2End { get; set; }
        /// <summary>
        /// Several of these ids can be set at once; nothing here limits a row to one project,
        /// order, service ticket or maintenance record.
        /// </summary>
        public int? ProjectId { get; set; }
        public int? ProjectOrderId { get; set; }
        public int? ProjectServiceId { get; set; }
        public int? ServiceTicketId { get; set; }
        public int? PreventativeMaintenanceId { get; set; }
        /// <summary>
        /// Hours are double while the rates below are decimal money columns; C# will not multiply a
        /// double by a decimal without a cast, so 8 hours at 25.50 needs (decimal)8.0 * 25.50m,
        /// giving 204.00.
        /// </summary>
        public double? RegularHours { get; set; }
        public double? Overtime { get; set; }
        public double? TravelTime { get; set; }
        public double? TravelTime2 { get; set; }
        public double? LunchHour { get; set; }
        public double? DoubleTime { get; set; }
        [StringLength(85)]
        public string? PaySchedule { get; set; }
        [StringLength(85)]
        public string? OvertimePaySchedule { get; set; }
        [StringLength(85)]
        public string? TravelTimePaySchedule { get; set; }
        [Column(TypeName = "money")]
        public decimal? ActualCostHR { get; set; }
        [Column(TypeName = "money")]
        public decimal? OTActualCostHR { get; set; }
        [Column(TypeName = "money")]
        public decimal? TravelTimeCostRate { get; set; }
        /// <summary>
        /// ActualCost and DTActualCost are double, unlike the money-typed rates, so they follow
        /// binary floating-point rounding, where 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        public double? ActualCost { get; set; }
        [StringLength(85)]
        public string? Phase { get; set; }
        [Column(TypeName = "money")]
        public decimal? DTActualCostHR { get; set; }
        public double? DTActualCost { get; set; }
        public int? TimeClockId { get; set; }
        public int? ProjectInstallationId { get; set; }
        public int? ServiceScheduleId { get; set; }
        public short? Completed { get; set; }
        /// <summary>
        /// Each Geo string pairs with a Lat and Long double of the same prefix, such as
        /// DriveTimeIn, TimeIn or LunchTimeOut; the strings are capped at 50 characters.
        /// </summary>
        [StringLength(50)]
        public string? DriveTimeInGeo { get; set; }
        [StringLength(50)]
        public string? DriveTimeOutGeo { get; set; }
        [StringLength(50)]
        public string? TimeInGeo { get; set; }
        [StringLength(50)]
        public string? LunchTimeOutGeo { get; set; }
        [StringLength(50)]
        public string? LunchTimeInGeo { get; set; }
        [StringLength(50)]
        public string? TimeOutGeo { get; set; }
        [StringLength(50)]
        public string? DriveTime2InGeo { get; set; }
        [StringLength(50)]
        public string? DriveTime2OutGeo { get; set; }
        /// <summary>
        /// AuditDate is text of up to 30 characters, not a datetime, so callers format and parse it
        /// themselves.
        /// </summary>
        [StringLength(30)]
        public string? AuditDate { get; set; }
        public double? DriveTimeInLat { get; set; }
        public double? DriveTimeInLong { get; set; }
        public double? DriveTimeOutLat { get; set; }
        public double? DriveTimeOutLong { get; set; }
        public double? TimeInLat { get; set; }
        public double? TimeInLong { get; set; }
        public double? LunchTimeOutLat { get; set; }
        public double? LunchTimeOutLong { get; set; }
        public double? LunchTimeInLat { get; set; }
        public double? LunchTimeInLong { get; set; }
        public double? TimeOutLat { get; set; }
        public double? TimeOutLong { get; set; }
        public double? DriveTime2InLat { get; set; }
        public double? DriveTime2InLong { get; set; }
        public double? DriveTime2OutLat { get; set; }
        public double? DriveTime2OutLong { get; set; }
        [StringLength(85)]
        public string? DoubleTimePaySchedule { get; set; }
        [Column(TypeName = "text")]
        public string? WorkPerformed { get; set; }
        public int? OriginatingCostingTableId { get; set; }
    }
}
