/*
 * Holds one user's settings as a flat set of auto-properties, with no methods and no mapping
 * attributes. Anything that fills or reads it by name must match these exact spellings and types.
 * Most on/off-looking values are short or short? rather than bool, so callers compare numbers.
 * Nullable value types keep an unset value apart from zero. Several strings are declared
 * non-nullable yet have no initializer, so they still start as null.
 */
using System;

namespace jalvoTec.Models
{
    public class InitUserSettingsV7
    {
        /// <summary>
        /// Userid uses a lowercase "id", and C# names are case-sensitive, so any name-based mapping
        /// has to use this exact casing.
        /// </summary>
        public int Userid {  get; set; }

        /// <summary>
        /// FullName is non-nullable but has no initializer, so a new instance holds null until it
        /// is assigned.
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Scheduleispublic is a plain short, so an unset value reads as 0 rather than null.
        /// </summary>
        public short Scheduleispublic { get; set; }

        public string? CellularPhone {  get; set; }

        public string? Carrier { get; set; }

        /// <summary>
        /// Accessgrantedstart and Accessgrantedend are separately nullable, so either end of the
        /// window can be missing on its own.
        /// </summary>
        public DateTime? Accessgrantedstart { get; set; }

        public DateTime? Accessgrantedend { get; set; }

        public int? Crystallogocompanyid {  get; set; }

        public short? Useoutlookintegration { get; set; }

        public string? Emailaddress { get; set; }  

        public short? Useoutlookinbox { get; set; }  

        public short? Accountdisplay { get; set; }  

        public string DocumentSecurityLevel { get; set; }  

        /// <summary>
        /// ActionItemsDaysInAdvance and the other DaysInAdvance counts are ints that default to 0.
        /// </summary>
        public int ActionItemsDaysInAdvance { get; set; }  

        public short? Showprojectopenleads { get; set; }  

        /// <summary>
        /// MessageDaysInAdvance, MessagesDaysInAdvance and MessagesDaysInAdvance2 are three
        /// separate values, so a one-letter slip in a name reads the wrong one.
        /// </summary>
        public int MessageDaysInAdvance { get; set; }

        public int FollowUpDaysInAdvance { get; set; }

        public int MessagesDaysInAdvance { get; set; }

        public int MessagesDaysInAdvance2 { get; set; }

        public string? Mainphone { get; set; }

        public string? OutlookItemsLoad { get; set; }

        /// <summary>
        /// Qbremote and ShowManaged are the only bool properties in this class, and the other
        /// switch-like settings are shorts.
        /// </summary>
        public bool Qbremote { get; set; }

        public int Fiscalmonthnumber { get; set; }

        /// <summary>
        /// The null! initializer only silences the nullable warning, so the property still starts
        /// as null.
        /// </summary>
        public string Fiscalmonthstart { get; set; } = null!;

        public double? Defaultprofit { get; set; }

        public double? Defaultcustomerdiscount { get; set; }

        public int? Defaultshiptocompany { get; set; }  

        public short? Shipdirecttocustomer { get; set; }  

        public string? Defaultpricing { get; set; }  

        public short? Autoassignjobnumber { get; set; }  

        public short? Pojobnumber { get; set; }  

        public short? Usequickbooks { get; set; }  

        public string? MelbeRelId { get; set; }

        public short? Istellevancustomer { get; set; }

        public short? Useprojectasjob { get; set; }

        public short? Jobasinvoice { get; set; }

        public short? Saasinvoice { get; set; }

        public short? Stasinvoice { get; set; }

        /// <summary>
        /// UseLeadApproval and the two Infolinx flags are non-nullable shorts, so unlike the short?
        /// settings around them they cannot express an unset state.
        /// </summary>
        public short UseLeadApproval { get; set; }

        public short InfolinxOnProjectCreate { get; set; }

        public short InfolinxOnProjectBook { get; set; }

        public string? InfolinxDelimiter { get; set; }

        public string? InfolinxFolderPath { get; set; }

        public double? Defaultmarkup { get; set; }

        public short NoLumpSum { get; set; }

        /// <summary>
        /// Currencyconversionfactor is decimal?, unlike the double? pricing values such as
        /// Defaultprofit and Defaultmarkup, and C# will not mix decimal and double in arithmetic
        /// without an explicit cast.
        /// </summary>
        public decimal? Currencyconversionfactor { get; set; }  

        public string? Inventorymethod { get; set; }  

        public double? Freightpercentage { get; set; }  

        public string? UserName { get; set; }  

        public string? Password { get; set; }  

        public short UseIndividualCommission { get; set; }

        public short PaySalesPrice { get; set; }

        /// <summary>
        /// ActualCostHr and ActualCostHrNew are independent decimals, and nothing here keeps them
        /// in step.
        /// </summary>
        public decimal ActualCostHr { get; set; }

        public short ChangePassword { get; set; }

        /// <summary>
        /// Lastpasswordchange is nullable, so having no recorded change stays distinct from any
        /// actual date.
        /// </summary>
        public DateTime? Lastpasswordchange { get; set; }

        public short Explorerbarposition { get; set; }

        public short? Installcalendarview { get; set; }

        public short? Servicecalendarview { get; set; }

        public int? QbfileCount { get; set; }  

        public int? SupervisorCount { get; set; }  

        public bool ShowManaged { get; set; }

        public int StartSearchAfter { get; set; }

        public int RightsProfileId { get; set; }

        public int? Taxpartid { get; set; }  

        public decimal ActualCostHrNew { get; set; }

        public short IntegrateOutlookEmail { get; set; }

        public short IntegrateOutlookCalendar { get; set; }

        public short IntegrateOutlookContacts { get; set; }

        /// <summary>
        /// ServerTimeZoneOffset is decimal, so a fractional offset such as 5.5 is held exactly.
        /// </summary>
        public decimal ServerTimeZoneOffset { get; set; }

        public string? Payrollweekstart { get; set; }

        /// <summary>
        /// DefaultTaxableTaxCode, DefaultNonTaxableTaxCode and DocumentSecurityLevel are
        /// non-nullable strings without initializers, so they also begin as null.
        /// </summary>
        public string DefaultTaxableTaxCode { get; set; }

        public string DefaultNonTaxableTaxCode { get; set; }

        public string? Projectmatrixpath { get; set; }

        public string? Projectmatrixversion { get; set; }

        public int? Sifimporttype { get; set; }

        public short? Showbompictures { get; set; }

        public short? Uselabor { get; set; }

        public string? Preferredmachinename { get; set; }

        public string? Pmsifpath { get; set; }

        public int? Mapstartinglocation { get; set; }

        /// <summary>
        /// DoNotExpand is an int, not a short or bool like the other switch-like settings.
        /// </summary>
        public int DoNotExpand { get; set; }

        public short? Alwaysshowquicksearch { get; set; }

        public string? Preferredquotetype { get; set; }

        public short? Taxoneachline { get; set; }

        public short? Showpartnum { get; set; }

        public short? Showdiscount { get; set; }

        public short? Showbasetotal { get; set; }  

        public short? Footerseparate { get; set; }

        public short? Showoptionnames { get; set; }

        public short? Showphasenames { get; set; }

        public short? Showphasetotals { get; set; }

        public short? Showbomnames { get; set; }

        public short? Showoptionitemtotal { get; set; }

        public string? Preferredterms { get; set; }

        public short PrintInstallers { get; set; }

        public short PrintSubcontractors { get; set; }

        public short PrintScopeOfWork { get; set; }

        public short PrintPunchList { get; set; }

        public short PrintMap { get; set; }

        public short PrintProjectName { get; set; }

        public short PrintOrderName { get; set; }

        public short PrintContacts { get; set; }

        public short AdjustMfgdisc { get; set; }

        public short AutoUpdatePocost { get; set; }

        public short Htmlswitch { get; set; }

        public short UseSalespersonInitials { get; set; }

        public short PreferPm { get; set; }

        public short AddToEnd { get; set; }

        public int? Invwarehouseid { get; set; }

        public short UseVoiceFeedback { get; set; }

        public string? DefaultGreeting { get; set; }

        public string GoogleKey { get; set; }

        public string? Gallerycode { get; set; }

        /// <summary>
        /// QuoteExpiresInDays is a plain short, so an unset value reads as 0 days.
        /// </summary>
        public short QuoteExpiresInDays { get; set; }

        public int? Gstcount { get; set; }  

        /// <summary>
        /// User1Name through User4Name, like GoogleKey, are non-nullable strings with no
        /// initializer and so begin as null.
        /// </summary>
        public string User1Name { get; set; }
        public string User2Name { get; set; }
        public string User3Name { get; set; }
        public string User4Name { get; set; }

        public short AutoUpdateInternalPartNumber { get; set; }
        public short RefreshWindowsAutomatically { get; set; }
        public short ShowManagedLeads { get; set; }

        public string? Hnilogin { get; set; }
        public string? Hnipass { get; set; }
        public string? Ixrelinlogin { get; set; }
        public string? Ixrelinpass { get; set; }
        public string? Hmiusername { get; set; }
        public string? Hmipass { get; set; }
        public string? Galtezatoolusername { get; set; }
        public string? Galtezatoolpass { get; set; }
        public short? Startdayplannerminimized { get; set; }
        public string? Zalvovexservicesusername { get; set; }
        public string? Zalvovexservicespassword { get; set; }
        public string? Chosentemplates { get; set; }
        public short? Alwaysrequestreturnreceipt { get; set; }
        /// <summary>
        /// PricingRequestsDaysInAdvance is a short, unlike the int day counts above, so it tops out
        /// at 32767.
        /// </summary>
        public short PricingRequestsDaysInAdvance { get; set; }
        public string? Rightsprofilename { get; set; }
        /// <summary>
        /// DefaultQuoteTemplateId and DefaultQuoteTemplate are two separate ints, each defaulting
        /// to 0, and nothing in this class ties one to the other.
        /// </summary>
        public int DefaultQuoteTemplateId { get; set; }
        public int? HwrthUsers { get; set; }
        public int? Hmiusers { get; set; }
        public int DefaultQuoteTemplate { get; set; }
        /// <summary>
        /// Passwordchangedays is held as a string?, so it must be parsed before it can be used as a
        /// count.
        /// </summary>
        public string? Passwordchangedays { get; set; }
        public short? Passwordchangeforce { get; set; }
        public short? Usemfa { get; set; }
        public string? Mfatypes { get; set; }
        public string? Mfasecret { get; set; }

    }
}
