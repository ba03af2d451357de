/*
 * Central company record, holding address, credit, tax, accounting, freight and order-integration
 * settings in one row. It also carries navigations to its zip code, creating user, corporate
 * division, tax template, credit card account and class, remit-to company, freight part and
 * contacts. Foreign keys are named by ForeignKey attributes on the navigation properties. Two
 * reverse links use InverseProperty to pair with a Company property on the other type. Most yes/no
 * style settings are stored as short or short?, so code compares numbers rather than booleans.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace jalvoTec
{
    public class Companies
    {
        /// <summary>
        /// EF Core's key convention looks only for Id or CompaniesId, so this attribute is what
        /// marks CompanyId as the key.
        /// </summary>
        [Key]
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string LocationName { get; set; }
        public string Address { get; set; }
        public string? Address2 { get; set; }
        /// <summary>
        /// A non-nullable int, so the ZipCode relationship is required and every company must point
        /// at a zip code row.
        /// </summary>
        public int ZipCodeId { get; set; }
        public string? ExtZip { get; set; }
        public string? MainPhone { get; set; }
        public string? MainFax { get; set; }
        public string? CompanyType { get; set; }
        public short AllSalespeople { get; set; }
        public string? SalesTerritory { get; set; }
        public string? ReferredBy { get; set; }
        public string? Status { get; set; }
        public string? NumberOfEmployees { get; set; }
        public string? MarketType { get; set; }
        /// <summary>
        /// Not nullable, so a new company stores 0 unless a value is set.
        /// </summary>
        public decimal CreditAmount { get; set; }
        public string? User1 { get; set; }
        public string? User2 { get; set; }
        public string? User3 { get; set; }
        public string? User4 { get; set; }
        public string? WebSite { get; set; }
        public int? UserId { get; set; }
        /// <summary>
        /// Not nullable; an unset value is DateTime.MinValue (year 1) rather than null.
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Deleted and DeletionDate are separate columns; nothing here keeps them consistent, so
        /// code that sets one must set the other itself.
        /// </summary>
        public short Deleted { get; set; }
        public DateTime? DeletionDate { get; set; }
        /// <summary>
        /// OnCreditHold and the CreditHoldBy, CreditHoldReason and CreditHoldDate fields further
        /// down are independent columns, so a hold needs all of them written together.
        /// </summary>
        public short? OnCreditHold { get; set; }
        public short? InstallationVendor { get; set; }
        public string? Sic { get; set; }
        public short? TaxExempt { get; set; }
        /// <summary>
        /// The mailing address parallels Address, Address2 and ZipCodeId, but MailingZipCodeId has
        /// no navigation, so its zip code row must be looked up separately.
        /// </summary>
        public string? MailingAddress { get; set; }
        public string? MailingAddress2 { get; set; }
        public int? MailingZipCodeId { get; set; }
        public int? ExcelQuoteTemplateId { get; set; }
        public string? UpdateId { get; set; }
        public DateTime? Expires { get; set; }
        public string? TaxCode { get; set; }
        public string? AccountingId { get; set; }
        public string? UpdateUrl { get; set; }
        public int? MbobjectId { get; set; }
        /// <summary>
        /// Foreign key to another Companies row through the RemitTo navigation; null means no
        /// remit-to company is set.
        /// </summary>
        public int? DefaultBillToRemitTo { get; set; }
        public string? DefaultBillToAttention { get; set; }
        public string? QblistId { get; set; }
        public short? RegisteredAccount { get; set; }
        public string? DefaultTerms { get; set; }
        public int? DefaultApaccount { get; set; }
        public double? DefaultMarkup { get; set; }
        public short? IsWarehouse { get; set; }
        public short? IsFurnitureDealer { get; set; }
        public short? IsArchitect { get; set; }
        public string? OldCompanyId { get; set; }
        public string? TollFree { get; set; }
        public decimal? CustDisc { get; set; }
        public decimal? DumpFee { get; set; }
        public string? OfdaenterpriseName { get; set; }
        public string? OfdaenterpriseCode { get; set; }
        public int? CorporateDivisionId { get; set; }
        public short? AllowOtherDivisions { get; set; }
        /// <summary>
        /// Unlike the short? flags around it, this one is a byte?, so comparisons need a byte or
        /// int value.
        /// </summary>
        public byte? IsFarm { get; set; }
        /// <summary>
        /// Latitude and Longitude are text; parse them before any distance or map arithmetic.
        /// </summary>
        public string? Latitude { get; set; }
        public string? Longitude { get; set; }
        public string? MapId { get; set; }
        /// <summary>
        /// A full entity query loads every mapped column, including this and the other picture
        /// arrays, so list screens should project only the fields they need.
        /// </summary>
        public byte[]? MainPicture { get; set; }
        public int? DefaultShipTo { get; set; }
        public string? DefaultStattention { get; set; }
        public int? GroupContractId { get; set; }
        public string? Ofdatype { get; set; }
        public short? IsReference { get; set; }
        public short? CanVisit { get; set; }
        public string? ReferenceContact { get; set; }
        public string? CrossStreets { get; set; }
        public string? Neighborhood { get; set; }
        public short? SendsAcknowledgement { get; set; }
        public string? FederalTaxId { get; set; }
        public string? ReportingMethod { get; set; }
        public string? QbtaxCode { get; set; }
        public string? QbtaxItem { get; set; }
        public string? ResaleCertificate { get; set; }
        public short? MarkForQbsync { get; set; }
        public short? DontUpdateNameInQb { get; set; }
        public short PosAreInternal { get; set; }
        public int? DefaultDeliverTo { get; set; }
        public string? DefaultDeliverToAttention { get; set; }
        public byte[]? SmallMainPicture { get; set; }
        public int? GstpsttemplateId { get; set; }
        public string? CreditHoldBy { get; set; }
        public string? CreditHoldReason { get; set; }
        public DateTime? CreditHoldDate { get; set; }
        public int? DefaultWipaccount { get; set; }
        public int? InvWarehouseId { get; set; }
        public string? WebCode { get; set; }
        public string? Ofdausername { get; set; }
        public string? Ofdapassword { get; set; }
        public string? OfdabillAccount { get; set; }
        public string? OfdashipAccount { get; set; }
        public string? ContractName { get; set; }
        public string? BillName { get; set; }
        public string? OrderName { get; set; }
        public string? TransactionName { get; set; }
        public string? OfdadealerOrderContact { get; set; }
        public int? OfdadeliveryApptContactId { get; set; }
        public int? OfdadeliverySiteContactId { get; set; }
        public string? OfdashipServices { get; set; }
        public string? OfdaendUserAccount { get; set; }
        public int? OfdaendUserCompanyId { get; set; }
        public int? OfdaendUserContactId { get; set; }
        public string? OfdadealerAccount { get; set; }
        public int? VendorCommissionSalesAccount { get; set; }
        public short? IsComshipTo { get; set; }
        public string? SchedulingEmail { get; set; }
        public short? IsDirectBill { get; set; }
        /// <summary>
        /// VendorCommission is a double? while the money amounts here are decimal, so mixing them
        /// needs a cast.
        /// </summary>
        public double? VendorCommission { get; set; }
        public short? CommissionUseMargin { get; set; }
        public short? DoesNotRequirePhysicalPo { get; set; }
        public short? ChargesFreight { get; set; }
        public byte[]? CustomerLogo { get; set; }
        public int? QuoteTemplateId { get; set; }
        /// <summary>
        /// The Verified fields hold a checked copy of the address beside the entered one; updating
        /// Address does not update them.
        /// </summary>
        public string? VerifiedCompanyName { get; set; }
        public string? VerifiedAddress1 { get; set; }
        public string? VerifiedAddress2 { get; set; }
        public string? VerifiedCity { get; set; }
        public string? VerifiedState { get; set; }
        public string? VerifiedZipPlus4 { get; set; }
        public DateTime? LastVerificationDate { get; set; }
        /// <summary>
        /// A short, so counting past 32767 overflows; in an unchecked context the value wraps to
        /// -32768.
        /// </summary>
        public short? VerificationCount { get; set; }
        public int? VerificationReturnCode { get; set; }
        public int? PoinvoiceGstpsttemplateId { get; set; }
        public int? PayableGstpsttemplateId { get; set; }
        public int? FreightPartId { get; set; }
        public short? ChangeVendor { get; set; }
        public int? AutoPartPhaseId { get; set; }
        public string? Qbcurrency { get; set; }
        public decimal? FreightCap { get; set; }
        public short? FreightCapUseCost { get; set; }
        public decimal? FreightMinCharge { get; set; }
        public decimal? CalcFreightPerc { get; set; }
        public short? CalcFreightUseCost { get; set; }
        public short? VendorWiptaxAccountId { get; set; }
        public short? VendorNonWiptaxAccountId { get; set; }
        public short? IsDumpSite { get; set; }
        public int? DefaultCreditCardAccountId { get; set; }
        public int? DefaultCreditCardClassId { get; set; }

        // Navigation Properties
        [ForeignKey("ZipCodeId")]
        public ZipCodes ZipCode { get; set; }

        /// <summary>
        /// UserId is int?, so this relationship is optional and User can be null.
        /// </summary>
        [ForeignKey("UserId")]
        public Users User { get; set; }

        [ForeignKey("CorporateDivisionId")]
        public CorporateDivision CorporateDivision { get; set; }

        /// <summary>
        /// GstpsttemplateId is the only one of the three template ids with a navigation;
        /// PoinvoiceGstpsttemplateId and PayableGstpsttemplateId are plain ints.
        /// </summary>
        [ForeignKey("GstpsttemplateId")]
        public Gstpsttemplates CanadianTaxProfile { get; set; }

        /// <summary>
        /// Both credit card navigations are annotated nullable because their int? keys allow no
        /// related row.
        /// </summary>
        [ForeignKey("DefaultCreditCardAccountId")]
        public Accounts? DefaultCreditCardAccount { get; set; }
        [ForeignKey("DefaultCreditCardClassId")]
        public AccountingClasses? DefaultCreditCardClass { get; set; }

        /// <summary>
        /// Self-reference: the attribute ties RemitTo to DefaultBillToRemitTo on this same class.
        /// </summary>
        [ForeignKey("DefaultBillToRemitTo")]
        public Companies RemitTo { get; set; }

        /// <summary>
        /// FreightPartId is int?, so FreightPart is null when no freight part is set.
        /// </summary>
        [ForeignKey("FreightPartId")]
        public Parts FreightPart { get; set; }

        /// <summary>
        /// Pairs this single reference with the Company property on QbcorporateDivisionListId, so
        /// EF Core treats both as one relationship.
        /// </summary>
        [InverseProperty("Company")]
        public QbcorporateDivisionListId QBCompanyInfo { get; set; }

        /// <summary>
        /// Pairs with Contacts.Company, whose ForeignKey attribute names CompanyId, giving one
        /// company-to-contacts relationship; the list is null until loaded or assigned.
        /// </summary>
        [InverseProperty("Company")]
        public List<Contacts> CompanyContacts { get; set; }
        // Columns, links and values the data layer's callers use.
        public string CommonAddress1 { get; set; }
        /// <summary>
        /// A collection with no attribute and no initializer, so it is null until something fills
        /// it.
        /// </summary>
        public List<ContactLine> ContactLines { get; set; }
        public string Name { get; set; }
        public string VendorName { get; set; }
        // Columns, links and values the data layer's callers use.
        public string CompanyTaxCode { get; set; }
        // Columns, links and values the data layer's callers use.
        public int Accounting { get; set; }
        /// <summary>
        /// IsVendor and Accounting are int, unlike the short flags earlier in the class.
        /// </summary>
        public int IsVendor { get; set; }
        public int VendorsVendorId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string DefaultShipMethod { get; set; }
        public string Finchekforshipping { get; set; }
        public string Fincheknote { get; set; }
        public string VendorDescription { get; set; }
        public string VendorNumber { get; set; }
        // Columns, links and values the data layer's callers use.
        public string QbvendorName { get; set; }
        /// <summary>
        /// ChartOfAccountsId is nullable, while the other values in this group are not.
        /// </summary>
        public int? ChartOfAccountsId { get; set; }
        public string CommonName { get; set; }

    }
}

