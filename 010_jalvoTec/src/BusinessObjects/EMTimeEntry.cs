/*
 * Carries one employee's time entry. It holds work, lunch and two travel intervals with their geo
 * strings, hours and costs split into regular, overtime, double-time and travel parts, links to
 * projects, orders, service tickets and other work records, and the QB and QBO list ids and wage
 * types for each pay part. It has no logic of its own: other code sets and reads every value, and
 * nothing here keeps hours and costs consistent with the timestamps.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMTimeEntry : EMObject
    {
        //Timestamps
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// The four start/end pairs are nullable, so an interval can be held with only its start
        /// set; CreateDate and AuditDate are not nullable and read as DateTime.MinValue until
        /// assigned.
        /// </summary>
        public DateTime? TimeStart { get; set; }
        public DateTime? LunchStart { get; set; }
        public DateTime? LunchEnd { get; set; }
        public DateTime? TimeEnd { get; set; }
        public DateTime? TravelTimeStart { get; set; }
        public DateTime? TravelTimeEnd { get; set; }
        public DateTime? TravelTime2Start { get; set; }
        public DateTime? TravelTime2End { get; set; }
        /// <summary>
        /// Hour fields are double while the pay rates below are decimal, so multiplying them needs
        /// an explicit cast in C#, and the cost fields are double again.
        /// </summary>
        public double TotalHours { get; set; }
        public double LunchHours { get; set; }

        //Status
        public bool PaidTimeOff { get; set; }
        public bool UnpaidTimeOff { get; set; }
        public string Type { get; set; }
        public string PaySchedule { get; set; }
        public string TravelPaySchedule { get; set; }
        public string OvertimePaySchedule { get; set; }
        public string DoubleTimePaySchedule { get; set; }
        public string AbsenceReason { get; set; }
        public bool Verified { get; set; }
        public string WorkPerformed { get; set; }
        public double AdminHours { get; set; }
        public double OvertimeHours { get; set; }
        public double DoubleTimeHours { get; set; }
        public double TravelHours { get; set; }
        public double TravelHours2 { get; set; }
        public DateTime AuditDate { get; set; }
        public decimal PayRate { get; set; }
        public decimal OvertimePayRate { get; set; }
        public decimal TravelPayRate { get; set; }
        public string OvertimeReason { get; set; }

        //Relationships
        public int EmployeeID { get; set; }
        /// <summary>
        /// EmployeeID is a plain int and reads 0 when unset; every other link id is nullable and
        /// stays null when the entry has no such record.
        /// </summary>
        public int? ProjectID { get; set; }
        public int? ProjectOrderID { get; set; }
        public int? ServiceTicketID { get; set; }
        public int? ProjectServiceID { get; set; }
        public int? ProjectInstallationID { get; set; }
        public int? ServiceScheduleID { get; set; }
        public int? PreventativeMaintenanceID { get; set; }
        public decimal GasAllowance { get; set; }
        public string EntryType { get; set; }
        public decimal PerJobAdditions { get; set; }
        public bool UseDoubleTime { get; set; }
        public string EntryCode { get; set; }
        public string Phase { get; set; }
        /// <summary>
        /// Each of the four pay parts has its own sent flag, so an entry can be partly sent;
        /// SentToQB further down is a separate field that nothing in this class ties to these four.
        /// </summary>
        public bool RegularSentToQB { get; set; }
        public bool OvertimeSentToQB { get; set; }
        public bool TravelSentToQB { get; set; }
        public bool DoubleTimeSentToQB { get; set; }
        public decimal ActualCostPerHour { get; set; }
        public decimal ActualCostPerOvertimeHour { get; set; }
        public decimal ActualCostPerDoubletimeHour { get; set; }
        public decimal TravelCostPerHour { get; set; }
        public double RegularCost { get; set; }
        public double OvertimeCost { get; set; }
        public double DoubleTimeCost { get; set; }
        public double TotalCost { get; set; }
        public double TravelCost { get; set; }
        public string DriveStartGeo { get; set; }
        public string DriveEndGeo { get; set; }
        public string DriveStart2Geo { get; set; }
        public string DriveEnd2Geo { get; set; }
        public string TimeStartGeo { get; set; }
        public string TimeEndGeo { get; set; }
        public string LunchStartGeo { get; set; }
        public string LunchEndGeo { get; set; }
        /// <summary>
        /// Hours is decimal, unlike TotalHours and the other hour fields, which are double.
        /// </summary>
        public decimal Hours { get; set; }

        //QBD
        public string RegularPayListID { get; set; }
        public string OvertimePayListID { get; set; }
        public string TravelTimePayListID { get; set; }
        public string DoubleTimePayListID { get; set; }
        public string RegularPayListIDQBO { get; set; }
        public string OvertimePayListIDQBO { get; set; }
        public string TravelTimePayListIDQBO { get; set; }
        public string DoubleTimePayListIDQBO { get; set; }
        public string PayrollGLNumber { get; set; }
        public EMWageType QBRegularPaySchedule { get; set; }
        public EMWageType QBOvertimePaySchedule { get; set; }
        public EMWageType QBDoubletimePaySchedule { get; set; }
        public EMWageType QBTravelPaySchedule { get; set; }

        //Object relationships
        public EMUser CreatedBy { get; set; }
        public EMEmployee Employee { get; set; }
        public EMProject Project { get; set; }
        public EMServiceTicket ServiceTicket { get; set; }
        public EMOrder Order { get; set; }
        // Values the data layer's callers use.
        public int DoubleJobCodeListId { get; set; }
        public string DoubleJobCodeListIdQBO { get; set; }
        public string DoubleTimePayItemDefaultSchedule { get; set; }
        public int DoubleTimePayItemListId { get; set; }
        public string DoubleTimePayItemListIdQBO { get; set; }
        public string EmployeeName { get; set; }
        public int OvertimeJobCodeListId { get; set; }
        public string OvertimeJobCodeListIdQBO { get; set; }
        public string OvertimePayItemDefaultSchedule { get; set; }
        public int OvertimePayItemListId { get; set; }
        public string OvertimePayItemListIdQBO { get; set; }
        public string Projectname { get; set; }
        public int RegPayItemListId { get; set; }
        public string RegPayItemListIdQBO { get; set; }
        public int RegularJobCodeListId { get; set; }
        public string RegularJobCodeListIDQBO { get; set; }
        public string RegularPayItemDefaultSchedule { get; set; }
        public bool SentToQB { get; set; }
        public string ServiceItem { get; set; }
        public int ServiceItemIdQBD { get; set; }
        public int ServiceItemIdQBO { get; set; }
        public string ServiceItemName { get; set; }
        public int TravelJobCodeListId { get; set; }
        public string TravelJobCodeListIDQBO { get; set; }
        public int TravelTimeChargeItemID { get; set; }
        public string TravelTimePayItemDefaultSchedule { get; set; }
        public int TravelTimePayItemListID { get; set; }
        public string TravelTimePayItemListIDQBO { get; set; }
        public string TravelTimeServiceItem { get; set; }
        public int TravelTimeServiceItemIDQBO { get; set; }
        public string TravelTimeServiceItemName { get; set; }
    }
}
