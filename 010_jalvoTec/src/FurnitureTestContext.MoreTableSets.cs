/*
 * Declares most of FurnitureTestContext's table sets and makes the class an Entity Framework
 * DbContext; the base class named on this part applies to every partial part. DbContext fills each
 * public set property when the context is constructed, so the sets need no initializer. Queries on
 * a set run against the model that the keys-and-links configuration completes. Several sets hold
 * keyless types, whose rows can be read but not saved or found by key.
 */
using Microsoft.EntityFrameworkCore;
using jalvoTec.Models;

namespace jalvoTec;

public partial class FurnitureTestContext : DbContext
{
    /// <summary>
    /// Each set is virtual so a test double or mock can override it without a live database. By EF
    /// Core convention a set's property name becomes the default table name when the model
    /// configuration sets no table name. Renaming a property here can then point queries at a
    /// different table.
    /// </summary>
    public virtual DbSet<ProjectPurchaseOrderItemsAckQtyReceived> ProjectPurchaseOrderItemsAckQtyReceived { get; set; }

    /// <summary>
    /// A type enters the model through a set here, a navigation from another entity, or a
    /// modelBuilder.Entity call, so removing a set does not drop the type while one of the others
    /// still names it.
    /// </summary>
    public virtual DbSet<ProjectPurchaseOrderItemsSifOptions> ProjectPurchaseOrderItemsSifOptions { get; set; }

    public virtual DbSet<ProjectPurchaseOrders> ProjectPurchaseOrders { get; set; }

    public virtual DbSet<ProjectQuoteBom> ProjectQuoteBom { get; set; }

    /// <summary>
    /// Find on this set looks up ProjectQuoteBomitemId, not a BomitemId as ProjectBomitems uses.
    /// </summary>
    public virtual DbSet<ProjectQuoteBomitems> ProjectQuoteBomitems { get; set; }

    public virtual DbSet<ProjectQuoteOptions> ProjectQuoteOptions { get; set; }

    public virtual DbSet<ProjectQuotePaymentBreakdownTerms> ProjectQuotePaymentBreakdownTerms { get; set; }

    public virtual DbSet<ProjectQuotePhases> ProjectQuotePhases { get; set; }

    public virtual DbSet<ProjectQuotePreDefinedPaymentTerms> ProjectQuotePreDefinedPaymentTerms { get; set; }

    public virtual DbSet<ProjectQuotes> ProjectQuotes { get; set; }

    public virtual DbSet<ProjectTeams> ProjectTeams { get; set; }

    public virtual DbSet<Projects> Projects { get; set; }

    public virtual DbSet<ProjectSalesPeople> ProjectSalesPeople { get; set; }

    /// <summary>
    /// ProjectScope is keyed by ProjectId, so Find with a project id returns that project's single
    /// scope row or null.
    /// </summary>
    public virtual DbSet<ProjectScope> ProjectScope { get; set; }

    public virtual DbSet<ProjectStatusChanges> ProjectStatusChanges { get; set; }

    public virtual DbSet<ProjectSurveyJoin> ProjectSurveyJoin { get; set; }

    public virtual DbSet<ProjectSurveys> ProjectSurveys { get; set; }

    public virtual DbSet<ProjectVendorInvoiceItemAccount> ProjectVendorInvoiceItemAccount { get; set; }

    /// <summary>
    /// The casing here ("Qbcorporate...") differs from the neighbouring QB sets. Each property name
    /// must match its own table under the default convention, so don't normalise the casing across
    /// these sets.
    /// </summary>
    public virtual DbSet<QbcorporateDivisionListId> QbcorporateDivisionListId { get; set; }

    public virtual DbSet<QBCompanyFiles> QBCompanyFiles { get; set; }

    public virtual DbSet<QBErrorLogs> QBErrorLogs { get; set; }

    public virtual DbSet<QBSuccessLogs> QBSuccessLogs { get; set; }

    public virtual DbSet<QbonlineConnectionToken> QbonlineConnectionToken { get; set; }

    public virtual DbSet<QBWageTypes> QBWageTypes { get; set; }

    public virtual DbSet<QuickQuoteBid> QuickQuoteBid { get; set; }

    /// <summary>
    /// The model type is written fully qualified so it binds to the type in
    /// jalvoTec.Models even if another type named ReceivableByPoitem is in scope. Keep the
    /// qualification if the usings change.
    /// </summary>
    public virtual DbSet<jalvoTec.Models.ReceivableByPoitem> ReceivableByPoitem { get; set; }

    public virtual DbSet<RememberedReportsByUser> RememberedReportsByUser { get; set; }

    public virtual DbSet<RightsProfileItems> RightsProfileItems { get; set; }

    public virtual DbSet<RightsProfiles> RightsProfiles { get; set; }

    public virtual DbSet<RightsProfileDayPlannerSettings> RightsProfileDayPlannerSettings { get; set; }

    /// <summary>
    /// The order of the set properties has no effect on the model or the table names; the grouping
    /// is only for reading.
    /// </summary>
    public virtual DbSet<DayPlannerItems> DayPlannerItems { get; set; }

    public virtual DbSet<SalesGoals> SalesGoals { get; set; }

    public virtual DbSet<SalesLeads> SalesLeads { get; set; }

    public virtual DbSet<SalesTaxRanges> SalesTaxRanges { get; set; }

    public virtual DbSet<SalesTaxReport> SalesTaxReport { get; set; }

    public virtual DbSet<SalesTeams> SalesTeams { get; set; }

    public virtual DbSet<SavedOfdaxml> SavedOfdaxml { get; set; }

    public virtual DbSet<SavedQuoteTemplateDefaults> SavedQuoteTemplateDefaults { get; set; }

    public virtual DbSet<SavedQuoteTemplates> SavedQuoteTemplates { get; set; }

    public virtual DbSet<ScopeBuilder> ScopeBuilder { get; set; }

    public virtual DbSet<ServiceAgreementDocuments> ServiceAgreementDocuments { get; set; }

    /// <summary>
    /// Keyless, like ServiceLegend below, so rows read from these sets are untracked and cannot be
    /// saved back through them.
    /// </summary>
    public virtual DbSet<ServiceAgreementTerms> ServiceAgreementTerms { get; set; }

    public virtual DbSet<ServiceAgreements> ServiceAgreements { get; set; }

    public virtual DbSet<ServiceLegend> ServiceLegend { get; set; }

    public virtual DbSet<ServiceTicketDocuments> ServiceTicketDocuments { get; set; }

    public virtual DbSet<ServiceTicketParts> ServiceTicketParts { get; set; }

    public virtual DbSet<ServiceTickets> ServiceTickets { get; set; }

    public virtual DbSet<Sessions> Sessions { get; set; }

    /// <summary>
    /// The lowercase property name stays as is. Under the default naming convention it determines
    /// the table name, so changing its casing can change the mapped name.
    /// </summary>
    public virtual DbSet<sifPartImportID> sifPartImportID { get; set; }

    public virtual DbSet<SifPartImportOptions> SifPartImportOptions { get; set; }

    public virtual DbSet<TelleVanForecastValues> TelleVanForecastValues { get; set; }

    public virtual DbSet<StartupWindowNames> StartupWindowNames { get; set; }

    public virtual DbSet<StartupWindows> StartupWindows { get; set; }

    public virtual DbSet<SurveyNames> SurveyNames { get; set; }

    public virtual DbSet<SystemNoteAlerts> SystemNoteAlerts { get; set; }

    /// <summary>
    /// Keyed by PredefinedTermsConditionsId rather than a name built from the type, so Find on this
    /// set takes that id.
    /// </summary>
    public virtual DbSet<TandCdefinitions> TandCdefinitions { get; set; }

    /// <summary>
    /// Templates own their Fields through ExcelQuoteTemplateId; a template read here carries its
    /// Fields only when the query includes them or the fields are already tracked by the context.
    /// </summary>
    public virtual DbSet<ExcelQuoteTemplates> ExcelQuoteTemplates { get; set; }

    public virtual DbSet<ExcelQuoteTemplateFields> ExcelQuoteTemplateFields { get; set; }

    public virtual DbSet<ExcelQuoteDocuments> ExcelQuoteDocuments { get; set; }

    /// <summary>
    /// Fully qualified for the same reason as ReceivableByPoitem. If the qualifier is dropped, a
    /// same-named type in scope could silently become the entity type.
    /// </summary>
    public virtual DbSet<jalvoTec.Models.TaxableByCategoryAndState> TaxableByCategoryAndState { get; set; }

    /// <summary>
    /// Fully qualified so the property type always resolves to the Models entity, not to any other
    /// TaxCodeTable that is visible here.
    /// </summary>
    public virtual DbSet<jalvoTec.Models.TaxCodeTable> TaxCodeTable { get; set; }

    public virtual DbSet<TelerikReportReplacements> TelerikReportReplacements { get; set; }

    public virtual DbSet<CustomReports> CustomReports { get; set; }

    public virtual DbSet<CustomReportParameters> CustomReportParameters { get; set; }

    public virtual DbSet<ReportConversions> ReportConversions { get; set; }

    public virtual DbSet<ReportThemes> ReportThemes { get; set; }

    /// <summary>
    /// The TempQQ sets are separate tables with their own sets. Code that uses them goes through
    /// these properties like any other table, and the context does not clear them.
    /// </summary>
    public virtual DbSet<TempQQ> TempQQ { get; set; }

    public virtual DbSet<TempQQParts> TempQQParts { get; set; }

    public virtual DbSet<TempQQPartSifOpts> TempQQPartSifOpts { get; set; }

    public virtual DbSet<UserActionItems> UserActionItems { get; set; }

    public virtual DbSet<UserActivityLog> UserActivityLog { get; set; }

    public virtual DbSet<UserBOMLayouts> UserBOMLayouts { get; set; }

    public virtual DbSet<UserCopyPasteBOM> UserCopyPasteBOM { get; set; }

    public virtual DbSet<UserEditableFiles> UserEditableFiles { get; set; }

    public virtual DbSet<UserGroupMembers> UserGroupMembers { get; set; }

    public virtual DbSet<UserGroups> UserGroups { get; set; }

    public virtual DbSet<UserImplementation> UserImplementation { get; set; }

    public virtual DbSet<UserManagerOf> UserManagerOf { get; set; }

    public virtual DbSet<UserPictures> UserPictures { get; set; }

    public virtual DbSet<UserRights> UserRights { get; set; }

    public virtual DbSet<UserServiceImplementation> UserServiceImplementation { get; set; }

    public virtual DbSet<UserTabConfig> UserTabConfig { get; set; }

    public virtual DbSet<UserTabNames> UserTabNames { get; set; }

    public virtual DbSet<Users> Users { get; set; }

    public virtual DbSet<VendorRefConfig> VendorRefConfig { get; set; }

    /// <summary>
    /// WebCatalogParts and WebPartsCatalog, on the next set, are different types and tables despite
    /// their similar names.
    /// </summary>
    public virtual DbSet<WebCatalogParts> WebCatalogParts { get; set; }

    public virtual DbSet<WebPartsCatalog> WebPartsCatalog { get; set; }

    public virtual DbSet<XMLOptionsFromAcknowledgment> XMLOptionsFromAcknowledgment { get; set; }

    public virtual DbSet<ZipCodes> ZipCodes { get; set; }

    public virtual DbSet<ZipSpecialTax> ZipSpecialTax { get; set; }

    /// <summary>
    /// Fully qualified like the other Models entities above. The V7 suffix is part of the type and
    /// property name, so by the default naming convention it is also part of the table name.
    /// </summary>
    public virtual DbSet<jalvoTec.Models.InitUserSettingsV7> InitUserSettingsV7 { get; set; }

    // Sets the data layer's callers query.
    public virtual DbSet<ActionItemNotesList> ActionItemNotesList { get; set; }

    /// <summary>
    /// Keyless: queries return rows the context never tracks, so changes to them are not saved and
    /// Find is not available.
    /// </summary>
    public virtual DbSet<ActionItemOrderList> ActionItemOrderList { get; set; }

    /// <summary>
    /// ActionUserRoster and EMActionItemUserRoster, further down, are separate types with separate
    /// sets.
    /// </summary>
    public virtual DbSet<ActionUserRoster> ActionUserRoster { get; set; }

    /// <summary>
    /// Also keyless, so two rows with the same values come back as separate objects, because there
    /// is no key to merge them on.
    /// </summary>
    public virtual DbSet<Association> Association { get; set; }

    public virtual DbSet<BomItems> BomItems { get; set; }
    public virtual DbSet<ProjectPOId> ProjectPOId { get; set; }

    public virtual DbSet<BOMItemToOption> BOMItemToOption { get; set; }

    public virtual DbSet<CompanyCompanyTypes> CompanyCompanyTypes { get; set; }

    public virtual DbSet<CompanyContacts> CompanyContacts { get; set; }

    public virtual DbSet<CompanyTypes> CompanyTypes { get; set; }

    public virtual DbSet<CorporateDivisionSalesTaxSolutions> CorporateDivisionSalesTaxSolutions { get; set; }

    public virtual DbSet<EMActionItemOrderStatuses> EMActionItemOrderStatuses { get; set; }

    public virtual DbSet<EMActionItemProjectStatuses> EMActionItemProjectStatuses { get; set; }

    /// <summary>
    /// EMActionItemProjectStatusesFull is a separate type from EMActionItemProjectStatuses above,
    /// with its own set and its own table name.
    /// </summary>
    public virtual DbSet<EMActionItemProjectStatusesFull> EMActionItemProjectStatusesFull { get; set; }

    public virtual DbSet<EMActionItemStatuses> EMActionItemStatuses { get; set; }

    public virtual DbSet<EMActionItemUserListRules> EMActionItemUserListRules { get; set; }

    public virtual DbSet<EMActionItemUserRoster> EMActionItemUserRoster { get; set; }

    public virtual DbSet<EmployeePaySchedules> EmployeePaySchedules { get; set; }

    public virtual DbSet<FeeAccount> FeeAccount { get; set; }

    public virtual DbSet<FilexAssociations> FilexAssociations { get; set; }

    public virtual DbSet<FolderxAssociations> FolderxAssociations { get; set; }

    public virtual DbSet<InstallationDivision> InstallationDivision { get; set; }

    public virtual DbSet<Inventory> Inventory { get; set; }

    public virtual DbSet<InvoiceItem> InvoiceItem { get; set; }

    /// <summary>
    /// The lowercase i is part of the set name and therefore of the default table name, so keep it.
    /// </summary>
    public virtual DbSet<iStreamInvoice> iStreamInvoice { get; set; }

    public virtual DbSet<MarlinProjOrders> MarlinProjOrders { get; set; }

    public virtual DbSet<Members> Members { get; set; }

    public virtual DbSet<MsgArchive> MsgArchive { get; set; }

    public virtual DbSet<PartList> PartList { get; set; }

    public virtual DbSet<PaymentDistributions> PaymentDistributions { get; set; }

    public virtual DbSet<PaymentReceived> PaymentReceived { get; set; }

    public virtual DbSet<ProductAccounts> ProductAccounts { get; set; }

    public virtual DbSet<ProductCategories> ProductCategories { get; set; }

    public virtual DbSet<ProductCategoryTypes> ProductCategoryTypes { get; set; }

    public virtual DbSet<Products> Products { get; set; }

    public virtual DbSet<ProductTypes> ProductTypes { get; set; }

    public virtual DbSet<ProductTypeTaxCodeIntegrationSolutions> ProductTypeTaxCodeIntegrationSolutions { get; set; }

    public virtual DbSet<ProjectBillingContacts> ProjectBillingContacts { get; set; }

    public virtual DbSet<ProjectBillings> ProjectBillings { get; set; }

    public virtual DbSet<ProjectInstallationItems> ProjectInstallationItems { get; set; }

    /// <summary>
    /// Keyless, so invoice items read here can't be updated through SaveChanges.
    /// </summary>
    public virtual DbSet<ProjectInvoiceItems> ProjectInvoiceItems { get; set; }

    public virtual DbSet<ProjectItemAllocation> ProjectItemAllocation { get; set; }

    public virtual DbSet<ProjectOrderBom> ProjectOrderBom { get; set; }

    public virtual DbSet<ProjectOrderItemsPartReplacement> ProjectOrderItemsPartReplacement { get; set; }

    public virtual DbSet<ProjectOrderLineItemRanks> ProjectOrderLineItemRanks { get; set; }

    public virtual DbSet<ProjectPoackItemsPartsCartons> ProjectPoackItemsPartsCartons { get; set; }

    public virtual DbSet<ProjectPurchaseOrderAcksAttch> ProjectPurchaseOrderAcksAttch { get; set; }

    public virtual DbSet<ProjectPurchaseOrderHeader> ProjectPurchaseOrderHeader { get; set; }

    /// <summary>
    /// ProjectPurchaseOrderItemAccount and ProjectPurchaseOrderItemAccounts, on the next set, are
    /// separate entity types that differ by one letter, each with its own table name; check which
    /// one a query needs.
    /// </summary>
    public virtual DbSet<ProjectPurchaseOrderItemAccount> ProjectPurchaseOrderItemAccount { get; set; }

    public virtual DbSet<ProjectPurchaseOrderItemAccounts> ProjectPurchaseOrderItemAccounts { get; set; }

    /// <summary>
    /// Keyless, like ProjectStatus and TechnicianPerDay, so these sets serve reads only.
    /// </summary>
    public virtual DbSet<ProjectPurchaseOrderReconciliations> ProjectPurchaseOrderReconciliations { get; set; }

    public virtual DbSet<ProjectPurchaseOrderSections> ProjectPurchaseOrderSections { get; set; }

    public virtual DbSet<ProjectStatus> ProjectStatus { get; set; }

    public virtual DbSet<ProjectVendorStatementAcknowledgements> ProjectVendorStatementAcknowledgements { get; set; }

    public virtual DbSet<ProjectWipcog> ProjectWipcog { get; set; }

    public virtual DbSet<Prospect> Prospect { get; set; }

    public virtual DbSet<PurchaseOrder> PurchaseOrder { get; set; }

    /// <summary>
    /// The property is spelled Qbologs while its type is QboLogs. Under the default convention the
    /// property spelling gives the table name, so renaming the property to match the type can
    /// change which table is queried.
    /// </summary>
    public virtual DbSet<QboLogs> Qbologs { get; set; }

    public virtual DbSet<QBOvertimePayItems> QBOvertimePayItems { get; set; }

    /// <summary>
    /// Keyed by ID, so Find on this set takes that id.
    /// </summary>
    public virtual DbSet<QuickBooksTransSetting> QuickBooksTransSetting { get; set; }

    public virtual DbSet<QuickQuoteItems> QuickQuoteItems { get; set; }

    public virtual DbSet<QuickQuotes> QuickQuotes { get; set; }

    public virtual DbSet<QuotePartStaging> QuotePartStaging { get; set; }

    public virtual DbSet<RelatedItems> RelatedItems { get; set; }

    public virtual DbSet<RelatedItemsTargets> RelatedItemsTargets { get; set; }

    public virtual DbSet<SalesLinks> SalesLinks { get; set; }

    public virtual DbSet<SalesOrder> SalesOrder { get; set; }

    public virtual DbSet<StuffToADD> StuffToADD { get; set; }

    public virtual DbSet<TaxLog> TaxLog { get; set; }

    public virtual DbSet<TechnicianPerDay> TechnicianPerDay { get; set; }

    public virtual DbSet<Uoms> Uoms { get; set; }

    public virtual DbSet<UserBasicInformation> UserBasicInformation { get; set; }

    public virtual DbSet<UserManagesRecordForUsers> UserManagesRecordForUsers { get; set; }

    public virtual DbSet<UserNotificationNames> UserNotificationNames { get; set; }

    public virtual DbSet<VendorAcknowledgement> VendorAcknowledgement { get; set; }

    public virtual DbSet<VisibleDropDownListItemsCorporateOfficeSplits> VisibleDropDownListItemsCorporateOfficeSplits { get; set; }

    /// <summary>
    /// Set names starting with a lowercase vw keep it; as with iStreamInvoice, the prefix is part
    /// of the default table name.
    /// </summary>
    public virtual DbSet<vwProductCatalogOrderStyleOptions> vwProductCatalogOrderStyleOptions { get; set; }

    public virtual DbSet<vwAccountingProjects> vwAccountingProjects { get; set; }
}
