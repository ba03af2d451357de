/*
 * Represents an application user with profile, settings, service credentials, MFA and rights, and
 * maps it to and from the stored Users record. Reading goes through ConvertBaseProperties(Users)
 * or ConvertBasePropertiesFull. These two copy overlapping but not identical field sets, and both
 * build an MFA object from the phone numbers and email. Writing goes through
 * ConvertBaseProperties(EMUser), which fills a smaller set. The rights checks rely on
 * GrantedUserRights or GrantedUserRightsByID, which none of the converters fill, so they answer
 * false until the caller sets them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMUser : EMObject
    {
        [Display(Name="Full Name")]public string FullName { get; set; }
        public string UserName { get; set; }
        public bool Enabled { get; set; }
        public string EmailAddress { get; set; }
        public string MainPhone { get; set; }
        public string ProjectMatrixVersion { get; set; }
        public string ZalvovexLynxUserName { get; set; }
        public string ZalvovexLynxPassword { get; set; }
        public bool AlwaysRequestReturnReceipt { get; set; }
        public string CellularPhone { get; set; }
        public string UserType { get; set; }
        /// <summary>
        /// Nullable, but both readers turn a missing value into 0.
        /// </summary>
        public short? PasswordChangeForce { get; set; }
        public short? LoggedInStatus { get; set; }
        /// <summary>
        /// Copied to and from the record's ScheduleIsPublic.
        /// </summary>
        public short ShowOnEvents { get; set; }
        public DateTime? AccessGrantedStart { get; set; }
        public DateTime? AccessGrantedEnd { get; set; }
        public string TimeZone { get; set; }
        public string MobileCarrier { get; set; }
        public string DocumentSecurityLevel { get; set; }
        public string PasswordChangeDays { get; set; }
        public string CALBENEXUser { get; set; }
        public string CALBENEXPass { get; set; }
        public string MillerKnollUser { get; set; }
        public string MillerKnollPass { get; set; }
        public string MillerKnollQuoteUser { get; set; }
        public string MillerKnollQuotePass { get; set; }
        public string IxrelinUser { get; set; }
        public string IxrelinPass { get; set; }

        //MFA Users
        public EMMFA MFA { get; set; }

        ///The user's password. ANYTHING set here is IGNORED when converting back to the database record
        public string Password { get; set; }
        /// <summary>
        /// Set by ConvertBaseProperties(Users) when the record's flag is nonzero, while
        /// ConvertBasePropertiesFull leaves it false.
        /// </summary>
        public bool ChangePassword { get; set; }
        public DateTime? LastPasswordChange { get; set; }

        /// <summary>
        /// Read from the record's CrystalLogoCompanyId by both readers but not written back.
        /// </summary>
        public int? ReportLogoID { get; set; }
        /// <summary>The salesperson the user is (as pending implementation items name their SalespersonId); no stored
        /// column holds it, so it is null unless the program sets it.</summary>
        public int? SalesRepID { get; set; }
        /// <summary>
        /// Defaults to 7 when the record has no value, but only in ConvertBaseProperties(Users),
        /// while the full reader leaves it 0.
        /// </summary>
        public int FollowUpDaysInAdvance { get; set; }
        public string CynclySpecifierPath { get; set; }
        public bool DayPlannerState { get; set; }
        public bool AdjustMFGDiscount { get; set; }
        public bool CanFloatBOMWindows { get; set; }
        public bool ShowBOMPictures { get; set; }
        public bool ShowProjectLeads { get; set; }
        public bool ShowManagedLeads { get; set; }
        public bool DoNotExpandQuotes { get; set; }

        public EMRightProfile RightsProfile { get; set; }
        public EMCompany Subcontractor { get; set; }
        /// <summary>
        /// None of the converters here fill the division arrays or DefaultDivision, so they stay
        /// null until the caller sets them, and Attribute1088 is null with them.
        /// </summary>
        public EMCorporateDivision[] CorporateDivisions { get; set; }
        public EMCorporateDivisionUserSettings[] CorporateDivisionUserSettings { get; set; }
        public EMCorporateDivision DefaultDivision { get; set; }
        // The dealer name the delivery-group notices give for this user: the default division's name.
        public string Attribute1088 => DefaultDivision?.Name;
        public EMUserPicture ProfilePicture{ get; set; }

        /// <summary>
        /// Keyed by right ID and used by CheckRight(int). These converters do not fill it.
        /// </summary>
        public Dictionary<int, string> GrantedUserRightsByID { get; set; }
        /// <summary>
        /// Names of granted rights, used by CheckRight(string).
        /// </summary>
        public HashSet<string> GrantedUserRights { get; set; }

        public EMUser() { }

        /// <summary>
        /// Returns null for a null record. FullName must be non-null, since it is trimmed without a
        /// null check, while email and document security level are trimmed only when present.
        /// Unlike the full reader, this one copies the password and password-change fields,
        /// follow-up days and the do-not-expand flag.
        /// </summary>
        public static EMUser ConvertBaseProperties(Users input)
        {
            if (input == null) { return null; }
            EMUser converted = new EMUser();

            converted.ID = input.UserId;
            converted.FullName = input.FullName.Trim();
            converted.UserName = input.UserName;
            converted.Password = input.Password;
            // The record stores a disabled flag, so 0 means enabled and any other value means
            // disabled.
            converted.Enabled = input.Disabled == 0;
            converted.EmailAddress = input.EmailAddress?.Trim();
            converted.MainPhone = input.MainPhone;
            converted.ProjectMatrixVersion = input.ProjectMatrixVersion;
            // Nullable short flags map to true only when exactly 1. Null counts as 0, so for
            // example null and 2 both give false.
            converted.AlwaysRequestReturnReceipt = (input.AlwaysRequestReturnReceipt ?? 0) == 1;
            converted.CellularPhone = input.CellularPhone;
            converted.UserType = input.UserType;
            converted.ReportLogoID = input.CrystalLogoCompanyId;
            converted.PasswordChangeForce = input.PasswordChangeForce ?? 0;
            converted.ShowOnEvents = input.ScheduleIsPublic;
            converted.AccessGrantedStart = input.AccessGrantedStart;
            converted.AccessGrantedEnd = input.AccessGrantedEnd;
            converted.TimeZone = input.IANA_TimeZone;
            converted.MobileCarrier = input.Carrier;
            converted.DocumentSecurityLevel = input.DocumentSecurityLevel?.Trim();
            converted.PasswordChangeDays = input.PasswordChangeDays;
            // Here any nonzero value means true, unlike the exactly-1 flags around it.
            converted.ChangePassword = input.ChangePassword != 0;
            converted.LastPasswordChange = input.LastPasswordChange;
            converted.FollowUpDaysInAdvance = input.FollowUpDaysInAdvance ?? 7;
            converted.AdjustMFGDiscount = (input.AdjustMfgdisc ?? 0) == 1;
            converted.CanFloatBOMWindows = input.CanFloatBOMWindows;
            converted.ShowProjectLeads = (input.ShowProjectOpenLeads ?? 0) == 1;
            converted.ShowManagedLeads = (input.ShowManagedLeads ?? 0) == 1;
            converted.DoNotExpandQuotes = (input.DoNotExpand ?? 0) == 1;
            converted.CALBENEXUser = input.Hnilogin;
            converted.CALBENEXPass = input.Hnipass;
            converted.IxrelinUser = input.IxrelinLogin;
            converted.IxrelinPass = input.IxrelinPass;
            converted.MillerKnollUser = input.HmiuserName;
            converted.MillerKnollPass = input.Hmipass;
            converted.MillerKnollQuoteUser = input.GaltezaToolUserName;
            converted.MillerKnollQuotePass = input.GaltezaToolPass;
            converted.ZalvovexLynxUserName = input.ZalvovexServicesUserName;
            converted.ZalvovexLynxPassword = input.ZalvovexServicesPassword;
            converted.DayPlannerState = (input.StartDayPlannerMinimized ?? 0) == 1;
            converted.ShowBOMPictures = (input.ShowBompictures ?? 0) == 1;

            // Child objects are converted only when the record has them, and otherwise they stay
            // null.
            if (input.RightsProfile != null)    { converted.RightsProfile = EMRightProfile.ConvertBaseProperties(input.RightsProfile); }
            if (input.SubContractor != null)    { converted.Subcontractor = EMCompany.ConvertBaseProperties(input.SubContractor); }
            if (input.ProfilePicture != null)   { converted.ProfilePicture = EMUserPicture.ConvertBaseProperties(input.ProfilePicture); }

            string MFAVerificationString = string.Empty;
            // MFA verification uses the cell phone first and falls back to the main phone;
            // ConvertBasePropertiesFull uses the same order.
            if (!string.IsNullOrEmpty(Convert.ToString(converted.CellularPhone))) { MFAVerificationString = Convert.ToString(converted.CellularPhone); }
            else if (!string.IsNullOrEmpty(Convert.ToString(converted.MainPhone))) { MFAVerificationString = Convert.ToString(converted.MainPhone); }
            else { MFAVerificationString = ""; }

            // The MFA settings come from the record, while the phone and email come from the
            // values already converted above, so the trimmed email is the one passed.
            converted.MFA = new EMMFA(Convert.ToBoolean(input.UseMFA), 
                                        Convert.ToString(input.MFASecret), 
                                        Convert.ToString(input.MFATypes), 
                                        MFAVerificationString,
                                        Convert.ToString(converted.EmailAddress));
            return converted;
        }

        /// <summary>
        /// Returns null for a null user. Only the fields assigned below are written. The password,
        /// password-change fields, follow-up days, logo, lead and quote display flags, day planner
        /// state, discount flag, the other service credentials, MFA settings, subcontractor and
        /// picture are left as the new record's defaults.
        /// </summary>
        public static Users ConvertBaseProperties(EMUser input)
        {
            if (input == null) { return null; }
            Users converted = new Users();

            converted.UserId = input.ID;
            converted.FullName = input.FullName;
            converted.UserName = input.UserName;
            // Enabled true writes 0 and false writes 1, mirroring the read side.
            converted.Disabled = (short)(input.Enabled ? 0 : 1);
            converted.EmailAddress = input.EmailAddress;
            converted.MainPhone = input.MainPhone;
            converted.ProjectMatrixVersion = input.ProjectMatrixVersion;
            converted.ZalvovexServicesUserName = input.ZalvovexLynxUserName;
            converted.ZalvovexServicesPassword = input.ZalvovexLynxPassword;
            // Booleans go back as 1 or 0, so a stored null becomes 0 after a round trip.
            converted.AlwaysRequestReturnReceipt = (short?)(input.AlwaysRequestReturnReceipt ? 1 : 0);
            converted.CellularPhone = input.CellularPhone;
            converted.UserType = input.UserType;
            converted.PasswordChangeForce = input.PasswordChangeForce;
            converted.ScheduleIsPublic = input.ShowOnEvents;
            converted.AccessGrantedEnd = input.AccessGrantedEnd;
            converted.IANA_TimeZone = input.TimeZone;
            converted.AccessGrantedStart = input.AccessGrantedStart;
            converted.Carrier = input.MobileCarrier;
            converted.DocumentSecurityLevel = input.DocumentSecurityLevel;
            converted.PasswordChangeDays = input.PasswordChangeDays;
            converted.CanFloatBOMWindows = input.CanFloatBOMWindows;
            converted.ShowBompictures = (short?)(input.ShowBOMPictures ? 1 : 0);

            // The rights profile is the only child object written back.
            if (input.RightsProfile != null) { converted.RightsProfile = EMRightProfile.ConvertBaseProperties(input.RightsProfile); }
            return converted;
        }
        /// <summary>
        /// Returns null for a null record and, like the other reader, needs a non-null FullName. It
        /// copies the email and document security level untrimmed. It does not set the password,
        /// ChangePassword, LastPasswordChange, FollowUpDaysInAdvance or DoNotExpandQuotes, so these
        /// keep their defaults. It does read the lead display flags, the logo and all credential
        /// pairs.
        /// </summary>
        public static EMUser ConvertBasePropertiesFull(Users input)
        {
            if (input == null) { return null; }
            EMUser converted = new EMUser();

            converted.ID = input.UserId;
            converted.FullName = input.FullName.Trim();
            converted.UserName = input.UserName;
            converted.Enabled = input.Disabled == 0;
            converted.EmailAddress = input.EmailAddress;
            converted.MainPhone = input.MainPhone;
            converted.ProjectMatrixVersion = input.ProjectMatrixVersion;
            converted.ZalvovexLynxUserName = input.ZalvovexServicesUserName;
            converted.ZalvovexLynxPassword = input.ZalvovexServicesPassword;
            converted.AlwaysRequestReturnReceipt = (input.AlwaysRequestReturnReceipt ?? 0) == 1;
            converted.CellularPhone = input.CellularPhone;
            converted.UserType = input.UserType;
            converted.PasswordChangeForce = input.PasswordChangeForce ?? 0;
            converted.ShowOnEvents = input.ScheduleIsPublic;
            converted.AccessGrantedStart = input.AccessGrantedStart;
            converted.AccessGrantedEnd = input.AccessGrantedEnd;
            converted.TimeZone = input.IANA_TimeZone;
            converted.MobileCarrier = input.Carrier;
            converted.DocumentSecurityLevel = input.DocumentSecurityLevel;
            converted.PasswordChangeDays = input.PasswordChangeDays;
            converted.IxrelinUser = input.IxrelinLogin;
            converted.IxrelinPass = input.IxrelinPass;
            converted.MillerKnollUser = input.HmiuserName;
            converted.MillerKnollPass = input.Hmipass;
            converted.MillerKnollQuoteUser = input.GaltezaToolUserName;
            converted.MillerKnollQuotePass = input.GaltezaToolPass;
            converted.CALBENEXUser = input.Hnilogin;
            converted.CALBENEXPass = input.Hnipass;
            converted.DayPlannerState = (input.StartDayPlannerMinimized ?? 0) == 1;
            converted.AdjustMFGDiscount = (input.AdjustMfgdisc ?? 0) == 1;
            converted.CanFloatBOMWindows = input.CanFloatBOMWindows;
            converted.ShowBOMPictures = (input.ShowBompictures ?? 0) == 1;
            converted.ShowProjectLeads = (input.ShowProjectOpenLeads ?? 0) == 1;
            converted.ShowManagedLeads = (input.ShowManagedLeads ?? 0) == 1;
            converted.ReportLogoID = input.CrystalLogoCompanyId;

            string MFAVerificationString = string.Empty;
            // Cell phone is preferred here and the main phone is the fallback.
            if (!string.IsNullOrEmpty(Convert.ToString(converted.CellularPhone))) { MFAVerificationString = Convert.ToString(converted.CellularPhone); }
            else if (!string.IsNullOrEmpty(Convert.ToString(converted.MainPhone)))     { MFAVerificationString = Convert.ToString(converted.MainPhone); }
            else { MFAVerificationString = ""; }

            // Built before the child objects, and here from the untrimmed email.
            converted.MFA = new EMMFA(Convert.ToBoolean(input.UseMFA),Convert.ToString(input.MFASecret),Convert.ToString(input.MFATypes), MFAVerificationString, Convert.ToString(converted.EmailAddress));
            if (input.RightsProfile != null)    { converted.RightsProfile = EMRightProfile.ConvertBaseProperties(input.RightsProfile); }
            if (input.SubContractor != null)    { converted.Subcontractor = EMCompany.ConvertBaseProperties(input.SubContractor); }
            if (input.ProfilePicture != null)   { converted.ProfilePicture = EMUserPicture.ConvertBaseProperties(input.ProfilePicture); }

            return converted;
        }

        /// <summary>
        /// False for a null, empty or whitespace name, or when GrantedUserRights is null. Otherwise
        /// it is true only if the set contains the name under the set's comparer.
        /// </summary>
        public bool CheckRight(string right) { return !string.IsNullOrWhiteSpace(right) && GrantedUserRights?.Contains(right) == true; }
        /// <summary>
        /// False when the dictionary is unassigned. Otherwise it is true if the ID is a key,
        /// whatever its text value.
        /// </summary>
        public bool CheckRight(int rightId) { return GrantedUserRightsByID != null && GrantedUserRightsByID.ContainsKey(rightId); }

        /// <summary>
        /// Returns FullName as it stands, which is the trimmed name when either reader built the
        /// user.
        /// </summary>
        public override string ToString()
        {
            return FullName;
        }
        // Values the data layer's callers use.
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public short OnDemandEnabled { get; set; }
    }
}
