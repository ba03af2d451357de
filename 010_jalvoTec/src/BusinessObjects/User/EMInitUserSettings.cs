using System;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects.User
{
    /// <summary>
    /// An encapsulation of all configuration settings for an eManage user.
    /// </summary>
    public class EMInitUserSettings : EMObject
    {
        /// <summary>
        /// User's unique ID number.
        /// </summary>
        public int UserID { get; set; }

        /// <summary>
        /// The user's full name.
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// If True, the user's work schedule is visible to others how may view it.
        /// </summary>
        public bool ScheduleIsPublic { get; set; }

        /// <summary>
        /// User's cell phone number.
        /// </summary>
        public string CellularPhone { get; set; }

        /// <summary>
        /// User's cell phone service provider name.
        /// </summary>
        public string Carrier { get; set; }

        /// <summary>
        /// Date time value representing the day access to eManage is given to the user.
        /// </summary>
        public DateTime AccessGrantedStart { get; set; }

        /// <summary>
        /// Date value representing the day access to eManage is revoked for the user.
        /// </summary>
        public DateTime AccessGrantedEnd { get; set; }

        /// <summary>
        /// Specifies whether the user wants to use his/her company logo on email signatures.
        /// </summary>
        public bool CrystalLogoCompanyID { get; set; }

        /// <summary>
        /// Specifies if the user wants to use eManage's integration with Microsoft Outlook or not.
        /// </summary>
        public bool UseOutlookIntegration { get; set; }

        /// <summary>
        /// User's email address.
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// If True user is allowed to access the email inbox from within eManage.
        /// </summary>
        public bool UseOutlookInbox { get; set; }

        /// <summary>
        /// If True the user may manage vendor accounts.
        /// </summary>
        public bool AccountDisplay { get; set; }

        /// <summary>
        /// Represents the level of security for documents the user has access to.
        /// One of three values: "Low", "Medium", or "High".
        /// </summary>
        public string DocumentSecurityLevel { get; set; }

        /// <summary>
        /// Configures the number of days in advance of the current day in which item deadlines
        /// are shown in eManage. Item deadlines are displayed on Email, Day Planner, and New Item forms.
        /// </summary>
        public int ActionItemsDaysInAdvance { get; set; }

        /// <summary>
        /// Specifies if this user is allowed to manage projects which are in an "Open" status.
        /// </summary>
        public bool ShowProjectOpenLeads { get; set; }

        /// <summary>
        /// Deprecated. No longer maintained.
        /// </summary>
        public int MessageDaysInAdvance { get; set; }

        /// <summary>
        /// Deprecated. No longer maintained.
        /// </summary>
        public int FollowUpDaysInAdvance { get; set; }

        /// <summary>
        /// Deprecated. No longer maintained.
        /// </summary>
        public int MessagesDaysInAdvance { get; set; }

        /// <summary>
        /// Deprecated. No longer maintained.
        /// </summary>
        public int MessagesDaysInAdvance2 { get; set; }

        /// <summary>
        /// Primary telephone number of the user.
        /// </summary>
        public string MainPhone { get; set; }

        /// <summary>
        /// A two-character value. If '*', all messages are loaded from Outlook.  If '#' then on
        /// unread messages are loaded from Outlook.
        /// </summary>
        public string OutlookItemsLoad { get; set; }

        /// <summary>
        /// Specifies whether or not the user uses a version of QuickBooks installed 
        /// on another computer and a remote connection to link to that database file.
        /// </summary>
        public bool QBRemote { get; set; }

        /// <summary>
        /// Stores the interval at which the fiscal month began for the user.
        /// </summary>
        public int FiscalMonthNumber { get; set; }

        /// <summary>
        /// Stores the day of month the fiscal months started.
        /// </summary>
        public int FiscalMonthStart { get; set; }

        /// <summary>
        /// Default profit margin applied to projects when created.
        /// </summary>
        public decimal DefaultProfit { get; set; }

        /// <summary>
        /// Default customer discount applied to new projects.
        /// </summary>
        public decimal DefaultCustomerDiscount { get; set; }

        /// <summary>
        /// Default customer to set as the shipping customer for new projects.
        /// </summary>
        public int DefaultShipToCompany { get; set; }

        /// <summary>
        /// If true, POs are created to ship directly to the business.
        /// </summary>
        public bool ShipDirectToCustomer { get; set; }

        /// <summary>
        /// Default pricing type (W, R, or C) for users quote sheet.
        /// </summary>
        public string DefaultPricing { get; set; }

        /// <summary>
        /// If true, the system will automatically assign the next available job number when a project is opened.
        /// </summary>
        public bool AutoAssignJobNumber { get; set; }

        public string POJobNumber { get; set; }

        /// <summary>
        /// If true, the user has opted to use QuickBooks for accounting.
        /// </summary>
        public bool UseQuickBooks { get; set; }

        /// <summary>
        /// A code used by eManage to connect with the eManage ValvaTec service.
        /// </summary>
        public string MelbeRelID { get; set; }

        /// <summary>
        /// A flag to identify customers of a specific manufacturer.
        /// </summary>
        public short IsTellevanCustomer { get; set; }

        /// <summary>
        /// If true, when a project is placed in "Completed" mode it will be flagged "Job" instead of "Project".
        /// </summary>
        public bool UseProjectAsJob { get; set; }

        /// <summary>
        /// If true, converting a project to "Job" mode will result in a sales invoice being generated.
        /// </summary>
        public bool JobAsInvoice { get; set; }

        /// <summary>
        /// If true, adding a service will automatically queue up a sales invoice.
        /// </summary>
        public bool SAAsInvoice { get; set; }

        /// <summary>
        /// If true, adding a show and hold will automatically queue up a sales invoice.
        /// </summary>
        public bool STAsInvoice { get; set; }

        /// <summary>
        /// If true, the user has opted to incldue priced lead approval as part of their awareness document approval process.
        /// </summary>
        public bool UseLeadApproval { get; set; }

        /// <summary>
        /// If true, when Awareness Document is imported to a project, a copy of this document will be copied
        /// and exported from eManage.
        /// </summary>
        public bool InfolinxOnProjectCreate { get; set; }

        /// <summary>
        /// If true, when Awareness Document is imported to a project and the project is booked, a copy of this document will be copied
        /// and exported from eManage.
        /// </summary>
        public bool InfolinxOnProjectBook { get; set; }

        /// <summary>
        /// Infolinx delimiter character.
        /// </summary>
        public string InfolinxDelimiter { get; set; }

        /// <summary>
        /// Designated folder name to vend Infolinx files from.
        /// </summary>
        public string InfolinxFolderPath { get; set; }

        /// <summary>
        /// Default markup value to use on new projects.
        /// </summary>
        public decimal DefaultMarkup { get; set; }

        /// <summary>
        /// If true, purchase orders issued for ZALVEBEX in bulk will be itemized by phase rather than lump sum.
        /// </summary>
        public bool NoLumpSum { get; set; }

        /// <summary>
        /// Value used when user is setting up pricing for a new international currency rate value.
        /// </summary>
        public decimal CurrencyConversionFactor { get; set; }

        /// <summary>
        /// Method used for inventory transactions.  'FIFO' or 'Average'
        /// </summary>
        public string InventoryMethod { get; set; }

        /// <summary>
        /// Value used in pricing calcuation to account for estimated freight.
        /// </summary>
        public decimal FreightPercentage { get; set; }

        /// <summary>
        /// User's login name.
        /// </summary>
        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Specifies whether or not the individual commission system will be used when compensating salespeople
        /// at this business.
        /// </summary>
        public bool UseIndividualCommission { get; set; }

        /// <summary>
        /// If true, the user's payroll will be calculated based on sales price of installs and services.  If false
        /// the system will calcuate based on actual cost.
        /// </summary>
        public bool PaySalesPrice { get; set; }

        /// <summary>
        /// User's hourly cost rate.
        /// </summary>
        public decimal ActualCostHr { get; set; }

        /// <summary>
        /// When set. the user will be required to choose a new login password when logging in.
        /// </summary>
        public bool ChangePassword { get; set; }

        /// <summary>
        /// Date value of the last time the user changed his/her password.
        /// </summary>
        public DateTime LastPasswordChange { get; set; }

        /// <summary>
        /// Specifies the position of the left hand side bar containing the eManage modules where it is shown.
        /// 0=Left, 1=Right
        /// </summary>
        public short ExplorerBarPosition { get; set; }

        /// <summary>
        /// Default view style to apply when the user opens the Installation Schedule module.
        /// </summary>
        public int InstallCalendarView { get; set; }

        /// <summary>
        /// Default view style to apply when the user opens the Service Calendar module.
        /// </summary>
        public int ServiceCalendarView { get; set; }

        /// <summary>
        /// Deprecated. No longer maintained.
        /// </summary>
        public int QBFileCount { get; set; }

        /// <summary>
        /// Deprecated. No longer maintained.
        /// </summary>
        public int SupervisorCount { get; set; }

        /// <summary>
        /// When true the system will allow the user to set up new Awareness Documents in mode "MANAGED".
        /// </summary>
        public bool ShowManaged { get; set; }

        /// <summary>
        /// When actively using Auto Search feature this field determines how many characters the user must
        /// type before the search kicks in.
        /// </summary>
        public int StartSearchAfter { get; set; }

        /// <summary>
        /// User's rights profile code in eManage.
        /// </summary>
        public int RightsProfileID { get; set; }

        /// <summary>
        /// SRC application ID number assigned to this user.
        /// </summary>
        public int TaxPartID { get; set; }

        /// <summary>
        /// Hourly cost rate for this user.
        /// </summary>
        public decimal ActualCostHrNew { get; set; }

        /// <summary>
        /// If true, the eManage will communicate with Microsoft Outlook to integrate email features.
        /// </summary>
        public bool IntegrateOutlookEmail { get; set; }

        /// <summary>
        /// If true, the eManage will communicate with Microsoft Outlook to integrate Calendar features.
        /// </summary>
        public bool IntegrateOutlookCalendar { get; set; }

        /// <summary>
        /// If true, the eManage will communicate with Microsoft Outlook to integrate Contact features.
        /// </summary>
        public bool IntegrateOutlookContacts { get; set; }

        /// <summary>
        /// For information purposes only. Shows the time zone offset (in minutes) of the server eManage is hosted on.
        /// </summary>
        public int ServerTimeZoneOffset { get; set; }

        /// <summary>
        /// Three character designation of the weekday this user's company begins it's payroll blocks.
        /// Valid values: Sun,Mon,Tue,Wed,Thr,Fri,Sat
        /// </summary>
        public string PayrollWeekStart { get; set; }

        /// <summary>
        /// Default tax code for this user.  Check with our Support Team to learn about how tax is applied.
        /// </summary>
        public string DefaultTaxableTaxCode { get; set; }

        /// <summary>
        /// Default non-taxable tax code for this user.  Check with our Support Team to learn about how tax is applied.
        /// </summary>
        public string DefaultNonTaxableTaxCode { get; set; }

        /// <summary>
        /// For inforamtion purposes only.  Shows the folder name of the project matrix setting for the user.
        /// </summary>
        public string ProjectMatrixPath { get; set; }

        /// <summary>
        /// For information purposes only.  Shows the version name of the project matrix that is applied.
        /// </summary>
        public string ProjectMatrixVersion { get; set; }

        /// <summary>
        /// For inforamtion purposes daat that shows the setting for old SIF import/export methods.
        /// These methods have been deprecated.
        /// </summary>
        public int SifImportType { get; set; }

        /// <summary>
        /// If true, the system will automatically load parts images from our Parts Database to display on the BOM window.
        /// </summary>
        public bool ShowBOMPictures { get; set; }

        /// <summary>
        /// If true, the user has the opportunity to manage Labor Budget features in eManage.
        /// </summary>
        public bool UseLabor { get; set; }

        /// <summary>
        /// For information purposes only.  The logon username last used by the 'PreferredMachineName'
        /// </summary>
        public string PreferredMachineName { get; set; }

        /// <summary>
        /// Designated path to search for project files to import to support troubleshooting of 
        /// older SIF import/export methods.
        /// </summary>
        public string PMSifPath { get; set; }

        /// <summary>
        /// Deprecated feature.  Google Maps API implementation to show a pin drop at the users current location.
        /// </summary>
        public int MapStartingLocation { get; set; }

        public int DoNotExpand { get; set; }

        /// <summary>
        /// If true, the system will show the quick search window on the left hand side of the eManage window.
        /// </summary>
        public bool AlwaysShowQuickSearch { get; set; }

        /// <summary>
        /// Deprecated feature.  For quote sheets.
        /// </summary>
        public string PreferredQuoteType { get; set; }

        /// <summary>
        /// Deprecated. No longer used.
        /// </summary>
        public int TaxOnEachLine { get; set; }

        /// <summary>
        /// If non-zero, part numbers are shown on customer reports.
        /// </summary>
        public short ShowPartNum { get; set; }

        /// <summary>
        /// If non-zero, line discount amounts are show on printed customer reports.
        /// </summary>
        public short ShowDiscount { get; set; }

        /// <summary>
        /// If non-zero, basetotals are shown on printed customer reports for project line items.
        /// </summary>
        public short ShowBaseTotal { get; set; }

        /// <summary>
        /// A setting to note if footers are included on the printed document.
        /// </summary>
        public short FooterSeparate { get; set; }

        /// <summary>
        /// If non-zero, option names selected by the eManage user will be viewable by the customer.
        /// </summary>
        public short ShowOptionNames { get; set; }

        /// <summary>
        /// If non-zero phase names will be printed on customer reports.
        /// </summary>
        public short ShowPhaseNames { get; set; }

        /// <summary>
        /// If non-zero phase totals will be printed on customer reports.
        /// </summary>
        public short ShowPhaseTotals { get; set; }

        /// <summary>
        /// If non-zero, the eManage user has opted to include BOM names on cusotmer reports.
        /// </summary>
        public short ShowBOMNames { get; set; }

        /// <summary>
        /// If non-zero, the eManage user has opted to include option item totals on cusotmer reports.
        /// </summary>
        public short ShowOptionItemTotal { get; set; }

        /// <summary>
        /// Deprecated. Example of sales terms.  This will be pulled from more specific records.
        /// </summary>
        public string PreferredTerms { get; set; }

        /// <summary>
        /// If non-zero, eManage will include installation lead information in the scope of work report section.
        /// </summary>
        public short PrintInstallers { get; set; }

        /// <summary>
        /// If non-zero, eManage will include subcontractor lead information in the scope of work report section.
        /// </summary>
        public short PrintSubcontractors { get; set; }

        /// <summary>
        /// If non-zero, scope of work will be printed by default when eManage user sumbits reports to the printer.
        /// </summary>
        public short PrintScopeOfWork { get; set; }

        /// <summary>
        /// If non-zero, punch list will be printed by default when the eManage user submits reports to the printer.
        /// </summary>
        public short PrintPunchList { get; set; }

        /// <summary>
        /// If non-zero, the pin drop map to the designated location for the project will be printed by default.
        /// </summary>
        public short PrintMap { get; set; }

        /// <summary>
        /// If non-zero, the project name will be printed by default. (Useful for our Designer customers)
        /// </summary>
        public short PrintProjectName { get; set; }

        /// <summary>
        /// If non-zero, the order name will be printed by default. (Useful for our Designer Customers)
        /// </summary>
        public short PrintOrderName { get; set; }

        /// <summary>
        /// If non-zero, the contacts will be printed by default.
        /// </summary>
        public short PrintContacts { get; set; }

        /// <summary>
        /// If true, the pricing request adjusts MFG Discount based on cost updates.
        /// </summary>
        public bool AdjustMFGDisc { get; set; }

        /// <summary>
        /// Do not use.
        /// </summary>
        public int AutoUpdatePOCost { get; set; }

        /// <summary>
        /// If true, and eManage user has opted to show quote sheets in HMTL format.
        /// </summary>
        public bool HTMLSwitch { get; set; }

        /// <summary>
        /// If non-zero, the quote sheet will print the initials of the user's salesperson cirtificate for approval and application.
        /// </summary>
        public short UseSalespersonInitials { get; set; }

        /// <summary>
        /// If non-zero, the eManage user will be prompted to make project managers the priority in the sales-order workflow when applying customer special approvals.
        /// </summary>
        public short PreferPM { get; set; }

        /// <summary>
        /// For Pallet Constructor integration.  If non-zero, the PC design will automatically be added to the PC quote form.
        /// </summary>
        public short AddToEnd { get; set; }

        /// <summary>
        /// The ID of the warehouse (location) new projects will be assigned for Projects.
        /// </summary>
        public int InvWarehouseID { get; set; }

        /// <summary>
        /// If true, the voice feature for Awareness Documents will be available to the user.
        /// </summary>
        public bool UseVoiceFeedback { get; set; }

        /// <summary>
        /// The default voice feedback message to include on Awareness documents originating from the user's account.
        /// </summary>
        public string DefaultGreeting { get; set; }

        /// <summary>
        /// A setting given to us by our designer customers to access to the Google Gallery API service.
        /// </summary>
        public string GoogleKey { get; set; }

        /// <summary>
        /// A setting given for our designer customers to access our eManage Gallery API service.
        /// </summary>
        public string GalleryCode { get; set; }

        /// <summary>
        /// Number of days from the date a quote is entered that the quote will be considered expired.
        /// </summary>
        public int QuoteExpiresInDays { get; set; }

        /// <summary>
        /// Deprecated.
        /// </summary>
        public int GSTCount { get; set; }

        /// <summary>
        /// The defined name of user field 1
        /// </summary>
        public string User1Name { get; set; }

        /// <summary>
        /// The defined name of user field 2
        /// </summary>
        public string User2Name { get; set; }

        /// <summary>
        /// The defined name of user field 3
        /// </summary>
        public string User3Name { get; set; }

        /// <summary>
        /// The defined name of user field 4
        /// </summary>
        public string User4Name { get; set; }

        /// <summary>
        /// Do not use.
        /// </summary>
        public int AutoUpdateInternalPartNumber { get; set; }

        /// <summary>
        /// If non-zero, eManage will refresh the screen automatically when adding/updating project line data.
        /// </summary>
        public bool RefreshWindowsAutomatically { get; set; }

        /// <summary>
        /// Deprecated feature for third party lead importing services.
        /// </summary>
        public bool ShowManagedLeads { get; set; }

        /// <summary>
        /// Stores the authentication secret for the CALBENEX server.
        /// </summary>
        public string CALBENEXLogin { get; set; }

        /// <summary>
        /// Stores the password secret for the CALBENEX server.
        /// </summary>
        public string CALBENEXPass { get; set; }

        /// <summary>
        /// Stores the authentication secret for the Ixrelin Office server.
        /// </summary>
        public string IxrelinLogin { get; set; }

        /// <summary>
        /// Stores the password secret for the Ixrelin Office server.
        /// </summary>
        public string IxrelinPass { get; set; }

        /// <summary>
        /// Stores the authentication secret for the ZALVEBEX server.
        /// </summary>
        public string ZALVEBEXUserName { get; set; }

        /// <summary>
        /// Stores the password secret for the ZALVEBEX server.
        /// </summary>
        public string ZALVEBEXPass { get; set; }

        /// <summary>
        /// Stores the authentication secret for the ZALVEBEX Quote Tool server.
        /// </summary>
        public string GalteZaToolUserName { get; set; }

        /// <summary>
        /// Stores the password secret for the ZALVEBEX Quote Tool server.
        /// </summary>
        public string GalteZaToolPass { get; set; }

        /// <summary>
        /// Flag to start the day planner as minimized on the left hand side of the screen when eManage starts.
        /// </summary>
        public bool StartDayPlannerMinimized { get; set; }

        /// <summary>
        /// Stores the authentication secret for the Zalvovex Services server.
        /// </summary>
        public string ZalvovexServicesUserName { get; set; }

        /// <summary>
        /// Stores the password secret for the Zalvovex Services server.
        /// </summary>
        public string ZalvovexServicesPassword { get; set; }

        /// <summary>
        /// For internal use only.
        /// </summary>
        public string ChosenTemplates { get; set; }

        /// <summary>
        /// If non-zero, a return recipt will be automatically sent as a response email based on the workflow step.
        /// </summary>
        public bool AlwaysRequestReturnReceipt { get; set; }

        /// <summary>
        /// Controls how many days in advance pricing requests will appear on the day planner.
        /// </summary>
        public short PricingRequestsDaysInAdvance { get; set; }

        /// <summary>
        /// Name of user's access rights profile.  This is used to control what functions a user
        /// has access to use or manage in eManage.
        /// </summary>
        public string RightsProfileName { get; set; }

        /// <summary>
        /// Assigned quote template ID for this user.
        /// </summary>
        public int DefaultQuoteTemplateID { get; set; }

        /// <summary>
        /// Internal use only.
        /// </summary>
        public int HwrthUsers { get; set; }

        /// <summary>
        /// Internal use only.
        /// </summary>
        public int ZALVEBEXUsers { get; set; }

        /// <summary>
        /// Deprecated feature.  Default selection for quote sheet template.
        /// </summary>
        public int DefaultQuoteTemplate { get; set; }

        /// <summary>
        /// Stores the time window users must update their passwords.  Options:
        /// Never, 60, 90, 180
        /// </summary>
        public string PasswordChangeDays { get; set; }

        /// <summary>
        /// If non-zero, when a user attemts to login after the 'PasswordChangeDays' limit has been
        /// exceeded they will be forced to change their password.
        /// </summary>
        public short PasswordChangeForce { get; set; }

        /// <summary>
        /// If true, eManage will apply two-cator authentication on login attempts.
        /// </summary>
        public bool UseMFA { get; set; }

        /// <summary>
        /// Stores the authentication provider used to apply two-factor authentication on login attempts.
        /// </summary>
        public string MFATypes { get; set; }

        /// <summary>
        /// Secret code used for certain authentication providers used to apply two-factor authentication.
        /// </summary>
        public string MFASecret { get; set; }

        /// <summary>
        /// Converts an InitUserSettingsV7 model to an EMInitUserSettings object.
        /// This method only copies the base property values of the InitUserSettingsV7 object.
        /// Child collections are not copied in this method.
        /// </summary>
        /// <param name="source">InitUserSettingsV7 object instance.</param>
        /// <returns>EMInitUserSettings object instance.</returns>
        public static EMInitUserSettings ConvertBaseProperties(InitUserSettingsV7 source)
        {
            // A null source is rejected up front so every later read can dereference it without
            // checks.
            if (source == null)
                throw new ArgumentNullException(nameof(source));

            // Holds the parsed fiscal month start. It is only used when the stored text parses as
            // an integer.
            int tempFiscalMonthStart;

            // Every field is filled in from the source row. Fields the source leaves null get the
            // fallbacks below, not defaults the database might supply.
            EMInitUserSettings tempModel = new EMInitUserSettings{UserID = source.Userid};
            // FullName is trimmed on both ends and null becomes empty. Other text fields are
            // copied untrimmed and only null or empty is replaced.
            tempModel.FullName = source.FullName != null ? source.FullName.Trim() : "";
            // The stored flag is numeric, so any non-zero value reads as true.
            tempModel.ScheduleIsPublic = source.Scheduleispublic != 0;
            tempModel.CellularPhone = !string.IsNullOrEmpty(source.CellularPhone)
                                          ? source.CellularPhone
                                          : "";
            tempModel.Carrier = !string.IsNullOrEmpty(source.Carrier) ? source.Carrier : "";
            // A missing start date becomes DateTime.MinValue, which treats access as open from the
            // earliest possible date.
            tempModel.AccessGrantedStart = source.Accessgrantedstart ?? DateTime.MinValue;
            // A missing end date becomes DateTime.MaxValue, so a null end never cuts off access.
            tempModel.AccessGrantedEnd = source.Accessgrantedend ?? DateTime.MaxValue;
            // Nullable numeric flags use GetValueOrDefault, so null counts as false, the same as
            // zero.
            tempModel.CrystalLogoCompanyID = source.Crystallogocompanyid.GetValueOrDefault() != 0;
            tempModel.UseOutlookIntegration = source.Useoutlookintegration.GetValueOrDefault() != 0;
            tempModel.EmailAddress = !string.IsNullOrEmpty(source.Emailaddress)
                                         ? source.Emailaddress
                                         : "";
            tempModel.UseOutlookInbox = source.Useoutlookinbox.GetValueOrDefault() != 0;
            tempModel.AccountDisplay = source.Accountdisplay.GetValueOrDefault() != 0;
            // Blank or whitespace-only values fall back to "Low". Other values are trimmed, so "
            // High " becomes "High".
            tempModel.DocumentSecurityLevel = !String.IsNullOrWhiteSpace(source.DocumentSecurityLevel)
                                                  ? source.DocumentSecurityLevel.Trim()
                                                  : "Low";
            // These day counts are copied as they are, with no range check, so zero or negative
            // values pass through.
            tempModel.ActionItemsDaysInAdvance = source.ActionItemsDaysInAdvance;
            tempModel.ShowProjectOpenLeads = source.Showprojectopenleads.GetValueOrDefault() != 0;
            tempModel.MessageDaysInAdvance = source.MessageDaysInAdvance;
            tempModel.FollowUpDaysInAdvance = source.FollowUpDaysInAdvance;
            tempModel.MessagesDaysInAdvance = source.MessagesDaysInAdvance;
            tempModel.MessagesDaysInAdvance2 = source.MessagesDaysInAdvance2;
            tempModel.MainPhone = !string.IsNullOrEmpty(source.Mainphone) ? source.Mainphone : "";
            tempModel.OutlookItemsLoad = !string.IsNullOrEmpty(source.OutlookItemsLoad)
                                             ? source.OutlookItemsLoad
                                             : "";
            // QBRemote is copied directly as a bool, unlike the numeric flags around it.
            tempModel.QBRemote = source.Qbremote;
            tempModel.FiscalMonthNumber = source.Fiscalmonthnumber;
            // The fiscal month start is stored as text. Unparseable, empty or null text gives 0,
            // while "15" gives 15.
            tempModel.FiscalMonthStart = int.TryParse(source.Fiscalmonthstart,
                                                      out tempFiscalMonthStart)
                                             ? tempFiscalMonthStart
                                             : 0;
            // A null source value becomes 0 before the conversion to decimal.
            tempModel.DefaultProfit = Convert.ToDecimal(source.Defaultprofit.GetValueOrDefault());
            tempModel.DefaultCustomerDiscount =
                Convert.ToDecimal(source.Defaultcustomerdiscount.GetValueOrDefault());
            tempModel.DefaultShipToCompany =
                source.Defaultshiptocompany.GetValueOrDefault();
            tempModel.ShipDirectToCustomer = source.Shipdirecttocustomer.GetValueOrDefault() != 0;
            tempModel.DefaultPricing = !string.IsNullOrEmpty(source.Defaultpricing)
                                           ? source.Defaultpricing
                                           : "";
            tempModel.AutoAssignJobNumber = source.Autoassignjobnumber.GetValueOrDefault() != 0;
            // The stored job number is numeric but exposed as text. A null becomes "0", so 1234
            // becomes "1234".
            tempModel.POJobNumber = source.Pojobnumber.HasValue
                                        ? source.Pojobnumber.Value.ToString()
                                        : "0";
            tempModel.UseQuickBooks = source.Usequickbooks.GetValueOrDefault() != 0;
            tempModel.MelbeRelID = !string.IsNullOrEmpty(source.MelbeRelId)
                                                ? source.MelbeRelId
                                                : "";
            // Kept as a short, not a bool, so values other than 0 and 1 survive the copy.
            tempModel.IsTellevanCustomer = source.Istellevancustomer.GetValueOrDefault();
            tempModel.UseProjectAsJob = source.Useprojectasjob.GetValueOrDefault() != 0;
            tempModel.JobAsInvoice = source.Jobasinvoice.GetValueOrDefault() != 0;
            tempModel.SAAsInvoice = source.Saasinvoice.GetValueOrDefault() != 0;
            tempModel.STAsInvoice = source.Stasinvoice.GetValueOrDefault() != 0;
            // These source fields are not nullable, so they are compared to zero directly.
            tempModel.UseLeadApproval = source.UseLeadApproval != 0;
            tempModel.InfolinxOnProjectCreate = source.InfolinxOnProjectCreate != 0;
            tempModel.InfolinxOnProjectBook = source.InfolinxOnProjectBook != 0;
            tempModel.InfolinxDelimiter = !string.IsNullOrEmpty(source.InfolinxDelimiter)
                                              ? source.InfolinxDelimiter
                                              : "";
            tempModel.InfolinxFolderPath = !string.IsNullOrEmpty(source.InfolinxFolderPath)
                                              ? source.InfolinxFolderPath
                                              : "";
            tempModel.DefaultMarkup = Convert.ToDecimal(source.Defaultmarkup.GetValueOrDefault());
            tempModel.NoLumpSum = source.NoLumpSum != 0;
            tempModel.CurrencyConversionFactor =
                Convert.ToDecimal(source.Currencyconversionfactor.GetValueOrDefault());
            tempModel.InventoryMethod = !string.IsNullOrEmpty(source.Inventorymethod)
                                            ? source.Inventorymethod
                                            : "";
            tempModel.FreightPercentage =
                Convert.ToDecimal(source.Freightpercentage.GetValueOrDefault());
            // UserName is copied as it is and may stay null, unlike most strings here. Password is
            // never read from the source, so it stays null after conversion.
            tempModel.UserName = source.UserName;
            tempModel.UseIndividualCommission = source.UseIndividualCommission != 0;
            tempModel.PaySalesPrice = source.PaySalesPrice != 0;
            tempModel.ActualCostHr = source.ActualCostHr;
            tempModel.ChangePassword = source.ChangePassword != 0;
            // A missing last password change becomes DateTime.MinValue, the earliest possible
            // date.
            tempModel.LastPasswordChange = source.Lastpasswordchange ?? DateTime.MinValue;
            // The position code is copied as it is, with no check against 0 or 1.
            tempModel.ExplorerBarPosition = source.Explorerbarposition;
            // A null install calendar view defaults to 3. The service calendar view defaults to 0.
            tempModel.InstallCalendarView = source.Installcalendarview.GetValueOrDefault(3);
            tempModel.ServiceCalendarView = source.Servicecalendarview.GetValueOrDefault();
            tempModel.QBFileCount = source.QbfileCount.GetValueOrDefault();
            tempModel.SupervisorCount = source.SupervisorCount.GetValueOrDefault();
            tempModel.ShowManaged = source.ShowManaged;
            tempModel.StartSearchAfter = source.StartSearchAfter;
            tempModel.RightsProfileID = source.RightsProfileId;
            tempModel.TaxPartID = source.Taxpartid.GetValueOrDefault();
            tempModel.ActualCostHrNew = source.ActualCostHrNew;
            tempModel.IntegrateOutlookEmail = source.IntegrateOutlookEmail != 0;
            tempModel.IntegrateOutlookCalendar = source.IntegrateOutlookCalendar != 0;
            tempModel.IntegrateOutlookContacts = source.IntegrateOutlookContacts != 0;
            // Convert.ToInt32 rounds a non-integral value to the nearest whole number and throws
            // OverflowException if it is outside the int range.
            tempModel.ServerTimeZoneOffset = Convert.ToInt32(source.ServerTimeZoneOffset);
            // PayrollWeekStart is copied without a null fallback or validation against the weekday
            // codes.
            tempModel.PayrollWeekStart = source.Payrollweekstart;
            tempModel.DefaultTaxableTaxCode = !string.IsNullOrEmpty(source.DefaultTaxableTaxCode)
                                                  ? source.DefaultTaxableTaxCode
                                                  : "";
            tempModel.DefaultNonTaxableTaxCode =
                !string.IsNullOrEmpty(source.DefaultNonTaxableTaxCode)
                    ? source.DefaultNonTaxableTaxCode
                    : "";
            tempModel.ProjectMatrixPath = !string.IsNullOrEmpty(source.Projectmatrixpath)
                                              ? source.Projectmatrixpath
                                              : "";
            tempModel.ProjectMatrixVersion = !string.IsNullOrEmpty(source.Projectmatrixversion)
                                                 ? source.Projectmatrixversion
                                                 : "";
            tempModel.SifImportType = source.Sifimporttype.GetValueOrDefault();
            tempModel.ShowBOMPictures = source.Showbompictures.GetValueOrDefault() != 0;
            tempModel.UseLabor = source.Uselabor.GetValueOrDefault() != 0;
            tempModel.PreferredMachineName = !string.IsNullOrEmpty(source.Preferredmachinename)
                                                 ? source.Preferredmachinename
                                                 : "";
            tempModel.PMSifPath = !string.IsNullOrEmpty(source.Pmsifpath) ? source.Pmsifpath : "";
            tempModel.MapStartingLocation = source.Mapstartinglocation.GetValueOrDefault();
            // DoNotExpand is copied as it is.
            tempModel.DoNotExpand = source.DoNotExpand;
            tempModel.AlwaysShowQuickSearch = source.Alwaysshowquicksearch.GetValueOrDefault() != 0;
            tempModel.PreferredQuoteType = !string.IsNullOrEmpty(source.Preferredquotetype)
                                               ? source.Preferredquotetype
                                               : "";
            tempModel.TaxOnEachLine = source.Taxoneachline.GetValueOrDefault();
            // The report print options stay as shorts. Null becomes 0, which means the item is not
            // shown.
            tempModel.ShowPartNum = source.Showpartnum.GetValueOrDefault();
            tempModel.ShowDiscount = source.Showdiscount.GetValueOrDefault();
            tempModel.ShowBaseTotal = source.Showbasetotal.GetValueOrDefault();
            tempModel.FooterSeparate = source.Footerseparate.GetValueOrDefault();
            tempModel.ShowOptionNames = source.Showoptionnames.GetValueOrDefault();
            tempModel.ShowPhaseNames = source.Showphasenames.GetValueOrDefault();
            tempModel.ShowPhaseTotals = source.Showphasetotals.GetValueOrDefault();
            tempModel.ShowBOMNames = source.Showbomnames.GetValueOrDefault();
            tempModel.ShowOptionItemTotal = source.Showoptionitemtotal.GetValueOrDefault();
            tempModel.PreferredTerms = !string.IsNullOrEmpty(source.Preferredterms)
                                           ? source.Preferredterms
                                           : "";
            // These print flags are not nullable in the source and are copied without conversion.
            tempModel.PrintInstallers = source.PrintInstallers;
            tempModel.PrintSubcontractors = source.PrintSubcontractors;
            tempModel.PrintScopeOfWork = source.PrintScopeOfWork;
            tempModel.PrintPunchList = source.PrintPunchList;
            tempModel.PrintMap = source.PrintMap;
            tempModel.PrintProjectName = source.PrintProjectName;
            tempModel.PrintOrderName = source.PrintOrderName;
            tempModel.PrintContacts = source.PrintContacts;
            tempModel.AdjustMFGDisc = source.AdjustMfgdisc != 0;
            tempModel.AutoUpdatePOCost = source.AutoUpdatePocost;
            tempModel.HTMLSwitch = source.Htmlswitch != 0;
            tempModel.UseSalespersonInitials = source.UseSalespersonInitials;
            tempModel.PreferPM = source.PreferPm;
            tempModel.AddToEnd = source.AddToEnd;
            tempModel.InvWarehouseID = source.Invwarehouseid.GetValueOrDefault();
            tempModel.UseVoiceFeedback = source.UseVoiceFeedback != 0;
            // DefaultGreeting, GoogleKey and GalleryCode may stay null because they get no
            // empty-string fallback.
            tempModel.DefaultGreeting = source.DefaultGreeting;
            tempModel.GoogleKey = source.GoogleKey;
            tempModel.GalleryCode = source.Gallerycode;
            tempModel.QuoteExpiresInDays = source.QuoteExpiresInDays;
            tempModel.GSTCount = source.Gstcount.GetValueOrDefault();
            tempModel.User1Name = !String.IsNullOrEmpty(source.User1Name) ? source.User1Name : "";
            tempModel.User2Name = !String.IsNullOrEmpty(source.User2Name) ? source.User2Name : "";
            tempModel.User3Name = !String.IsNullOrEmpty(source.User3Name) ? source.User3Name : "";
            tempModel.User4Name = !String.IsNullOrEmpty(source.User4Name) ? source.User4Name : "";
            tempModel.AutoUpdateInternalPartNumber = source.AutoUpdateInternalPartNumber;
            tempModel.RefreshWindowsAutomatically = source.RefreshWindowsAutomatically != 0;
            tempModel.ShowManagedLeads = source.ShowManagedLeads != 0;
            // Integration logins and passwords are copied as they are, with null or empty turned
            // into empty strings. No transformation happens here.
            tempModel.CALBENEXLogin = !string.IsNullOrEmpty(source.Hnilogin) ? source.Hnilogin : "";
            tempModel.CALBENEXPass = !string.IsNullOrEmpty(source.Hnipass) ? source.Hnipass : "";
            tempModel.IxrelinLogin = !string.IsNullOrEmpty(source.Ixrelinlogin)
                                         ? source.Ixrelinlogin
                                         : "";
            tempModel.IxrelinPass = !string.IsNullOrEmpty(source.Ixrelinpass) ? source.Ixrelinpass : "";
            tempModel.ZALVEBEXUserName = !string.IsNullOrEmpty(source.Hmiusername)
                                        ? source.Hmiusername
                                        : "";
            tempModel.ZALVEBEXPass = !string.IsNullOrEmpty(source.Hmipass) ? source.Hmipass : "";
            tempModel.GalteZaToolUserName = !string.IsNullOrEmpty(source.Galtezatoolusername)
                                                 ? source.Galtezatoolusername
                                                 : "";
            tempModel.GalteZaToolPass = !string.IsNullOrEmpty(source.Galtezatoolpass)
                                             ? source.Galtezatoolpass
                                             : "";
            tempModel.StartDayPlannerMinimized =
                source.Startdayplannerminimized.GetValueOrDefault() != 0;
            tempModel.ZalvovexServicesUserName =
                !string.IsNullOrEmpty(source.Zalvovexservicesusername)
                    ? source.Zalvovexservicesusername
                    : "";
            tempModel.ZalvovexServicesPassword =
                !string.IsNullOrEmpty(source.Zalvovexservicespassword)
                    ? source.Zalvovexservicespassword
                    : "";
            tempModel.ChosenTemplates = !string.IsNullOrEmpty(source.Chosentemplates)
                                            ? source.Chosentemplates
                                            : "";
            tempModel.AlwaysRequestReturnReceipt =
                source.Alwaysrequestreturnreceipt.GetValueOrDefault() != 0;
            tempModel.PricingRequestsDaysInAdvance = source.PricingRequestsDaysInAdvance;
            tempModel.RightsProfileName = !string.IsNullOrEmpty(source.Rightsprofilename)
                                              ? source.Rightsprofilename
                                              : "";
            tempModel.DefaultQuoteTemplateID = source.DefaultQuoteTemplateId;
            tempModel.HwrthUsers = source.HwrthUsers.GetValueOrDefault();
            tempModel.ZALVEBEXUsers = source.Hmiusers.GetValueOrDefault();
            tempModel.DefaultQuoteTemplate = source.DefaultQuoteTemplate;
            // A missing password change window falls back to "Never". Values such as "90" stay as
            // text.
            tempModel.PasswordChangeDays = !String.IsNullOrEmpty(source.Passwordchangedays)
                                               ? source.Passwordchangedays
                                               : "Never";
            // Null becomes 0, so the change is not forced.
            tempModel.PasswordChangeForce = source.Passwordchangeforce.GetValueOrDefault();
            tempModel.UseMFA = source.Usemfa.GetValueOrDefault() != 0;
            tempModel.MFATypes = !String.IsNullOrEmpty(source.Mfatypes) ? source.Mfatypes : "";
            // A null or empty MFA secret becomes an empty string and is copied as it is.
            tempModel.MFASecret = !String.IsNullOrEmpty(source.Mfasecret) ? source.Mfasecret : "";


            return tempModel;
        }
    }
}
