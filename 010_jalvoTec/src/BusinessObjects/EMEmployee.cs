/*
 * Represents an employee's contact, payroll, time-clock, paid-time-off and pay-type settings, and
 * converts them to and from the Employees data row. Reading goes through
 * ConvertBaseProperties(Employees), which trims some names, swaps many nulls for "" or 0, turns
 * numeric flags into bools and converts an attached picture. Saving goes through
 * ConvertBaseProperties(EMEmployee), which builds a fresh row and turns the bools back into 1 or
 * 0. The two directions do not cover the same set of fields, so a round trip does not carry every
 * value unchanged. The name properties build display strings from the stored name parts each time
 * they are read.
 */
using System;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// ID is not declared here; it is inherited, and both converters and the Employees constructor
    /// fill it from EmployeeId.
    /// </summary>
    public class EMEmployee : EMObject
    {
        /// <summary>
        /// Only the Employees constructor sets Name, as trimmed first and last name joined by a
        /// space; ConvertBaseProperties leaves it null, so readers of converted objects should use
        /// the name properties below.
        /// </summary>
        public string Name { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }

        public DateTime CreateDate { get; set; }
        public string PhoneNumber { get; set; }
        public string Phone2 { get; set; }
        public string Email { get; set; }
        public DateTime HireDate { get; set; }
        public int? CorporateDivisionId { get; set; }
        public int? SupervisorId { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public DateTime Birthday { get; set; }
        public DateTime? TerminationDate { get; set; }
        public string Supervisor { get; set; }
        public string Installer { get; set; }
        public string Gender { get; set; }
        public bool RequireProject { get; set; }
        public bool ShowTime { get; set; }
        public string EmployeeCoverage { get; set; }
        public bool RequireSs { get; set; }
        public bool RequireWorkPerformed { get; set; }
        public string Salesperson { get; set; }
        /// <summary>
        /// EmployeeType and OvertimeType are codes, and their Text fields are copied alongside them
        /// from the row; nothing here derives one from the other, so changing a code does not
        /// update its text.
        /// </summary>
        public short EmployeeType { get; set; }
        public string EmployeeTypeText { get; set; }
        public short OvertimeType { get; set; }
        public string OvertimeTypeText { get; set; }
        public int? EmanageUserId { get; set; }
        public string EmanageUser { get; set; }
        public int UserId { get; set; }
        public string Tech { get; set; }
        /// <summary>
        /// AccrualStart and PTOStartDate are both read from PtostartDate, but only AccrualStart is
        /// written back to it.
        /// </summary>
        public DateTime? AccrualStart { get; set; }
        /// <summary>
        /// SickHours maps to the SickDays column and PTOHours to Pto, in both directions.
        /// </summary>
        public double SickHours { get; set; }
        public double PTOHours { get; set; }
        public short BasePTO { get; set; }
        public int CurrLocation { get; set; }
        public string SS { get; set; }
        public DateTime? LastReview { get; set; }
        public int? ReviewIncrement { get; set; }
        public DateTime? NextReview { get; set; }
        /// <summary>
        /// CurrTable, like QBListID, QBListIDQBO and CompanyCode, is set by neither converter.
        /// </summary>
        public int CurrTable { get; set; }
        public string TimeZone { get; set; }
        public bool CurrentTime { get; set; }
        public bool PTOAccrues { get; set; }
        public bool BillableTime { get; set; }
        public bool DayRate { get; set; }
        public bool PaidLunch { get; set; }
        public bool PaidHolidays { get; set; }
        public string DriverLicense { get; set; }
        public string LicenseClass { get; set; }
        public decimal TimeZoneOffset { get; set; }
        public decimal TCHourOffset { get; set; }
        public short TimeZoneValue { get; set; }
        public string EmployeeNumber { get; set; }
        /// <summary>
        /// PayrollCode is read from InventoryLocationId (0 when null) and written back to the same
        /// column.
        /// </summary>
        public int PayrollCode { get; set; }
        public string Ethnicity { get; set; }
        public DateTime? InsuranceStart { get; set; }
        public bool IsPoolPay { get; set; }
        public bool CrewLeader { get; set; }
        public bool IsPieceRatePay { get; set; }
        public decimal? VacationRetention { get; set; }
        public decimal? GasAllowance { get; set; }
        public bool IsBudgetPay { get; set; }
        public int? PerPieceScheduleId { get; set; }
        public decimal? PotPercentage { get; set; }
        public int? PerPoolScheduleId { get; set; }
        public DateTime? PTOStartDate { get; set; }
        public decimal? PayRate { get; set; }
        public string QBListID { get; set; }
        public string QBListIDQBO { get; set; }
        public string CompanyCode { get; set; }

        // The employee record fields that EmployeeRecord's save sets (a record screen of another version):
        // this version's Employees table has no columns for them, so Save does not store them.
        public DateTime? TermDate { get; set; }
        /// <summary>
        /// Neither ConvertBaseProperties overload reads or writes any of these, so ReportTo and
        /// TermDate sit beside SupervisorId and TerminationDate rather than replacing them.
        /// </summary>
        public int? ReportTo { get; set; }
        public string EmployeeCategory { get; set; }
        public DateTime? DOB { get; set; }
        public string SSN { get; set; }
        public string COMPGROUP { get; set; }
        public string LANGUAGE { get; set; }
        public string EmailAddress { get; set; }
        public string Address1 { get; set; }
        public string EmployeeMultiSite { get; set; }
        public string ServiceTech { get; set; }
        public short ActiveFlag { get; set; }
        public short RequirePINReclockout { get; set; }
        public short ClockOutWarning { get; set; }
        public string OverTimePayBarCodeTextValue { get; set; }
        public string NEWJOB { get; set; }
        public short LockStatus { get; set; }
        public DateTime? PromotionDate { get; set; }
        public int PromotionDays { get; set; }
        public short AlertPromotionDate { get; set; }
        public short SalesUser { get; set; }
        public short ProductionUser { get; set; }
        public short ServiceUser { get; set; }
        public int EQUSalespersonId { get; set; }
        public string EMPStatus { get; set; }
        public string Nickname { get; set; }
        public string DriversLicense { get; set; }
        public DateTime? DriversLicenseExpiration { get; set; }
        public short BackgroundCheck { get; set; }
        public DateTime? LastBackgroundCheck { get; set; }
        public string JobPlace { get; set; }
        public string JobAddress { get; set; }
        public string JobCity { get; set; }
        public string JobState { get; set; }
        public string JobZip { get; set; }
        public string JobPhoneNumber { get; set; }
        public string HomePhoneNumber { get; set; }
        public int SalesGroup { get; set; }
        public int ReviewFrequency { get; set; }
        public string EstClockinTime { get; set; }
        public short Photographed { get; set; }
        public short ReceivedStarter { get; set; }
        public DateTime? YearEndFormSentDate { get; set; }
        public DateTime? PhotographedDate { get; set; }
        public DateTime? StarterPackDate { get; set; }
        public int? PayAsPayrollId { get; set; }
        public string EmailPassword { get; set; }
        public string EmailDisplayName { get; set; }
        public string EmailUserID { get; set; }
        public string POPServer { get; set; }
        public int? POPPort { get; set; }
        public bool POPSecure { get; set; }
        public string SMTPServer { get; set; }
        public int? SMTPPort { get; set; }
        public bool SMTPSecure { get; set; }
        public jalvoTec.BusinessObjects.HR.SMTPAuthenticationStyle SMTPAuthenticate { get; set; }
        public int UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }

        // Convenience properties for combined name fields
        public string FirstLastName => $"{FirstName?.Trim()} {LastName?.Trim()}";  
        /// <summary>
        /// FirstLastName and these two join trimmed parts without skipping empty ones: with
        /// FirstName "Ann" and LastName null, FirstLastName gives "Ann " and LastFirstName gives ",
        /// Ann"; with both null they give " " and ", ".
        /// </summary>
        public string LastFirstName => $"{LastName?.Trim()}, {FirstName?.Trim()}";
        /// <summary>
        /// With MiddleName null, "Lee", "Ann" gives "Lee, Ann " with a trailing space.
        /// </summary>
        public string LastFirstMiddleName => $"{LastName?.Trim()}, {FirstName?.Trim()} {MiddleName?.Trim()}";
        

        /// <summary>
        /// Unlike the properties above, this one skips empty parts: "Ann", "B", "Lee" gives "Ann B
        /// Lee"; "Ann", null, "Lee" gives "Ann Lee"; all null gives "".
        /// </summary>
        public string FirstMiddleLastName
        {
            get
            {
                // Clean each name part by trimming spaces
                string firstName = FirstName?.Trim() ?? "";      // Default to empty if null
                string middleName = MiddleName?.Trim() ?? "";    // Default to empty if null
                string lastName = LastName?.Trim() ?? "";        // Default to empty if null

                // Start building the full name with the first name
                string fullName = firstName;

                // Add a space and middle name only if middle name is not empty
                if (!string.IsNullOrWhiteSpace(middleName)) fullName += $" {middleName}";

                // Add a space and last name only if last name is not empty, trimming any leftover spaces
                if (!string.IsNullOrWhiteSpace(lastName)) return $"{fullName} {lastName}".Trim();

                // Reached when the last name is empty; no Trim runs here, so first "Ann" with
                // middle "B" gives "Ann B", and an empty first name with middle "B" gives " B".
                return fullName;
            }
        }

        // Below are the EM objects
        public EMUser CreatedBy { get; set; }
        /// <summary>
        /// ConvertBaseProperties fills Picture only when the row has one; neither converter sets
        /// CreatedBy or RelatedUser, so callers must load those themselves.
        /// </summary>
        public jalvoTec.BusinessObjects.HR.EMEmployeePicture Picture { get; set; }

        public EMEmployee()
        {
        }

        public EMUser RelatedUser { get; set; }

        /// <summary>
        /// Sets only ID, Name and Title, trimming both ends; every other property keeps its
        /// default.
        /// </summary>
        public EMEmployee(Employees dbEmployees)
        {
            ID = dbEmployees.EmployeeId;
            // FirstName " Ann " with LastName null gives "Ann " (trailing space); both null give a
            // single space.
            Name = $"{(dbEmployees.FirstName ?? "").Trim()} {(dbEmployees.LastName ?? "").Trim()}";
            Title = (dbEmployees.Title ?? "").Trim();
        }

        // These are the methods that translate between the db objects and the business objects
        

        public static EMEmployee ConvertBaseProperties(Employees input)
        {
            // Title, FirstName and LastName lose only trailing whitespace, MiddleName is not
            // trimmed, and EmployeeCoverage is trimmed on both ends; most other strings just swap
            // null for "". Nullable numbers such as OvertimeType, CurrentLocation, the two time
            // zone offsets, TimeZoneValue and InventoryLocationId read as 0 when null, so 0 and
            // null cannot be told apart afterwards. Each numeric flag goes through
            // Convert.ToBoolean, so any nonzero value becomes true.
            EMEmployee returnValue = new EMEmployee
            {
                ID = input.EmployeeId,
                Title = input.Title?.TrimEnd() ?? "",
                FirstName = input.FirstName?.TrimEnd() ?? "",
                LastName = input.LastName?.TrimEnd() ?? "",
                MiddleName = input.MiddleName ?? "",
                PhoneNumber = input.Phone1 ?? "",
                Phone2 = input.Phone2 ?? "",
                Email = input.PersonalEmail ?? "",
                HireDate = input.HireDate,
                CorporateDivisionId = input.CorporateDivisionId,
                SupervisorId = input.SupervisorId == null ? (int?)null : input.SupervisorId,
                Supervisor = input.Supervisor,
                Address = input.Address ?? "",
                Address2 = input.Address2 ?? "",
                City = input.City ?? "",
                State = input.State ?? "",
                Zip = input.Zip ?? "",
                Birthday = input.Birthday,
                TerminationDate = input.TerminationDate,
                Installer = input.Installer,
                RequireProject = Convert.ToBoolean(input.RequireProject),
                ShowTime = Convert.ToBoolean(input.ShowTime),
                RequireSs = Convert.ToBoolean(input.RequireSs),
                RequireWorkPerformed = Convert.ToBoolean(input.RequireWorkPerformed),
                EmployeeCoverage = input.EmployeeCoverage?.Trim() ?? "",
                EmployeeType = input.EmployeeType,
                EmployeeTypeText = input.EmployeeTypeText ?? "",
                OvertimeType = input.OvertimeType ?? 0,
                OvertimeTypeText = input.OvertimeTypeText ?? "",
                EmanageUserId = input.EmanageUserId == null ? (int?)null : input.EmanageUserId,
                EmanageUser = input.EmanageUser ?? null,
                Salesperson = input.Salesperson,
                CreateDate = input.CreateDate,
                UserId = input.UserId,
                Tech = input.Tech ?? null,
                Gender = input.Gender,

                AccrualStart = input.PtostartDate,
                SickHours = input.SickDays,
                PTOHours = input.Pto,
                BasePTO = input.BasePto,
                CurrLocation = input.CurrentLocation ?? 0,
                SS = input.Ss ?? "",
                LastReview = input.LastReviewDate,
                ReviewIncrement = input.ReviewIncrement,
                NextReview = input.NextReviewDate,
                TimeZone = input.TimeZone,
                CurrentTime = Convert.ToBoolean(input.SystemTime),
                PTOAccrues = Convert.ToBoolean(input.Ptoaccrues),
                BillableTime = Convert.ToBoolean(input.BillableTime),
                DayRate = Convert.ToBoolean(input.UseDayRate),
                PaidLunch = Convert.ToBoolean(input.PaidLunch),
                PaidHolidays = Convert.ToBoolean(input.HolidayPay),
                DriverLicense = input.Dlnumber ?? "",
                LicenseClass = input.Dlclass ?? "",
                TimeZoneOffset = input.CurrentTimeZoneOffset ?? 0,
                TCHourOffset = input.TimeClockHourOffset ?? 0,
                TimeZoneValue = input.TimeZoneValue ?? 0,
                PayrollCode = input.InventoryLocationId ?? 0,
                EmployeeNumber = input.EmployeeNumber ?? "",
                Ethnicity = input.Ethnicity,
                InsuranceStart = input.InsuranceStartDate,
                IsPoolPay = Convert.ToBoolean(input.IsPoolPay),
                CrewLeader = Convert.ToBoolean(input.CrewLeader),
                IsPieceRatePay = Convert.ToBoolean(input.IsPieceRatePay),
                IsBudgetPay = Convert.ToBoolean(input.IsBudgetPay),
                VacationRetention = input.VacationRetention ?? null,
                GasAllowance = input.GasAllowance ?? null,
                PerPieceScheduleId = input.PerPieceScheduleId == null ? (int?)null : input.PerPieceScheduleId,
                PotPercentage = input.PotPercentage,
                PerPoolScheduleId = input.PerPoolScheduleId == null ? (int?)null : input.PerPoolScheduleId,
                PTOStartDate = input.PtostartDate,
                PayRate = input.PayRate,

            };

            // Picture stays null when the row has no picture.
            if (input.Picture != null)
            {
                returnValue.Picture = jalvoTec.BusinessObjects.HR.EMEmployeePicture.ConvertBaseProperties(input.Picture);
            }

            // Renamed mappings to keep in step with the save direction: PhoneNumber from Phone1,
            // Email from PersonalEmail, CurrentTime from SystemTime, DayRate from UseDayRate,
            // PaidHolidays from HolidayPay, DriverLicense and LicenseClass from Dlnumber and
            // Dlclass.
            return returnValue;
        }
        /// <summary>
        /// Builds a new Employees row for saving. Each bool flag becomes 1 or 0 through
        /// Convert.ToInt16, and PtostartDate is taken from AccrualStart, so a change made only to
        /// PTOStartDate is not stored. Phone2, SupervisorId, PayRate, Name, Picture and the fields
        /// grouped after CompanyCode are not copied and keep the Employees defaults.
        /// </summary>
        public static Employees ConvertBaseProperties(EMEmployee input)
        {
            // Strings are copied as they are; only EmployeeCoverage is trimmed and defaulted to
            // "". An employee read and then saved therefore stores "" where the row had null for
            // columns such as Phone1 or Address, because reading swapped the null for "".
            Employees returnValue = new Employees
            {
                EmployeeId = input.ID,
                Title = input.Title,
                FirstName = input.FirstName,
                LastName = input.LastName,
                MiddleName = input.MiddleName,
                Phone1 = input.PhoneNumber,
                PersonalEmail = input.Email,
                HireDate = input.HireDate,
                CorporateDivisionId = input.CorporateDivisionId,
                Supervisor = input.Supervisor,
                Address = input.Address,
                Address2 = input.Address2,
                City = input.City,
                State = input.State,
                Zip = input.Zip,
                Birthday = input.Birthday,
                TerminationDate = input.TerminationDate,
                Installer = input.Installer,
                RequireProject = Convert.ToInt16(input.RequireProject),
                ShowTime = Convert.ToInt16(input.ShowTime),
                RequireSs = Convert.ToInt16(input.RequireSs),
                RequireWorkPerformed = Convert.ToInt16(input.RequireWorkPerformed),
                EmployeeCoverage = input.EmployeeCoverage?.Trim() ?? "",
                EmployeeType = input.EmployeeType,
                EmployeeTypeText = input.EmployeeTypeText,
                OvertimeType = input.OvertimeType,
                OvertimeTypeText = input.OvertimeTypeText,
                EmanageUserId = input.EmanageUserId == null ? (int?)null : input.EmanageUserId,
                EmanageUser = input.EmanageUser ?? null,
                Salesperson = input.Salesperson,
                CreateDate = input.CreateDate,
                UserId = input.UserId,
                Gender = input.Gender,
                Tech = input.Tech,

                PtostartDate = input.AccrualStart,
                SickDays = input.SickHours,
                Pto = input.PTOHours,
                BasePto = input.BasePTO,
                CurrentLocation = input.CurrLocation,
                Ss = input.SS,
                LastReviewDate = input.LastReview,
                ReviewIncrement = input.ReviewIncrement,
                NextReviewDate = input.NextReview,
                TimeZone = input.TimeZone,
                SystemTime = Convert.ToInt16(input.CurrentTime),
                Ptoaccrues = Convert.ToInt16(input.PTOAccrues),
                BillableTime = Convert.ToInt16(input.BillableTime),
                UseDayRate = Convert.ToInt16(input.DayRate),
                PaidLunch = Convert.ToInt16(input.PaidLunch),
                HolidayPay = Convert.ToInt16(input.PaidHolidays),
                Dlnumber = input.DriverLicense,
                Dlclass = input.LicenseClass,
                CurrentTimeZoneOffset = input.TimeZoneOffset,
                TimeClockHourOffset = input.TCHourOffset,
                TimeZoneValue = input.TimeZoneValue,
                InventoryLocationId = input.PayrollCode,
                EmployeeNumber = input.EmployeeNumber,
                Ethnicity = input.Ethnicity,
                InsuranceStartDate = input.InsuranceStart,
                IsPoolPay = Convert.ToInt16(input.IsPoolPay),
                CrewLeader = Convert.ToInt16(input.CrewLeader),
                IsPieceRatePay = Convert.ToInt16(input.IsPieceRatePay),
                IsBudgetPay = Convert.ToInt16(input.IsBudgetPay),
                VacationRetention = input.VacationRetention,
                GasAllowance = input.GasAllowance,
                PerPieceScheduleId = input.PerPieceScheduleId == null ? (int?)null : input.PerPieceScheduleId,
                PotPercentage = input.PotPercentage,
                PerPoolScheduleId = input.PerPoolScheduleId == null ? (int?)null : input.PerPoolScheduleId,


            };

            // Values that read as 0 from a null column, such as OvertimeType, CurrentLocation or
            // InventoryLocationId, are saved as 0, so a read-then-save round trip replaces those
            // nulls with 0.
            return returnValue;
        }
    }
}
