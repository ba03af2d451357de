/*
 * Holds the program-wide settings: one table row of columns, plus three values marked [NotMapped]
 * that are not columns. The static Instance starts as a freshly constructed object. Until
 * something assigns it, every nullable column reads null, every plain number reads zero, and
 * FiscalMonthStart is null despite its type. Only the three [NotMapped] values carry initial text.
 * Instance has a public setter, so assigning a new object changes what every later reader of
 * Instance sees. Code that kept the old reference keeps the old values.
 */
using System;

namespace jalvoTec
{
    public class GlobalSettings
    {
        /// <summary>
        /// The null! initializer only silences the nullable-reference warning. On a new object this
        /// string is still null until the data layer fills it.
        /// </summary>
        public string FiscalMonthStart { get; set; } = null!;
        /// <summary>
        /// This is a plain int, so an unloaded instance reads 0 here rather than null.
        /// </summary>
        public int FiscalMonthNumber { get; set; }
        public int? TellevanAcnumber { get; set; }
        public double? DefaultProfit { get; set; }
        public double? DefaultCustomerDiscount { get; set; }
        public string? DefaultShipToCompanyText { get; set; }
        public int? DefaultShipToCompany { get; set; }
        public short? ShipDirectToCustomer { get; set; }
        public string? DefaultPricing { get; set; }
        public string? CustomerId { get; set; }
        public int? MyCompanyId { get; set; }
        public string? MyCompanyText { get; set; }
        public short? PojobNumber { get; set; }
        public short? SendToTellevan { get; set; }
        public short? AutoAssignJobNumber { get; set; }
        public short? UseActualCost { get; set; }
        public string? InstallNotes { get; set; }
        public short? IncludeLocation { get; set; }
        public string? User1Name { get; set; }
        public string? User2Name { get; set; }
        public string? User3Name { get; set; }
        public string? User4Name { get; set; }
        public short? UseQuickBooks { get; set; }
        public string? QuickBooksPath { get; set; }
        public string? MelbeRelId { get; set; }
        public short? IsTellevanCustomer { get; set; }
        public short? UseProjectAsJob { get; set; }
        public DateTime? DefaultImplementationStart { get; set; }
        public DateTime? DefaultImplementationEnd { get; set; }
        public string? DefaultImplementationColor { get; set; }
        public DateTime? DefaultServiceStart { get; set; }
        public DateTime? DefaultServiceEnd { get; set; }
        public string? DefaultServiceColor { get; set; }
        public short? JobAsInvoice { get; set; }
        public short? SaasInvoice { get; set; }
        public short? StasInvoice { get; set; }
        public string? PayrollWeekStart { get; set; }
        public short? UseLabor { get; set; }
        /// <summary>
        /// This flag and the next three are non-nullable, unlike most settings here. An unset
        /// instance yields 0 for them instead of null, so readers need no null check on these four.
        /// </summary>
        public short UseWebOrders { get; set; }
        public short UseMasterbuilderPayroll { get; set; }
        public short UseLeadApproval { get; set; }
        public int TimeClockDaysViewed { get; set; }
        public short? InfolinxOnProjectCreate { get; set; }
        public short? InfolinxOnProjectBook { get; set; }
        public string? InfolinxDelimiter { get; set; }
        public string? InfolinxFolderPath { get; set; }
        public DateTime? SafetyTrainingStart { get; set; }
        public int? PrimaryShipTo { get; set; }
        public string? Unlock { get; set; }
        public double? DefaultMarkup { get; set; }
        public short? UseIndividualCommission { get; set; }
        public short? PaySalesPrice { get; set; }
        public short? NoLumpSum { get; set; }
        public short? IgnoreSalesCredit { get; set; }
        public short? UseKerberinstall { get; set; }
        /// <summary>
        /// This is a decimal rather than a double like the percentages above, so stored factors
        /// keep their exact base-ten digits. A null means no factor is stored.
        /// </summary>
        public decimal? CurrencyConversionFactor { get; set; }
        public string? InventoryMethod { get; set; }
        public string? DoubleTimeCode { get; set; }
        public string? GasCode { get; set; }
        public string? VacationCode { get; set; }
        public double? FreightPercentage { get; set; }
        public int? CorporateDivisionId { get; set; }
        public short? UseBarcodeListener { get; set; }
        public int? TaxPartId { get; set; }
        public decimal? ServerTimeZoneOffset { get; set; }
        public short? TimeZoneValue { get; set; }
        public short? QbsalesTax { get; set; }
        public short? IpayForDriveTime { get; set; }
        public short? IpayForDriveTime2 { get; set; }
        public short? AutoUpdatePocost { get; set; }
        public short? Htmlswitch { get; set; }
        public short? UseSalespersonInitials { get; set; }
        public short? PreferPm { get; set; }
        public short? AddToEnd { get; set; }
        public string? GalleryCode { get; set; }
        public string? GoogleKey { get; set; }
        public short? QuotesExpireInDays { get; set; }
        public short? AutoUpdateInternalPartNum { get; set; }
        public short? CreateTimesheetsFromCalendar { get; set; }
        public int? DefaultLunchDuration { get; set; }
        public short? ShowStatementOnInvoices { get; set; }
        /// <summary>
        /// This is a plain bool, so it reads false until a value is loaded or assigned.
        /// </summary>
        public bool UseNewReports { get; set; }
        // Columns, links and values the data layer's callers use.
        // The settings the program runs with; the values below are not columns.
        public static GlobalSettings Instance { get; set; } = new GlobalSettings();
        /// <summary>
        /// [NotMapped] means loading the settings row never sets this value. It has no initializer,
        /// so it stays null on Instance until code assigns it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public string DefaultTermsOfSale { get; set; }
        /// <summary>
        /// It starts as an empty string rather than null, so it can be concatenated without a null
        /// check, and it stays empty until assigned.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public string CurrencySymbol { get; set; } = "";
        /// <summary>
        /// It starts as the ISO 4217 code "USD". Because it is not mapped, it keeps that value
        /// unless code assigns another.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public string ProposalsMoneyCurrency { get; set; } = "USD";
    }
}
