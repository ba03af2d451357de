/*
 * Completes FurnitureTestContext's Entity Framework model with fluent calls that set primary keys,
 * mark keyless views and lists, and wire relationships. ConfigureKeysAndLinks only receives a
 * ModelBuilder, so its settings take effect only if the context's model building calls it. Fluent
 * settings take precedence over data annotations. EF Core rejects a model in which an entity type
 * has neither a key nor HasNoKey, so a new table class whose key convention can't find needs a
 * line here.
 */
using Microsoft.EntityFrameworkCore;

namespace jalvoTec;

public partial class FurnitureTestContext
{
    /// <summary>
    /// Keys and links the data annotations cannot state (composite keys) or state ambiguously,
    /// so that the model builds.
    /// </summary>
    private static void ConfigureKeysAndLinks(ModelBuilder modelBuilder)
    {
        // An acknowledged part's cartons link to it by AckPartID alone, so that id is its key.
        modelBuilder.Entity<ProjectPOItemsAckQtyParts>().HasKey(e => e.AckPartID);
        // Milestone holds the action item's name, which is no key of the list items.
        modelBuilder.Entity<ProjectMilestoneJoin>().Ignore(j => j.ActionItem);
        // Tables whose classes name no key, or another column as their key: each is keyed by its row id (the first id column),
        // and the views and lists without one are read-only (keyless).
        modelBuilder.Entity<AccountingClasses>().HasKey(e => e.ClassId);
        modelBuilder.Entity<Accounts>().HasKey(e => e.AccountId);
        modelBuilder.Entity<AckOtherStatus>().HasKey(e => e.RejectedOtherId);
        // A keyless type can't be the target of a relationship, and its rows are never tracked, so
        // an Add or Update followed by SaveChanges fails for it.
        modelBuilder.Entity<ActionItemOrderList>().HasNoKey();
        // Each key lambda must name a property of its own class. A missing property fails to
        // compile, but a property that exists yet isn't unique in the table only shows up at run
        // time, as tracking conflicts.
        modelBuilder.Entity<AssociatedPartsProductCategories>().HasKey(e => e.AssociatedPartProdCategoryId);
        modelBuilder.Entity<Association>().HasNoKey();
        // Keyed by its string KeyName, so names must be unique and Find takes a name rather than a
        // number.
        modelBuilder.Entity<AzureKeyVault>().HasKey(e => e.KeyName);
        modelBuilder.Entity<CommissionPlans>().HasKey(e => e.CommissionPlanId);
        // Key names are written exactly as declared, spellings such as CommissionPlanSalepeopleId
        // and HelpDeskAttatchmentId included; changing one here without renaming the property
        // won't compile.
        modelBuilder.Entity<CommissionPlanSalespeopleJoin>().HasKey(e => e.CommissionPlanSalepeopleId);
        modelBuilder.Entity<CompanyOfdasettings>().HasKey(e => e.OfdacompanySettingsId);
        modelBuilder.Entity<CompanySalespeople>().HasKey(e => e.CompanySalespersonId);
        modelBuilder.Entity<Contacts>().HasKey(e => e.ContactId);
        modelBuilder.Entity<CustomReportParameters>().HasKey(e => e.CustomReportParameterId);
        modelBuilder.Entity<CustomReports>().HasKey(e => e.CustomReportId);
        modelBuilder.Entity<DayPlannerItems>().HasKey(e => e.DayPlannerItemId);
        modelBuilder.Entity<Deposits>().HasKey(e => e.DepositId);
        // DashId matches neither Id nor DevXDashboardsId, so without this line convention would
        // find no key for DevXDashboards.
        modelBuilder.Entity<DevXDashboards>().HasKey(e => e.DashId);
        modelBuilder.Entity<DropDownListItems>().HasKey(e => e.DropDownListItemId);
        modelBuilder.Entity<DropDownLists>().HasKey(e => e.DropDownListId);
        modelBuilder.Entity<EmailTemplates>().HasKey(e => e.emailTemplateID);
        // A warehouse's stock level of a part, which its min/max row links to.
        modelBuilder.Entity<EMInvMinMaxInfo>().HasKey(e => new { e.InvWarehouseID, e.PartID });
        // The foreign key's two columns pair with the composite key above in order, InvWarehouseID
        // then PartID. For example, a min/max row with InvWarehouseID 3 and PartID 10 links to the
        // stock-level row (3, 10). Swapping the two columns would pair a warehouse id with a part
        // id. WithMany() takes no argument because EMInvMinMaxInfo has no collection of its
        // min/max rows.
        modelBuilder.Entity<InventoryWarehouseMinMax>().HasOne(m => m.InvStockLevel).WithMany().HasForeignKey(m => new { m.InvWarehouseID, m.PartID });
        modelBuilder.Entity<Employees>().HasKey(e => e.EmployeeId);
        modelBuilder.Entity<EmployeeSalaryLookup>().HasKey(e => e.EmployeeSalaryId);
        modelBuilder.Entity<ExcelQuoteDocuments>().HasKey(e => e.ExcelQuoteDocumentId);
        modelBuilder.Entity<ExcelQuoteTemplateFields>().HasKey(e => e.ExcelQuoteTemplateFieldId);
        // Naming both ends, Template and Fields, ties them to one relationship whose foreign key
        // is ExcelQuoteTemplateId, so a template's Fields and a field's Template are read through
        // the same column.
        modelBuilder.Entity<ExcelQuoteTemplateFields>().HasOne(e => e.Template).WithMany(t => t.Fields).HasForeignKey(e => e.ExcelQuoteTemplateId);
        modelBuilder.Entity<ExcelQuoteTemplates>().HasKey(e => e.ExcelQuoteTemplateId);
        // Keyed by CustomerId, so there is at most one GlobalSettings row per customer id.
        modelBuilder.Entity<GlobalSettings>().HasKey(e => e.CustomerId);
        modelBuilder.Entity<Gstpsttemplates>().HasKey(e => e.GstpsttemplateId);
        modelBuilder.Entity<HelpDeskIncidentAssignments>().HasKey(e => e.HelpDeskAssignmentId);
        modelBuilder.Entity<HelpDeskIncidentAttachments>().HasKey(e => e.HelpDeskAttatchmentId);
        modelBuilder.Entity<HelpDeskIncidentDocuments>().HasKey(e => e.HelpDeskIncidentDocumentId);
        modelBuilder.Entity<HelpDeskIncidentGroupJoin>().HasKey(e => e.HelpDeskGroupJoinId);
        modelBuilder.Entity<HelpDeskIncidentGroupMembers>().HasKey(e => e.HelpDeskIncidentGroupMemberId);
        modelBuilder.Entity<HelpDeskIncidentGroups>().HasKey(e => e.HelpDeskGroupId);
        modelBuilder.Entity<HelpDeskIncidentKeywordJoin>().HasKey(e => e.HelpDeskKeywordJoinId);
        modelBuilder.Entity<HelpDeskIncidentKeywords>().HasKey(e => e.HelpDeskIncidentKeywordId);
        modelBuilder.Entity<HelpDeskIncidentNotes>().HasKey(e => e.HelpDeskIncidentNoteId);
        modelBuilder.Entity<HelpDeskIncidents>().HasKey(e => e.HelpDeskIncidentId);
        modelBuilder.Entity<HelpDeskIncidentSessions>().HasKey(e => e.HdsessionId);
        modelBuilder.Entity<HelpDeskIncidentStatusChanges>().HasKey(e => e.HelpDeskIncidenStatusChangeId);
        modelBuilder.Entity<HelpDeskIncidentSurveyJoin>().HasKey(e => e.HelpDeskSurveyJoinId);
        modelBuilder.Entity<HelpDeskIncidentSurveys>().HasKey(e => e.HelpDeskSurveyId);
        modelBuilder.Entity<HelpDeskIncidentThreads>().HasKey(e => e.HelpDeskIncidentThreadId);
        modelBuilder.Entity<HelpDeskIncidentViewingHistory>().HasKey(e => e.HelpDeskIncidentHistoryId);
        modelBuilder.Entity<HelpDeskThreads>().HasKey(e => e.HdthreadId);
        modelBuilder.Entity<HelpManualFolders>().HasKey(e => e.HelpManualFolderId);
        modelBuilder.Entity<HelpManualTopics>().HasKey(e => e.HelpTopicId);
        modelBuilder.Entity<HelpManualWhatsNew>().HasKey(e => e.HelpManualWhatsNewTopicId);
        modelBuilder.Entity<HelpRequestPictures>().HasKey(e => e.HelpRequestPicId);
        modelBuilder.Entity<HelpRequests>().HasKey(e => e.HelpRequestId);
        modelBuilder.Entity<InventoryItems>().HasKey(e => e.InventoryItemId);
        modelBuilder.Entity<InventoryStockItemsSifOptions>().HasKey(e => e.InventoryStockItemSifOptionID);
        // Entity<T>() returns the builder of the same entity type each time, so this key and the
        // stock-level link configured earlier combine into one configuration of
        // InventoryWarehouseMinMax.
        modelBuilder.Entity<InventoryWarehouseMinMax>().HasKey(e => e.InventoryMinMaxID);
        modelBuilder.Entity<JournalCosts>().HasKey(e => e.JournalCostId);
        modelBuilder.Entity<LaborProductTypes>().HasKey(e => e.LaborProductTypeId);
        modelBuilder.Entity<MarketingCampaignCategories>().HasKey(e => e.MarketingCampaignCategoryId);
        modelBuilder.Entity<MarketingCampaigns>().HasKey(e => e.MarketingCampaignId);
        modelBuilder.Entity<Mfgcodes>().HasKey(e => e.MfgcodeId);
        // The Models and Models.Extensions prefixes resolve against the jalvoTec namespace this
        // file declares, so these are jalvoTec.Models types.
        modelBuilder.Entity<Models.EmployeeEmergencyContacts>().HasKey(e => e.EmergencyContactId);
        modelBuilder.Entity<Models.EmployeeNotes>().HasKey(e => e.EmployeeNoteId);
        // Keyed by EmployeeId, so there is at most one EmployeePictures row per employee id.
        modelBuilder.Entity<Models.EmployeePictures>().HasKey(e => e.EmployeeId);
        modelBuilder.Entity<Models.EmployeeSupervisors>().HasKey(e => e.EmployeeSupervisorId);
        modelBuilder.Entity<Models.Extensions.InventoryPartsWarehouseJoin>().HasKey(e => e.InventoryWarehouseJoinID);
        // Keyless types have no Find; query them with LINQ instead.
        modelBuilder.Entity<Models.InitUserSettingsV7>().HasNoKey();
        modelBuilder.Entity<Models.PerPoolPaySchedule>().HasKey(e => e.PerPoolScheduleId);
        modelBuilder.Entity<Models.ReceivableByPoitem>().HasNoKey();
        modelBuilder.Entity<NewZipCodes>().HasKey(e => e.NewZipCodeId);
        modelBuilder.Entity<Ofdaaccounts>().HasKey(e => e.OfdaaccountRecordId);
        modelBuilder.Entity<OfdaautoQuotePricing>().HasKey(e => e.AutoQuotePricingId);
        modelBuilder.Entity<OfdabillTypes>().HasKey(e => e.OfdabillTypeId);
        modelBuilder.Entity<Ofdacontracts>().HasKey(e => e.OfdacontractId);
        modelBuilder.Entity<OfdadealerContacts>().HasKey(e => e.OfdadealerContactId);
        modelBuilder.Entity<OfdaorderTypes>().HasKey(e => e.OfdaorderTypeId);
        modelBuilder.Entity<OfdatransactionTypes>().HasKey(e => e.OfdatransactionCodeId);
        // ProcessPOInterimTable and ProjectBomitems both use BomitemId as their key, and each is
        // unique only within its own table.
        modelBuilder.Entity<ProcessPOInterimTable>().HasKey(e => e.BomitemId);
        modelBuilder.Entity<ProjectBomitems>().HasKey(e => e.BomitemId);
        modelBuilder.Entity<ProjectBomitemsSifOptions>().HasKey(e => e.ProjectBomitemOptionsId);
        modelBuilder.Entity<ProjectContacts>().HasKey(e => e.ProjectContactId);
        modelBuilder.Entity<ProjectDocuments>().HasKey(e => e.ProjectDocumentId);
        modelBuilder.Entity<ProjectImplementationLegend>().HasNoKey();
        modelBuilder.Entity<ProjectInvoiceItems>().HasNoKey();
        modelBuilder.Entity<ProjectMilestones>().HasKey(e => e.ProjectMilestoneId);
        modelBuilder.Entity<ProjectMilestoneTimeSpent>().HasKey(e => e.ProjectMilestoneTimerId);
        modelBuilder.Entity<ProjectNotes>().HasKey(e => e.ProjectNoteId);
        modelBuilder.Entity<ProjectOptions>().HasKey(e => e.ProjectOptionId);
        modelBuilder.Entity<ProjectPaymentsReceived>().HasKey(e => e.ProjectPaymentReceivedId);
        modelBuilder.Entity<ProjectPunchListItemDocuments>().HasKey(e => e.ProjectPunchListItemDocumentId);
        modelBuilder.Entity<ProjectPunchListItems>().HasKey(e => e.ProjectPunchListItemId);
        // With no key to merge rows on, two reconciliation rows with identical values come back as
        // separate objects.
        modelBuilder.Entity<ProjectPurchaseOrderReconciliations>().HasNoKey();
        modelBuilder.Entity<ProjectQuoteBomitems>().HasKey(e => e.ProjectQuoteBomitemId);
        modelBuilder.Entity<ProjectQuoteOptions>().HasKey(e => e.ProjectQuoteOptionId);
        modelBuilder.Entity<ProjectQuotePaymentBreakdownTerms>().HasKey(e => e.ProjectQuotePaymentTermsId);
        modelBuilder.Entity<ProjectQuotePhases>().HasKey(e => e.ProjectPhaseQuoteId);
        modelBuilder.Entity<ProjectQuotePreDefinedPaymentTerms>().HasKey(e => e.TermsQuoteBreakdownId);
        modelBuilder.Entity<ProjectQuotes>().HasKey(e => e.ProjectQuoteId);
        // Keyed by ProjectId, so each project id has at most one ProjectScope row, and a second
        // insert for the same project conflicts.
        modelBuilder.Entity<ProjectScope>().HasKey(e => e.ProjectId);
        modelBuilder.Entity<ProjectStatus>().HasNoKey();
        modelBuilder.Entity<QbsalesTaxItems>().HasNoKey();
        modelBuilder.Entity<QbtaxCodes>().HasNoKey();
        modelBuilder.Entity<QuickBooksTransSetting>().HasKey(e => e.ID);
        modelBuilder.Entity<ReportConversions>().HasKey(e => e.ReportConversionId);
        modelBuilder.Entity<RightsProfileDayPlannerSettings>().HasKey(e => e.RightsProfileDayPlannerItemId);
        modelBuilder.Entity<SalesLeads>().HasKey(e => e.SalesLeadId);
        modelBuilder.Entity<SalesTaxReport>().HasKey(e => e.SalesTaxEntryId);
        modelBuilder.Entity<SavedOfdaxml>().HasKey(e => e.Ofdaxmlid);
        modelBuilder.Entity<SavedQuoteTemplateDefaults>().HasKey(e => e.SavedTemplateDefaultId);
        modelBuilder.Entity<SavedQuoteTemplates>().HasKey(e => e.QuoteTemplateId);
        modelBuilder.Entity<ServiceAgreements>().HasKey(e => e.ServiceAgreementId);
        modelBuilder.Entity<ServiceAgreementTerms>().HasNoKey();
        modelBuilder.Entity<ServiceLegend>().HasNoKey();
        modelBuilder.Entity<Sessions>().HasKey(e => e.SessionId);
        modelBuilder.Entity<TandCdefinitions>().HasKey(e => e.PredefinedTermsConditionsId);
        modelBuilder.Entity<TechnicianPerDay>().HasNoKey();
        modelBuilder.Entity<TempQQPartSifOpts>().HasKey(e => e.TempQQPartSifOptID);
        modelBuilder.Entity<UserNotes>().HasKey(e => e.UserNoteId);
        modelBuilder.Entity<VendorRefConfig>().HasKey(e => e.VendorRefId);
        modelBuilder.Entity<ZipCodes>().HasKey(e => e.ZipCodeId);
        // ZipSpecialTax is keyed by SpecialTaxRateId, ZipCodes by ZipCodeId, and no link between
        // the two is configured here.
        modelBuilder.Entity<ZipSpecialTax>().HasKey(e => e.SpecialTaxRateId);
    }
}
