/*
 * Describes an employee row with personal, payroll, scheduling and time-clock columns, plus two
 * navigation links: a picture reference paired through InverseProperty and an optional user
 * account joined on EmanageUserId. Most yes/no settings are stored as short or short? values
 * rather than bool. Several values are kept twice, as a code and as text, such as EmployeeType
 * with EmployeeTypeText and OvertimeType with OvertimeTypeText, and nothing here keeps each pair
 * in step. TimeClockPin is the only property with validation attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using jalvoTec.Models;


namespace jalvoTec
{
    public class Employees
    {
        /// <summary>
        /// InverseProperty pairs this reference with the Employee navigation on EmployeePictures,
        /// so both sides describe one relationship rather than two separate ones.
        /// </summary>
        [InverseProperty("Employee")]
        public EmployeePictures Picture { get; set; }

        /// <summary>
        /// Joined through EmanageUserId, which is int?, so an employee may have no related user;
        /// the key value lives there, not in the EmanageUser string further down.
        /// </summary>
        [ForeignKey("EmanageUserId")]
        public Users RelatedUser { get; set; }

        public int EmployeeId { get; set; }
        public string FirstName { get; set; } // FirstName
        public string MiddleName { get; set; } // MiddleName
        public string LastName { get; set; } // LastName
        public string Title { get; set; } // Title
        public string Gender { get; set; } // Gender
        public string Ethnicity { get; set; } // Ethnicity
        public string Address { get; set; } // Address
        public string Address2 { get; set; } // Address2
        public string City { get; set; } // City
        public string State { get; set; } // State
        public string Zip { get; set; } // Zip
        public string Phone1 { get; set; } // Phone1
        public string Phone2 { get; set; } // Phone2
        public string Ss { get; set; } // SS
        public string Dlnumber { get; set; } // DLNumber
        /// <summary>
        /// Birthday and HireDate are non-nullable, so an unset value reads as DateTime.MinValue,
        /// unlike the nullable InsuranceStartDate, PtostartDate and TerminationDate below.
        /// </summary>
        public System.DateTime Birthday { get; set; } // Birthday
        public System.DateTime HireDate { get; set; } // HireDate
        public System.DateTime? InsuranceStartDate { get; set; } // InsuranceStartDate
        public System.DateTime? PtostartDate { get; set; } // PTOStartDate
        public System.DateTime? TerminationDate { get; set; } // TerminationDate
        /// <summary>
        /// SupervisorId is an optional number and Supervisor a separate string; writers must set
        /// both, since neither is derived from the other.
        /// </summary>
        public int? SupervisorId { get; set; } // SupervisorID
        public string Supervisor { get; set; } // Supervisor
        public string EmployeeCoverage { get; set; } // EmployeeCoverage
        public short RequireSs { get; set; } // RequireSS
        public short RequireProject { get; set; } // RequireProject
        public short ShowTime { get; set; } // ShowTime
        /// <summary>
        /// StartTime and EndTime are strings, while the lunch and break boundaries below are
        /// nullable DateTime values, so the two kinds of times are parsed and compared differently.
        /// </summary>
        public string StartTime { get; set; } // StartTime
        public string EndTime { get; set; } // EndTime
        public System.DateTime? LunchStart { get; set; } // LunchStart
        public System.DateTime? LunchEnd { get; set; } // LunchEnd
        public System.DateTime? Break1Start { get; set; } // Break1Start
        public System.DateTime? Break1End { get; set; } // Break1End
        public System.DateTime? Break2Start { get; set; } // Break2Start
        public System.DateTime? Break2End { get; set; } // Break2End
        public System.DateTime? LastReviewDate { get; set; } // LastReviewDate
        public int? ReviewIncrement { get; set; } // ReviewIncrement
        public string ReviewText { get; set; } // ReviewText
        public System.DateTime? NextReviewDate { get; set; } // NextReviewDate
        public short EmployeeType { get; set; } // EmployeeType
        public string EmployeeTypeText { get; set; } // EmployeeTypeText
        /// <summary>
        /// PayRate is decimal, but SickDays and Pto below are double, so those balances can hold
        /// fractional values such as 1.5 days.
        /// </summary>
        public decimal PayRate { get; set; } // PayRate
        public string PayType { get; set; } // PayType
        public short? OvertimeType { get; set; } // OvertimeType
        public string OvertimeTypeText { get; set; } // OvertimeTypeText
        public short? PaidLunch { get; set; } // PaidLunch
        public short? HolidayPay { get; set; } // HolidayPay
        public double SickDays { get; set; } // SickDays
        public double Pto { get; set; } // PTO
        public short BasePto { get; set; } // BasePTO
        public short Ptoaccrues { get; set; } // PTOAccrues
        public System.DateTime CreateDate { get; set; } // CreateDate
        /// <summary>
        /// UserId is a plain int and is separate from EmanageUserId, which is the key used for
        /// RelatedUser.
        /// </summary>
        public int UserId { get; set; } // UserId
        public string OvertimeRate { get; set; } // OvertimeRate
        public decimal? OvertimeRateNumber { get; set; } // OvertimeRateNumber
        public string TimeZone { get; set; } // TimeZone
        public int? TimeZoneNumber { get; set; } // TimeZoneNumber
        public short SystemTime { get; set; } // SystemTime
        public short? BillableTime { get; set; } // BillableTime
        public string EmployeeNumber { get; set; } // EmployeeNumber
        public decimal? PerJobAdditions { get; set; } // PerJobAdditions
        /// <summary>
        /// Foreign key for RelatedUser; null means no user is linked.
        /// </summary>
        public int? EmanageUserId { get; set; }

        /// <summary>
        /// When DataAnnotations validation runs, Required rejects null and empty strings, and the
        /// pattern then demands exactly four digit characters: "0427" passes, while "427", "04270"
        /// and "12a4" fail. Because the value is a string, leading zeros are kept, and char(4)
        /// fixes the stored width at four characters.
        /// </summary>
        [Required]
        [Column(TypeName = "char(4)")]
        [RegularExpression(@"^\d{4}$", ErrorMessage = "TimeClockPin must be exactly 4 digits.")]
        public string TimeClockPin { get; set; }

        public string Tech { get; set; } // Tech
        public string Installer { get; set; } // Installer
        public string EmanageUser { get; set; } // EmanageUser
        public short? UseDayRate { get; set; } // UseDayRate
        public int? InventoryLocationId { get; set; } // InventoryLocationID
        public string Dlclass { get; set; } // DLClass
        /// <summary>
        /// MbobjectId is a non-nullable int, so it reads as 0 when not set.
        /// </summary>
        public int MbobjectId { get; set; } // MBObjectId
        public short RequireWorkPerformed { get; set; } // RequireWorkPerformed
        public decimal? PotPercentage { get; set; } // POTPercentage
        public short? CrewLeader { get; set; } // CrewLeader
        public short? IsPieceRatePay { get; set; } // IsPieceRatePay
        public string CompanyCode { get; set; } // CompanyCode
        public decimal? VacationRetention { get; set; } // VacationRetention
        public decimal? GasAllowance { get; set; } // GasAllowance
        public short? IsBudgetPay { get; set; } // IsBudgetPay
        public int? PerPieceScheduleId { get; set; } // PerPieceScheduleId
        public int? PerPoolScheduleId { get; set; } // PerPoolScheduleId
        public int? AutoLuchGroupId { get; set; } // AutoLuchGroupId
        public int? CorporateDivisionId { get; set; } // CorporateDivisionId
        public string CurrentStation { get; set; } // CurrentStation
        public int? CurrentLocation { get; set; } // CurrentLocation
        public int? CurrentTableNumber { get; set; } // CurrentTableNumber
        public string QblistId { get; set; } // QBListID
        public decimal? AutoDriveTimeHours { get; set; } // AutoDriveTimeHours
        public string Salesperson { get; set; } // Salesperson
        public decimal? CurrentTimeZoneOffset { get; set; } // CurrentTimeZoneOffset
        public short? TimeZoneValue { get; set; } // TimeZoneValue
        public decimal? TimeClockHourOffset { get; set; } // TimeClockHourOffset
        /// <summary>
        /// Raw bytes; null when nothing is stored.
        /// </summary>
        public byte[] TimeClockPicture { get; set; } // TimeClockPicture
        public string PersonalEmail { get; set; } // PersonalEmail
        public short? IsPoolPay { get; set; } // IsPoolPay
        public string QbListIdQbo { get; set; } // QBListIDQBO
    }
}
