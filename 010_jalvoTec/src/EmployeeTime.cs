/*
 * Records one time-clock entry for an employee on an audit date: scheduled, actual, lunch, break
 * and two travel intervals. Hours are split into regular, overtime, double-time and travel parts,
 * each paired with its rate and amount, and each punch keeps a text location plus latitude and
 * longitude. Approval, absence and status flags sit beside these values. Four navigations resolve
 * the project, employee, service ticket and order through their id properties. The block after the
 * navigations carries job-code, pay-item and service-item list ids and default schedules for each
 * time part.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace jalvoTec
{
    public class EmployeeTime
    {
        /// <summary>
        /// Key is needed because TimeClockId matches neither Id nor EmployeeTimeId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public int TimeClockId { get; set; }

        /// <summary>
        /// Non-nullable, so every entry belongs to an employee; it backs the Employee navigation.
        /// </summary>
        public int EmployeeId { get; set; }

        public DateTime AuditDate { get; set; }

        /// <summary>
        /// Nullable, so an entry can exist without a project, in which case Project stays null.
        /// </summary>
        public int? ProjectId { get; set; }

        /// <summary>
        /// TimeIn through TimeOut are nullable, so a day with only some punches keeps the missing
        /// ends null.
        /// </summary>
        public DateTime? TimeIn { get; set; }

        public DateTime? LunchTimeOut { get; set; }

        public DateTime? LunchTimeIn { get; set; }

        public DateTime? TimeOut { get; set; }

        /// <summary>
        /// Hours are doubles while rates are decimals, so an amount needs a conversion; for
        /// example, 8.5 hours at a rate of 20.00 gives 170.0 held in a double amount.
        /// </summary>
        public double? TotalHours { get; set; }

        public double? Overtime { get; set; }

        public double? AdminTime { get; set; }

        public string AdminTimeReason { get; set; }

        /// <summary>
        /// These flags are non-nullable shorts, so every row holds a value, unlike the nullable
        /// flags further down.
        /// </summary>
        public short OverTimeFlag { get; set; }

        public short InconsistentFlag { get; set; }

        public short PaidSickDay { get; set; }

        public short PaidPtoday { get; set; }

        public short UnPaidSickDay { get; set; }

        public short UnPaidPto { get; set; }

        public short? PaidHoliday { get; set; }

        public DateTime CreateDate { get; set; }

        public short? InMeeting { get; set; }

        public short? MobileLogin { get; set; }

        /// <summary>
        /// The Actual punches are separate columns beside TimeIn, LunchTimeOut, LunchTimeIn and
        /// TimeOut, so the two sets can differ within one entry.
        /// </summary>
        public DateTime? TimeInActual { get; set; }

        public DateTime? LunchTimeOutActual { get; set; }

        public DateTime? LunchTimeInActual { get; set; }

        public DateTime? TimeOutActual { get; set; }

        public DateTime? Break1Out { get; set; }

        public DateTime? Break1In { get; set; }

        public DateTime? Break2Out { get; set; }

        public DateTime? Break2In { get; set; }

        /// <summary>
        /// Approval is kept as a flag, free-text approver and date, none of which is tied to a user
        /// key.
        /// </summary>
        public short? OverTimeApproved { get; set; }

        public string OverTimeApprovedBy { get; set; }

        public DateTime? OverTimeApprovedDate { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public DateTime? LunchTimeStart { get; set; }

        public DateTime? LunchTimeEnd { get; set; }

        public short? AbsenceVerified { get; set; }

        public string AbsenceReason { get; set; }

        public string OverTimeReason { get; set; }

        public string InconsistentReason { get; set; }

        public short? AdminTimeApproved { get; set; }

        public string AdminTimeApprovedBy { get; set; }

        public DateTime? AdminTimeApprovedDate { get; set; }

        /// <summary>
        /// Non-nullable, so a new row left unset stores 0.
        /// </summary>
        public short EntryCompleted { get; set; }

        /// <summary>
        /// OvertimeRate and OtpayRate are two distinct decimal columns, so writers and readers must
        /// agree on which one they use.
        /// </summary>
        public decimal? OvertimeRate { get; set; }

        /// <summary>
        /// The rate properties share their names with EmployeeSalaryLookup, and a decimal there
        /// converts implicitly to the decimal? here.
        /// </summary>
        public decimal? PayRate { get; set; }

        public double? RegularPay { get; set; }

        public double? Otpay { get; set; }

        public string WorkPerformed { get; set; }

        public decimal? OtpayRate { get; set; }

        public double? OtpayAmount { get; set; }

        public decimal? InternalCostHr { get; set; }

        public decimal? OtinternalCostHr { get; set; }

        public double? InternalCostAmount { get; set; }

        public double? OtinternalCostAmount { get; set; }

        public decimal? BillablePayRate { get; set; }

        public decimal? OtbillablePayRate { get; set; }

        public double? BillableAmount { get; set; }

        public double? OtbillableAmount { get; set; }

        public decimal? ActualCostHr { get; set; }

        public decimal? OtactualCostHr { get; set; }

        public double? ActualCostAmount { get; set; }

        public double? OtactualCostAmount { get; set; }

        /// <summary>
        /// Text like EmployeeSalaryLookup.PaySchedule, so a rate record's schedule can be copied
        /// directly.
        /// </summary>
        public string PaySchedule { get; set; }

        public decimal? PerJobAdditions { get; set; }

        public short? UseDoubleTime { get; set; }

        public short? AutoCreated { get; set; }

        public string EntryCode { get; set; }

        public string EntryType { get; set; }

        /// <summary>
        /// Non-nullable ints, so a row without these values stores 0.
        /// </summary>
        public int MbcostCodeRef { get; set; }

        public int MbpayType { get; set; }

        public int MbobjectId { get; set; }

        public int? UserId { get; set; }

        public decimal? Ga { get; set; }

        public string GCode { get; set; }

        public string CustomerReference { get; set; }

        public int? WorkingpunchId { get; set; }

        public string Phase { get; set; }

        /// <summary>
        /// Double-time hours as a double; DoubleTimeHours further down is a separate int? column.
        /// </summary>
        public double? DoubleTime { get; set; }

        public decimal? DoubleTimePayRate { get; set; }

        public double? DoubleTimePay { get; set; }

        public decimal? DtactualCostHr { get; set; }

        public double? DtactualCost { get; set; }

        /// <summary>
        /// ReferenceId with ReferenceType names its target by text, and no navigation is declared
        /// for it.
        /// </summary>
        public int? ReferenceId { get; set; }

        public string ReferenceType { get; set; }

        /// <summary>
        /// Backs the ServiceTicket navigation; being nullable, the relationship is optional.
        /// </summary>
        public int? ServiceTicketId { get; set; }

        public string TravelTimePaySchedule { get; set; }

        public string OvertimePaySchedule { get; set; }

        public decimal? TravelTimePayRate { get; set; }

        /// <summary>
        /// Backs the Order navigation; being nullable, the relationship is optional.
        /// </summary>
        public int? ProjectOrderId { get; set; }

        public double? TravelTime { get; set; }

        public double? TravelTimePay { get; set; }

        public decimal? TravelTimeCostRate { get; set; }

        public double? TravelTimeCost { get; set; }

        public double? TotalSheetCost { get; set; }

        /// <summary>
        /// One overall flag plus separate flags for the regular, overtime, travel and, further
        /// down, double-time parts, so each part's status is tracked on its own.
        /// </summary>
        public short? SentToQb { get; set; }

        public short? RgsentToQb { get; set; }

        public short? OtsentToQb { get; set; }

        public short? TravelSentToQb { get; set; }

        /// <summary>
        /// Two travel intervals, each with a start, an end and its own hours value in TravelTime
        /// and TravelTime2.
        /// </summary>
        public DateTime? TravelTimeStart { get; set; }

        public DateTime? TravelTimeEnd { get; set; }

        public DateTime? TravelTime2Start { get; set; }

        public DateTime? TravelTime2End { get; set; }

        public double? TravelTime2 { get; set; }

        public int? ProjectInstallationId { get; set; }

        public int? PreventativeMaintenanceId { get; set; }

        public int? ServiceScheduleId { get; set; }

        public int? ProjectServiceId { get; set; }

        public double? LunchHour { get; set; }

        /// <summary>
        /// Each punch location is held both as text here and as latitude and longitude doubles
        /// further down, with no link enforced between the two.
        /// </summary>
        public string DriveTimeInGeo { get; set; }

        public string DriveTimeOutGeo { get; set; }

        public string TimeInGeo { get; set; }

        public string LunchTimeOutGeo { get; set; }

        public string LunchTimeInGeo { get; set; }

        public string TimeOutGeo { get; set; }

        public string DriveTime2InGeo { get; set; }

        public string DriveTime2OutGeo { get; set; }

        public string SheetType { get; set; }

        public string DoubleTimePaySchedule { get; set; }

        public short? DtsentToQb { get; set; }

        /// <summary>
        /// Nullable per punch, so an entry without a location keeps both coordinates null.
        /// </summary>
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

        /// <summary>
        /// Refers to another time-clock entry by id only; no navigation is declared for it.
        /// </summary>
        public int? OriginatingTimeClockId { get; set; }

        /// <summary>
        /// ForeignKey names the nullable ProjectId as the key, so Project may be null.
        /// </summary>
        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }

        /// <summary>
        /// EmployeeId is non-nullable, so this relationship is required.
        /// </summary>
        [ForeignKey("EmployeeId")]
        public Employees Employee { get; set; }

        [ForeignKey("ServiceTicketId")]
        public ServiceTickets ServiceTicket { get; set; }

        /// <summary>
        /// ForeignKey ties the nullable ProjectOrderId to this navigation, so Order is optional.
        /// </summary>
        [ForeignKey("ProjectOrderId")]
        public ProjectOrderEntry Order { get; set; }
        // Columns, links and values the data layer's callers use.
        public int DoubleJobCodeListId { get; set; }
        /// <summary>
        /// This block carries no NotMapped, so a mapper using these annotations treats these
        /// properties as columns of the time-clock table. Each list id has an int form and a string
        /// form with the Qbo suffix.
        /// </summary>
        public string DoubleJobCodeListIdQbo { get; set; }
        /// <summary>
        /// DoubleTimeHours and OvertimeHours are int? and separate from the double DoubleTime and
        /// Overtime columns; copying 1.5 overtime hours here with a cast truncates it to 1.
        /// </summary>
        public int? DoubleTimeHours { get; set; }
        public string DoubleTimePayItemDefaultSchedule { get; set; }
        public int DoubleTimePayItemListId { get; set; }
        public string DoubleTimePayItemListIdQbo { get; set; }
        public string DoubleTimePayListId { get; set; }
        public string DoubleTimePayListIdQbo { get; set; }
        public int? OvertimeHours { get; set; }
        public int OvertimeJobCodeListId { get; set; }
        public string OvertimeJobCodeListIdQbo { get; set; }
        public string OvertimePayItemDefaultSchedule { get; set; }
        public int OvertimePayItemListId { get; set; }
        public string OvertimePayItemListIdQbo { get; set; }
        public string OvertimePayListId { get; set; }
        public string OvertimePayListIdQbo { get; set; }
        /// <summary>
        /// Text held beside the Project navigation; nothing ties it to the loaded project's name.
        /// </summary>
        public string ProjectName { get; set; }
        public int RegularJobCodeListId { get; set; }
        public string RegularJobCodeListIdQbo { get; set; }
        public string RegularPayItemDefaultSchedule { get; set; }
        public int RegularPayItemListId { get; set; }
        public string RegularPayItemListIdQbo { get; set; }
        public string RegularPayListId { get; set; }
        public string RegularPayListIdQbo { get; set; }
        /// <summary>
        /// A string, while ServiceItemIdQbd and ServiceItemIdQbo are ints, unlike the list ids
        /// above, whose Qbo forms are strings.
        /// </summary>
        public string ServiceItem { get; set; }
        public int ServiceItemIdQbd { get; set; }
        public int ServiceItemIdQbo { get; set; }
        public int TravelJobCodeListId { get; set; }
        public string TravelJobCodeListIdQbo { get; set; }
        public string TravelTimePayItemDefaultSchedule { get; set; }
        public int TravelTimePayItemListId { get; set; }
        public string TravelTimePayItemListIdQbo { get; set; }
        public string TravelTimePayListId { get; set; }
        public string TravelTimePayListIdQbo { get; set; }
        /// <summary>
        /// An int here, whereas ServiceItem above is a string.
        /// </summary>
        public int TravelTimeServiceItem { get; set; }
        public int TravelTimeServiceItemIdQbo { get; set; }
    }
}
