/*
 * Exposes the application's database tables to Entity Framework Core through a single context
 * class, with one DbSet property for each entity type for querying and change tracking. A caller
 * creates the context with one of the two constructors, reads, adds or removes entities through
 * the sets, and commits the pending changes by calling SaveChanges on that same instance. The
 * class is partial, so members declared in other files merge with these at compile time.
 * Unqualified entity names resolve through the jalvoTec.Models directive or the enclosing jalvoTec
 * namespace. The few types that live in other namespaces are written out in full.
 */
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace jalvoTec
{
    public partial class FurnitureTestContext : DbContext
    {
        /// <summary>
        /// With this constructor the base context gets no options, so the database provider and
        /// connection must come from somewhere else, such as an OnConfiguring override in another
        /// part of this partial class. If nothing configures a provider, EF Core throws when the
        /// context is first used for a query or a save, not when it is constructed.
        /// </summary>
        public FurnitureTestContext()
        {
        }

        /// <summary>
        /// The options are typed to this context, which is the form a dependency-injection
        /// registration through AddDbContext produces. Passing them to base gives DbContext the
        /// provider, the connection and any other settings. A context instance is not safe to use
        /// from several threads at once, so each unit of work or request should get its own
        /// instance and dispose it afterward.
        /// </summary>
        public FurnitureTestContext(DbContextOptions<FurnitureTestContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// When it is constructed, DbContext finds every public DbSet property that has a setter
        /// and assigns it, so these auto-properties are non-null when read even though nothing here
        /// sets them. The nullable-disable directive keeps the compiler from warning about that.
        /// The properties are virtual so that test doubles can override them. By EF Core convention
        /// the property name, not the class name, becomes the default table name, so renaming a
        /// property points it at a different table unless configuration maps it explicitly.
        /// </summary>
        public virtual DbSet<AccountingClasses> AccountingClasses { get; set; }
        /// <summary>
        /// Queries built on a set, for example Accounts.Where(...), are deferred. Nothing reaches
        /// the database until the result is enumerated, counted or materialized with ToList, and
        /// each new enumeration sends the query again.
        /// </summary>
        public virtual DbSet<Accounts> Accounts { get; set; }
        public virtual DbSet<AckOtherStatus> AckOtherStatus { get; set; }
        /// <summary>
        /// The underscore is part of the property name, so the default table name keeps it exactly
        /// as written here.
        /// </summary>
        public virtual DbSet<AckQtyParts_ZalvovexCartons> AckQtyParts_ZalvovexCartons { get; set; }
        public virtual DbSet<ActionItemCompletionTasks> ActionItemCompletionTasks { get; set; }
        public virtual DbSet<ActionItemDocuments> ActionItemDocuments { get; set; }
        public virtual DbSet<ActionItemPaymentDetails> ActionItemPaymentDetails { get; set; }
        public virtual DbSet<ActionItemPreReq> ActionItemPreReq { get; set; }
        public virtual DbSet<ActionItemTasksCompleted> ActionItemTasksCompleted { get; set; }
        public virtual DbSet<AllowedScheduleEditing> AllowedScheduleEditing { get; set; }
        public virtual DbSet<ApplicationRights> ApplicationRights { get; set; }
        public virtual DbSet<AssociatedPartMFGCodes> AssociatedPartMFGCodes { get; set; }
        public virtual DbSet<AssociatedPartProductTypes> AssociatedPartProductTypes { get; set; }
        public virtual DbSet<AssociatedPartsProductCategories> AssociatedPartsProductCategories { get; set; }
        public virtual DbSet<AutomationConfig> AutomationConfig { get; set; }
        public virtual DbSet<AutoPartPhases> AutoPartPhases { get; set; }
        public virtual DbSet<AutoPartMFGCodes> AutoPartMFGCodes { get; set; }
        public virtual DbSet<AutoPartProductTypes> AutoPartProductTypes { get; set; }
        public virtual DbSet<AutoParts> AutoParts { get; set; }
        public virtual DbSet<AutoPartTemplateParts> AutoPartTemplateParts { get; set; }
        public virtual DbSet<AutoPartProductCategories> AutoPartProductCategories { get; set; }
        public virtual DbSet<AutoPartPartsCategories> AutoPartPartsCategories { get; set; }
        public virtual DbSet<AutoPartTemplates> AutoPartTemplates { get; set; }
        public virtual DbSet<AutoPartFactors> AutoPartFactors { get; set; }
        /// <summary>
        /// The entity type comes from jalvoTec.BusinessObjects, which has no using directive in
        /// this file, so the full name is required. Because the property name differs from the type
        /// name, the default table name follows the property, giving Registry rather than
        /// EMRegistry.
        /// </summary>
        public virtual DbSet<jalvoTec.BusinessObjects.EMRegistry> Registry { get; set; }
        /// <summary>
        /// As with the set above, the type needs full qualification, and the default table name
        /// comes from the plural property name RegistryTags, not from the type name.
        /// </summary>
        public virtual DbSet<jalvoTec.BusinessObjects.EMRegistryTag> RegistryTags { get; set; }
        public virtual DbSet<AzureKeyVault> AzureKeyVault { get; set; }
        public virtual DbSet<BOMFavorites> BOMFavorites { get; set; }
        public virtual DbSet<BOMImportItems> BOMImportItems { get; set; }
        public virtual DbSet<BOMItemsCOMFabricOptions> BOMItemsCOMFabricOptions { get; set; }
        public virtual DbSet<BOMLayouts> BOMLayouts { get; set; }
        public virtual DbSet<BOMPrintOptions> BOMPrintOptions { get; set; }
        public virtual DbSet<CatalogParts> CatalogParts { get; set; }
        public virtual DbSet<CommissionPlanDetails> CommissionPlanDetails { get; set; }
        public virtual DbSet<CommissionPlanGoals> CommissionPlanGoals { get; set; }
        public virtual DbSet<CommissionPlans> CommissionPlans { get; set; }
        public virtual DbSet<CommissionPlanSalespeopleJoin> CommissionPlanSalespeopleJoin { get; set; }
        /// <summary>
        /// Adding an entity through a set only marks it Added in the change tracker, and the insert
        /// happens at SaveChanges. One SaveChanges call writes the pending changes from every set
        /// on this context, for example a new company together with its CompanyNotes rows. On
        /// relational providers those writes run in one transaction.
        /// </summary>
        public virtual DbSet<Companies> Companies { get; set; }
        public virtual DbSet<CompaniesForReport> CompaniesForReport { get; set; }
        public virtual DbSet<CompanyAssetDocuments> CompanyAssetDocuments { get; set; }
        public virtual DbSet<CompanyAssetIssuance> CompanyAssetIssuance { get; set; }
        public virtual DbSet<CompanyAssets> CompanyAssets { get; set; }
        public virtual DbSet<CompanyDocuments> CompanyDocuments { get; set; }
        public virtual DbSet<CompanyNotes> CompanyNotes { get; set; }
        public virtual DbSet<CompanyAssetNotes> CompanyAssetNotes { get; set; }
        public virtual DbSet<EquipmentNotes> EquipmentNotes { get; set; }
        public virtual DbSet<ServiceAgreementNotes> ServiceAgreementNotes { get; set; }
        public virtual DbSet<ServiceTicketNotes> ServiceTicketNotes { get; set; }
        public virtual DbSet<UserNotes> UserNotes { get; set; }
        public virtual DbSet<CompanyOfdasettings> CompanyOfdasettings { get; set; }
        public virtual DbSet<CompanySalespeople> CompanySalespeople { get; set; }
        public virtual DbSet<CompanyShipTo> CompanyShipTo { get; set; }
        public virtual DbSet<ContactDocuments> ContactDocuments { get; set; }
        public virtual DbSet<ContactGroupMembers> ContactGroupMembers { get; set; }
        public virtual DbSet<ContactGroups> ContactGroups { get; set; }
        public virtual DbSet<ContactGroupSharing> ContactGroupSharing { get; set; }
        public virtual DbSet<ContactNotes> ContactNotes { get; set; }
        public virtual DbSet<Contacts> Contacts { get; set; }
        public virtual DbSet<CorporateDivision> CorporateDivision { get; set; }
        public virtual DbSet<CorporateDivisionDropDown> CorporateDivisionDropDown { get; set; }
        public virtual DbSet<CorporateDivisionUser> CorporateDivisionUser { get; set; }
        public virtual DbSet<CostingTable> CostingTable { get; set; }
        public virtual DbSet<CreditCardChargeDetails> CreditCardChargeDetails { get; set; }
        public virtual DbSet<CreditCardCharges> CreditCardCharges { get; set; }
        public virtual DbSet<CustomerRatings> CustomerRatings { get; set; }
        public virtual DbSet<CustomerTypeFilters> CustomerTypeFilters { get; set; }
        public virtual DbSet<CustomFieldDetails> CustomFieldDetails { get; set; }
        public virtual DbSet<CustomFieldValues> CustomFieldValues { get; set; }
        public virtual DbSet<CustomInvoiceItemInvoiceQuantities> CustomInvoiceItemInvoiceQuantities { get; set; }
        public virtual DbSet<CustomInvoiceItems> CustomInvoiceItems { get; set; }
        public virtual DbSet<DefaultInstallNotes> DefaultInstallNotes { get; set; }
        public virtual DbSet<Deposits> Deposits { get; set; }
        public virtual DbSet<DevXDashboards> DevXDashboards { get; set; }
        public virtual DbSet<DropDownListItems> DropDownListItems { get; set; }
        public virtual DbSet<DropDownLists> DropDownLists { get; set; }
        public virtual DbSet<EditableFields> EditableFields { get; set; }
        public virtual DbSet<EmailSignature> EmailSignature { get; set; }
        public virtual DbSet<EmailTemplates> EmailTemplates { get; set; }
        /// <summary>
        /// A set exists here only if its property appears in this class or its entity is mapped by
        /// configuration. Deleting a property without such mapping removes that entity from the
        /// model, and every query and migration that relies on it then fails.
        /// </summary>
        public virtual DbSet<EmployeeDocuments> EmployeeDocuments { get; set; }
        /// <summary>
        /// The namespace-qualified form resolves to the same type as the unqualified names under
        /// the using directive for jalvoTec.Models. Keep the qualification if another
        /// imported namespace declares a type with the same simple name, because otherwise the
        /// reference becomes ambiguous and fails to compile.
        /// </summary>
        public virtual DbSet<jalvoTec.Models.EmployeeEmergencyContacts> EmployeeEmergencyContacts { get; set; }
        public virtual DbSet<jalvoTec.Models.EmployeeNotes> EmployeeNotes { get; set; }
        public virtual DbSet<jalvoTec.Models.EmployeePictures> EmployeePictures { get; set; }
        /// <summary>
        /// Find with a key value first looks among the entities this context already tracks and
        /// queries the database only when none matches. Two Find calls with the same key in one
        /// context therefore return the same instance.
        /// </summary>
        public virtual DbSet<Employees> Employees { get; set; }
        public virtual DbSet<EmployeeSalaryLookup> EmployeeSalaryLookup { get; set; }
        public virtual DbSet<jalvoTec.Models.EmployeeSupervisors> EmployeeSupervisors { get; set; }
        public virtual DbSet<EmployeeTime> EmployeeTime { get; set; }
        public virtual DbSet<Equipment> Equipment { get; set; }
        public virtual DbSet<EquipmentDocuments> EquipmentDocuments { get; set; }
        public virtual DbSet<EventsColorLegend> EventsColorLegend { get; set; }
        public virtual DbSet<FollowUpRecipients> FollowUpRecipients { get; set; }
        public virtual DbSet<FollowUps> FollowUps { get; set; }
        public virtual DbSet<FollowUpTasks> FollowUpTasks { get; set; }
        public virtual DbSet<GlobalSettings> GlobalSettings { get; set; }
        public virtual DbSet<jalvoTec.Models.GridLayout> GridLayout { get; set; }
        public virtual DbSet<jalvoTec.Models.GridLayoutDefault> GridLayoutDefault { get; set; }
        public virtual DbSet<Gstpsttemplates> Gstpsttemplates { get; set; }
        public virtual DbSet<ZalvovexCartons> ZalvovexCartons { get; set; }
        public virtual DbSet<HelpDeskIncidentAssignments> HelpDeskIncidentAssignments { get; set; }
        public virtual DbSet<HelpDeskIncidentAttachments> HelpDeskIncidentAttachments { get; set; }
        public virtual DbSet<HelpDeskIncidentDocumentHistory> HelpDeskIncidentDocumentHistory { get; set; }
        public virtual DbSet<HelpDeskIncidentDocuments> HelpDeskIncidentDocuments { get; set; }
        public virtual DbSet<HelpDeskIncidentGroupJoin> HelpDeskIncidentGroupJoin { get; set; }
        public virtual DbSet<HelpDeskIncidentGroupMembers> HelpDeskIncidentGroupMembers { get; set; }
        public virtual DbSet<HelpDeskIncidentGroups> HelpDeskIncidentGroups { get; set; }
        public virtual DbSet<HelpDeskIncidentKeywordJoin> HelpDeskIncidentKeywordJoin { get; set; }
        public virtual DbSet<HelpDeskIncidentKeywords> HelpDeskIncidentKeywords { get; set; }
        public virtual DbSet<HelpDeskIncidentNotes> HelpDeskIncidentNotes { get; set; }
        /// <summary>
        /// Entities returned by queries on a set are tracked by default, so edits to their
        /// properties are detected and saved at the next SaveChanges. A read-only listing can call
        /// AsNoTracking to skip that snapshot bookkeeping.
        /// </summary>
        public virtual DbSet<HelpDeskIncidents> HelpDeskIncidents { get; set; }
        public virtual DbSet<HelpDeskIncidentSessions> HelpDeskIncidentSessions { get; set; }
        public virtual DbSet<HelpDeskIncidentStatusChanges> HelpDeskIncidentStatusChanges { get; set; }
        public virtual DbSet<HelpDeskIncidentSurveyJoin> HelpDeskIncidentSurveyJoin { get; set; }
        public virtual DbSet<HelpDeskIncidentSurveys> HelpDeskIncidentSurveys { get; set; }
        public virtual DbSet<HelpDeskIncidentThreads> HelpDeskIncidentThreads { get; set; }
        public virtual DbSet<HelpDeskIncidentViewingHistory> HelpDeskIncidentViewingHistory { get; set; }
        public virtual DbSet<HelpDeskThreads> HelpDeskThreads { get; set; }
        public virtual DbSet<HelpManualFolders> HelpManualFolders { get; set; }
        public virtual DbSet<HelpManualTopics> HelpManualTopics { get; set; }
        public virtual DbSet<HelpManualWhatsNew> HelpManualWhatsNew { get; set; }
        public virtual DbSet<HelpRequestPictures> HelpRequestPictures { get; set; }
        public virtual DbSet<HelpRequests> HelpRequests { get; set; }
        public virtual DbSet<ImplementationParts> ImplementationParts { get; set; }
        public virtual DbSet<ImportDefinitions> ImportDefinitions { get; set; }
        public virtual DbSet<ImportContactSavedFields> ImportContactSavedFields { get; set; }
        public virtual DbSet<ImportContactSavedMaps> ImportContactSavedMaps { get; set; }
        public virtual DbSet<ImportSavedMapFields> ImportSavedMapFields { get; set; }
        public virtual DbSet<ImportSavedMaps> ImportSavedMaps { get; set; }
        public virtual DbSet<ImportDefinitionSettings> ImportDefinitionSettings { get; set; }
        public virtual DbSet<ImportFileTypes> ImportFileTypes { get; set; }
        /// <summary>
        /// Remove on a set marks the entity Deleted, and the row is deleted only at SaveChanges. If
        /// the database rejects the delete because other rows still reference it, SaveChanges
        /// throws DbUpdateException and the transaction for that call is rolled back.
        /// </summary>
        public virtual DbSet<InventoryItems> InventoryItems { get; set; }
        public virtual DbSet<InventoryItemsHistory> InventoryItemsHistory { get; set; }
        public virtual DbSet<InventoryItemsTotal> InventoryItemsTotal { get; set; }
        public virtual DbSet<InventoryStockItems> InventoryStockItems { get; set; }
        public virtual DbSet<InventoryStockItemsSifOptions> InventoryStockItemsSifOptions { get; set; }
        public virtual DbSet<InventoryWarehouse> InventoryWarehouse { get; set; }
        public virtual DbSet<InventoryWarehouseMinMax> InventoryWarehouseMinMax { get; set; }
        /// <summary>
        /// This type lives in jalvoTec.Models.Extensions, which has no using directive in
        /// this file. The full qualification is required here, and a short name will not compile
        /// without adding that directive.
        /// </summary>
        public virtual DbSet<jalvoTec.Models.Extensions.InventoryPartsWarehouseJoin> InventoryPartsWarehouseJoin { get; set; }
        public virtual DbSet<ProcessPOInterimTable> ProcessPOInterimTable { get; set; }
        public virtual DbSet<JournalCosts> JournalCosts { get; set; }
        public virtual DbSet<JournalEntry> JournalEntry { get; set; }
        public virtual DbSet<KitCategories> KitCategories { get; set; }
        public virtual DbSet<KitParts> KitParts { get; set; }
        public virtual DbSet<Kits> Kits { get; set; }
        public virtual DbSet<LaborProductTypes> LaborProductTypes { get; set; }
        public virtual DbSet<LibraryParts> LibraryParts { get; set; }
        public virtual DbSet<MainWindowCounts> MainWindowCounts { get; set; }
        public virtual DbSet<MarketingAnswers> MarketingAnswers { get; set; }
        public virtual DbSet<MarketingCampaignCategories> MarketingCampaignCategories { get; set; }
        public virtual DbSet<MarketingCampaigns> MarketingCampaigns { get; set; }
        public virtual DbSet<MarketingQuestions> MarketingQuestions { get; set; }
        /// <summary>
        /// The trailing digit is part of the property name, so the default table name includes it.
        /// </summary>
        public virtual DbSet<MarketplaceDefaultGridLayouts2> MarketplaceDefaultGridLayouts2 { get; set; }
        public virtual DbSet<Mfgcodes> Mfgcodes { get; set; }
        public virtual DbSet<MilestoneGroupJoin> MilestoneGroupJoin { get; set; }
        public virtual DbSet<MilestoneSurveyJoin> MilestoneSurveyJoin { get; set; }
        public virtual DbSet<MockupInfo> MockupInfo { get; set; }
        public virtual DbSet<MyCompanyDocuments> MyCompanyDocuments { get; set; }
        public virtual DbSet<MyCompanyLogos> MyCompanyLogos { get; set; }
        public virtual DbSet<NapkinLeads> NapkinLeads { get; set; }
        public virtual DbSet<NewZipCodes> NewZipCodes { get; set; }
        public virtual DbSet<Ofdaaccounts> Ofdaaccounts { get; set; }
        public virtual DbSet<OfdaautoQuotePricing> OfdaautoQuotePricing { get; set; }
        public virtual DbSet<OfdabillTypes> OfdabillTypes { get; set; }
        public virtual DbSet<Ofdacontracts> Ofdacontracts { get; set; }
        public virtual DbSet<OfdadealerContacts> OfdadealerContacts { get; set; }
        public virtual DbSet<OfdaorderTypes> OfdaorderTypes { get; set; }
        public virtual DbSet<OfdatransactionTypes> OfdatransactionTypes { get; set; }
        public virtual DbSet<OutlookContactJoin> OutlookContactJoin { get; set; }
        public virtual DbSet<PartAssemblyItems> PartAssemblyItems { get; set; }
        public virtual DbSet<PartAssociationCalcParts> PartAssociationCalcParts { get; set; }
        public virtual DbSet<PartAssociationChoices> PartAssociationChoices { get; set; }
        public virtual DbSet<PartPictures> PartPictures { get; set; }
        /// <summary>
        /// Related entities are not loaded automatically with a query on a set. The query must use
        /// Include for the navigation data it needs, unless lazy loading is configured elsewhere.
        /// Without that, those navigation properties stay null or empty after the query.
        /// </summary>
        public virtual DbSet<Parts> Parts { get; set; }
        public virtual DbSet<PartsCatalog> PartsCatalog { get; set; }
        public virtual DbSet<jalvoTec.Models.PerPiecePaySchedule> PerPiecePaySchedule { get; set; }
        public virtual DbSet<jalvoTec.Models.PerPoolPaySchedule> PerPoolPaySchedule { get; set; }
        public virtual DbSet<PhoneMessages> PhoneMessages { get; set; }
        public virtual DbSet<PoinvoiceItems> PoinvoiceItems { get; set; }
        public virtual DbSet<Poinvoices> Poinvoices { get; set; }
        public virtual DbSet<PrintProjectBOMItems> PrintProjectBOMItems { get; set; }
        public virtual DbSet<ProjectActionItemPreReqHistory> ProjectActionItemPreReqHistory { get; set; }
        public virtual DbSet<ProjectBom> ProjectBom { get; set; }
        public virtual DbSet<PendingProjectImplementationItem> PendingProjectImplementationItem { get; set; }
        public virtual DbSet<ProjectBomitems> ProjectBomitems { get; set; }
        public virtual DbSet<ProjectBOMItemChangesHistory> ProjectBOMItemChangesHistory { get; set; }
        public virtual DbSet<ProjectPurchaseOrderHistory> ProjectPurchaseOrderHistory { get; set; }
        public virtual DbSet<ProjectOrderHistory> ProjectOrderHistory { get; set; }
        public virtual DbSet<ProjectBomitemsSifOptions> ProjectBomitemsSifOptions { get; set; }
        public virtual DbSet<ProjectCommissions> ProjectCommissions { get; set; }
        public virtual DbSet<ProjectContacts> ProjectContacts { get; set; }
        public virtual DbSet<ProjectDocuments> ProjectDocuments { get; set; }
        public virtual DbSet<ProjectImplementationLegend> ProjectImplementationLegend { get; set; }
        public virtual DbSet<ProjectInstallationInstallers> ProjectInstallationInstallers { get; set; }
        public virtual DbSet<ProjectInstallationOutSourcing> ProjectInstallationOutSourcing { get; set; }
        public virtual DbSet<ProjectInstallationTrucks> ProjectInstallationTrucks { get; set; }
        public virtual DbSet<ProjectInstallationSchedule> ProjectInstallationSchedule { get; set; }
        public virtual DbSet<ProjectInvoiceItemAccount> ProjectInvoiceItemAccount { get; set; }
        public virtual DbSet<ProjectMarketing> ProjectMarketing { get; set; }
        public virtual DbSet<ProjectMilestoneAlerts> ProjectMilestoneAlerts { get; set; }
        public virtual DbSet<ProjectMilestoneJoin> ProjectMilestoneJoin { get; set; }
        public virtual DbSet<ProjectMilestones> ProjectMilestones { get; set; }
        public virtual DbSet<ProjectMilestoneTimeSpent> ProjectMilestoneTimeSpent { get; set; }
        public virtual DbSet<ProjectNotes> ProjectNotes { get; set; }
        public virtual DbSet<ProjectOptions> ProjectOptions { get; set; }
        public virtual DbSet<ProjectOrderEntry> ProjectOrderEntry { get; set; }
        public virtual DbSet<ProjectOrderItemAccount> ProjectOrderItemAccount { get; set; }
        /// <summary>
        /// When two context instances change the same row, the later SaveChanges overwrites the
        /// earlier one. This only changes if a concurrency token is configured for the entity, in
        /// which case the later save throws DbUpdateConcurrencyException.
        /// </summary>
        public virtual DbSet<ProjectOrderItems> ProjectOrderItems { get; set; }
        public virtual DbSet<ProjectOrderItemInvoiceQuantities> ProjectOrderItemInvoiceQuantities { get; set; }
        public virtual DbSet<QbtaxCodes> QbtaxCodes { get; set; }
        public virtual DbSet<QbsalesTaxItems> QbsalesTaxItems { get; set; }
        public virtual DbSet<ProjectOrderItemsSifOptions> ProjectOrderItemsSifOptions { get; set; }
        public virtual DbSet<ProjectPayments> ProjectPayments { get; set; }
        public virtual DbSet<ProjectPaymentsReceived> ProjectPaymentsReceived { get; set; }
        public virtual DbSet<ProjectPhases> ProjectPhases { get; set; }
        public virtual DbSet<ProjectPoitemsAckQty> ProjectPoitemsAckQty { get; set; }
        public virtual DbSet<ProjectPOItemsAckQtyParts> ProjectPOItemsAckQtyParts { get; set; }
        public virtual DbSet<ProjectPunchListItemDocuments> ProjectPunchListItemDocuments { get; set; }
        public virtual DbSet<ProjectPunchListItems> ProjectPunchListItems { get; set; }
        public virtual DbSet<ProjectPurchaseOrderAcknowledgements> ProjectPurchaseOrderAcknowledgements { get; set; }
        /// <summary>
        /// A new entity type needs either a set here or mapping in configuration. It also needs a
        /// key that EF Core can find, such as a property named Id or the type name followed by Id,
        /// or an explicit key configuration. Otherwise building the model throws, unless the type
        /// is configured as keyless.
        /// </summary>
        public virtual DbSet<ProjectPurchaseOrderItems> ProjectPurchaseOrderItems { get; set; }
    }
}
