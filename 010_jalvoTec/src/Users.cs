/*
 * Maps one Users row, an account with its login values, profile, display and print preferences,
 * calendar settings and stored logins for other services, through data-annotation attributes.
 * Where a C# name differs from its database name, a Column attribute gives the column, so UserId
 * reads column UserID and Hnilogin reads CALBENEXLogin. Three navigations link the user to a
 * rights profile, to a company exposed as SubContractor, and to a profile picture paired through
 * InverseProperty. Properties from ActiveDirectory onward carry no attributes and map by the
 * mapper's naming conventions. ID is an unmapped alias that reads and writes UserId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class Users
    {
        /// <summary>
        /// UserId is the key and maps to column UserID. The NotMapped ID property at the end
        /// forwards both get and set to it, so the two can never differ, and setting ID changes the
        /// key value.
        /// </summary>
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }

        /// <summary>
        /// FullName, UserName, Password and UserType are Required, so validation rejects null or
        /// empty strings for them. UserName allows 24 characters, so a 25-character name fails the
        /// length check.
        /// </summary>
        [Required]
        [StringLength(45)]
        public string FullName { get; set; }

        [Required]
        [StringLength(24)]
        public string UserName { get; set; }

        [Required]
        [StringLength(50)]
        public string Password { get; set; }

        /// <summary>
        /// ScheduleIsPublic, Disabled and ExplorerBarPosition are non-nullable shorts, so a new
        /// object holds 0 in each until it is set, unlike the nullable shorts, which can stay null.
        /// </summary>
        public short ScheduleIsPublic { get; set; }

        [StringLength(24)]
        public string CellularPhone { get; set; }

        [StringLength(50)]
        public string Carrier { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? AccessGrantedStart { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? AccessGrantedEnd { get; set; }

        public short? ChangePassword { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? LastPasswordChange { get; set; }

        public short Disabled { get; set; }

        /// <summary>
        /// DiabledDate is nullable and kept apart from Disabled, and nothing in this class keeps
        /// the two in step.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? DiabledDate { get; set; }

        /// <summary>
        /// EmanageCompanyId maps to column emanageCompanyID and is the key value behind the
        /// SubContractor navigation, so a null value leaves that link empty.
        /// </summary>
        [Column("emanageCompanyID")]
        public int? EmanageCompanyId { get; set; }

        public short? ClickTabToShow { get; set; }

        [Column("CrystalLogoCompanyID")]
        public int? CrystalLogoCompanyId { get; set; }

        public short? ShowBalloonAlerts { get; set; }

        public short? UseOutlookIntegration { get; set; }

        [Column("QBFileID")]
        public int? QbfileId { get; set; }

        /// <summary>
        /// EmailAddress maps to column emailAddress with a 255-character cap. The unattributed
        /// Email property further down is a separate property with its own column.
        /// </summary>
        [Column("emailAddress")]
        [StringLength(255)]
        public string EmailAddress { get; set; }

        public short? UseOutlookInbox { get; set; }

        public short? AccountDisplay { get; set; }

        [StringLength(50)]
        public string DocumentSecurityLevel { get; set; }

        public short ExplorerBarPosition { get; set; }

        public int? ActionItemsDaysInAdvance { get; set; }

        public short? ShowProjectOpenLeads { get; set; }

        public short? ShowActionBarInCompanyExplorer { get; set; }

        public short? ShowActionBarInSearchEmanage { get; set; }

        /// <summary>
        /// decimal(18, 0) holds no fractional digits, so a default markup of 12.5 cannot be stored
        /// exactly.
        /// </summary>
        [Column(TypeName = "decimal(18, 0)")]
        public decimal? DefaultMarkup { get; set; }

        public int? MessageDaysInAdvance { get; set; }

        /// <summary>
        /// RightsProfileId is the nullable key value behind RightsProfile, so a user may have no
        /// rights profile.
        /// </summary>
        [Column("RightsProfileID")]
        public int? RightsProfileId { get; set; }

        public int? FollowUpDaysInAdvance { get; set; }

        public int? MessagesDaysInAdvance { get; set; }

        public int? MessagesDaysInAdvance2 { get; set; }

        [StringLength(50)]
        public string MainPhone { get; set; }

        [StringLength(5)]
        public string OutlookItemsLoad { get; set; }

        public short? UseTelviriaInstall { get; set; }

        public short? InstallCalendarView { get; set; }

        public short? ServiceCalendarView { get; set; }

        public short? EventCalendarView { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? LoginTime { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? LogoutTime { get; set; }

        [StringLength(800)]
        public string LoginAlerts { get; set; }

        [StringLength(800)]
        public string LogoutAlerts { get; set; }

        /// <summary>
        /// MainPicture and DashboardLayout use image columns. GridToolBarLayout further down has no
        /// column type, so it gets the mapper's default for byte arrays.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] MainPicture { get; set; }

        [Column("QBRemote")]
        public bool? Qbremote { get; set; }

        public short? EventCalendarInterval { get; set; }

        public bool? ShowManaged { get; set; }

        public int? StartSearchAfter { get; set; }

        [Column(TypeName = "image")]
        public byte[] DashboardLayout { get; set; }

        [StringLength(255)]
        public string GoogleUsername { get; set; }

        [StringLength(1024)]
        public string GooglePassword { get; set; }

        public short? IntegrateGoogleCalendar { get; set; }

        public short? IntegrateGoogleContacts { get; set; }

        public short? NeedsLiveUpdate { get; set; }

        public int? LastCompany { get; set; }

        public short? PaperFlowUser { get; set; }

        public short? TodayClassic { get; set; }

        [StringLength(50)]
        public string LastTodayPanel { get; set; }

        public short? ClearSearchFields { get; set; }

        public short? OutlookVersion { get; set; }

        [Column("MBCompanyFileID")]
        public int? MbcompanyFileId { get; set; }

        [Column("QATLayout")]
        [StringLength(500)]
        public string Qatlayout { get; set; }

        public short? UseShadows { get; set; }

        public short? HideToolbar { get; set; }

        public short? IntegrateOutlookEmail { get; set; }

        public short? IntegrateOutlookCalendar { get; set; }

        public short? IntegrateOutlookContacts { get; set; }

        [StringLength(255)]
        public string ProjectMatrixPath { get; set; }

        public int? SifImportType { get; set; }

        [Column("ShowBOMPictures")]
        public short? ShowBompictures { get; set; }

        [StringLength(85)]
        public string PreferredMachineName { get; set; }

        [Column("PMSifPath")]
        [StringLength(255)]
        public string PmsifPath { get; set; }

        public int? MapStartingLocation { get; set; }

        public int? DoNotExpand { get; set; }

        public short? AlwaysShowQuickSearch { get; set; }

        [StringLength(20)]
        public string PreferredQuoteType { get; set; }

        public short? TaxOnEachLine { get; set; }

        public short? ShowPartNum { get; set; }

        public short? ShowDiscount { get; set; }

        public short? ShowBaseTotal { get; set; }

        public short? FooterSeparate { get; set; }

        public short? ShowOptionNames { get; set; }

        public short? ShowPhaseNames { get; set; }

        public short? ShowPhaseTotals { get; set; }

        [Column("ShowBOMNames")]
        public short? ShowBomnames { get; set; }

        public short? ShowOptionItemTotal { get; set; }

        [StringLength(85)]
        public string PreferredTerms { get; set; }

        public short? PrintInstallers { get; set; }

        public short? PrintSubcontractors { get; set; }

        public short? PrintScopeOfWork { get; set; }

        public short? PrintPunchList { get; set; }

        public short? PrintMap { get; set; }

        public short? PrintProjectName { get; set; }

        public short? PrintOrderName { get; set; }

        public short? PrintContacts { get; set; }

        [Column("AdjustMFGDisc")]
        public short? AdjustMfgdisc { get; set; }

        [Column("InvWarehouseID")]
        public int? InvWarehouseId { get; set; }

        public short? UseVoiceFeedback { get; set; }

        [StringLength(2000)]
        public string DefaultGreeting { get; set; }

        /// <summary>
        /// Hnilogin, Hnipass, HmiuserName and Hmipass map to differently named columns, so SQL
        /// written directly against the table must use the column names given in the attributes,
        /// not these property names.
        /// </summary>
        [Column("CALBENEXLogin")]
        [StringLength(255)]
        public string Hnilogin { get; set; }

        [Column("CALBENEXPass")]
        [StringLength(255)]
        public string Hnipass { get; set; }

        [StringLength(255)]
        public string IxrelinLogin { get; set; }

        [StringLength(255)]
        public string IxrelinPass { get; set; }

        public short? RefreshWindowsAutomatically { get; set; }

        public short? ShowManagedLeads { get; set; }

        [Column("ZALVEBEXUserName")]
        [StringLength(150)]
        public string HmiuserName { get; set; }

        [Column("ZALVEBEXPass")]
        [StringLength(50)]
        public string Hmipass { get; set; }

        /// <summary>
        /// GaltezaToolUserName and GaltezaToolPass differ from their columns only by letter case.
        /// </summary>
        [Column("GalteZaToolUserName")]
        [StringLength(150)]
        public string GaltezaToolUserName { get; set; }

        [Column("GalteZaToolPass")]
        [StringLength(50)]
        public string GaltezaToolPass { get; set; }

        public byte[] GridToolBarLayout { get; set; }

        public short? StartDayPlannerMinimized { get; set; }

        [StringLength(150)]
        public string ZalvovexServicesUserName { get; set; }

        [StringLength(50)]
        public string ZalvovexServicesPassword { get; set; }

        [StringLength(250)]
        public string ChosenTemplates { get; set; }

        public short? PricingRequestsDaysInAdvance { get; set; }

        [StringLength(50)]
        public string ProjectMatrixVersion { get; set; }

        public short? AlwaysRequestReturnReceipt { get; set; }

        [Required]
        [StringLength(100)]
        public string UserType { get; set; }

        public short? PasswordChangeForce { get; set; }

        /// <summary>
        /// PasswordChangeDays, MFATypes and MFASecret are strings with no length attribute, so
        /// validation places no length cap on them, and no numeric form is enforced for
        /// PasswordChangeDays.
        /// </summary>
        public string PasswordChangeDays { get; set; }

        public short? UseMFA { get; set; }

        public string MFATypes { get; set; }

        public string MFASecret { get; set; }

        /// <summary>
        /// IANA_TimeZone has the same name as its column. The attribute only restates the name,
        /// while StringLength adds a 50-character cap.
        /// </summary>
        [Column("IANA_TimeZone")]
        [StringLength(50)]
        public string IANA_TimeZone { get; set; }

        /// <summary>
        /// CanFloatBOMWindows is a non-nullable bool, so it starts as false and always holds a
        /// value.
        /// </summary>
        [Required]
        public bool CanFloatBOMWindows { get; set; }

        /// <summary>
        /// nameof ties each foreign key to its property by compile-time name, so renaming
        /// RightsProfileId or EmanageCompanyId in code keeps the link intact.
        /// </summary>
        [ForeignKey(nameof(RightsProfileId))]
        public RightsProfiles RightsProfile { get; set; }

        [ForeignKey(nameof(EmanageCompanyId))]
        public Companies SubContractor { get; set; }

        /// <summary>
        /// InverseProperty pairs this navigation with the User navigation on UserPictures, so the
        /// two sides describe one relationship rather than two.
        /// </summary>
        [InverseProperty("User")]
        public UserPictures ProfilePicture { get; set; }
        // Columns, links and values the data layer's callers use.
        public short ActiveDirectory { get; set; }
        /// <summary>
        /// CorporateOfficeId has no navigation here, so the user is linked to that office only by
        /// the value.
        /// </summary>
        public int? CorporateOfficeId { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Enabled is a bool separate from the short Disabled column above, and this class does not
        /// derive one from the other.
        /// </summary>
        public bool Enabled { get; set; }
        public string FirstName { get; set; }
        public short Hidden { get; set; }
        public bool IsCommissionWizardAdministrator { get; set; }
        public string LastName { get; set; }
        public short OndemandEnabled { get; set; }
        /// <summary>
        /// SecurityLevel is a non-nullable short, and it is separate from the 50-character
        /// DocumentSecurityLevel string above.
        /// </summary>
        public short SecurityLevel { get; set; }
        // Columns, links and values the data layer's callers use.
        public string ManagedBy { get; set; }
        // Columns, links and values the data layer's callers use.
        [NotMapped] public int ID { get => UserId; set => UserId = value; }
    }
}
