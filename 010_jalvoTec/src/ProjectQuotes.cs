/*
 * Stores one quote within a project. It holds the quote's names and text blocks, the companies it
 * bills, ships, delivers and installs to, the switches that shape its printout, and its deposit
 * and tag settings. Scalar id columns such as BillToId carry the keys. Each [ForeignKey] attribute
 * ties one navigation to the id property it names, so BillToId and BillTo refer to the same
 * company row. The child lists of options, phases, BOMs, BOM items and payment terms hold whatever
 * the data layer loads into them.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectQuotes
    {
        public int ProjectQuoteId { get; set; }
        public int ProjectId { get; set; }
        public string? QuoteName { get; set; }
        public string? QuoteHeader { get; set; }
        public string? QuoteDescription { get; set; }
        public string? QuoteFooter { get; set; }
        public int? BillToId { get; set; }
        public string? BillToAttention { get; set; }
        public int? ShipToId { get; set; }
        public string? ShipToAttention { get; set; }
        public int? InstallToId { get; set; }
        public string? InstallToAttention { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// MostLikely and Chosen are plain shorts, not nullable, so every row carries a value and a
        /// new object starts at 0.
        /// </summary>
        public short MostLikely { get; set; }
        public short Chosen { get; set; }
        public DateTime? SubmittedToCustomer { get; set; }
        public string? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public DateTime? LastPrintDate { get; set; }
        public string? LastPrintedBy { get; set; }
        public string? QuotePrintType { get; set; }
        public string? QuoteTerms { get; set; }
        public string? QuoteSalesperson { get; set; }
        public string? QuoteSpecialText { get; set; }
        public string? QuoteAttention { get; set; }
        /// <summary>
        /// Valid and Priority are also non-nullable and read 0 on an object that was never loaded.
        /// </summary>
        public short Valid { get; set; }
        public short Priority { get; set; }
        /// <summary>
        /// The Show switches from here through ShowPhaseTotals are nullable shorts. A stored null
        /// is distinct from 0, so code reading them has to decide what null means.
        /// </summary>
        public short? ShowDiscount { get; set; }
        public short? ShowPartNumber { get; set; }
        public short? ShowOptionNames { get; set; }
        public short? ShowPhaseNames { get; set; }
        public short? ShowBomnames { get; set; }
        public short? ShowDiscount2 { get; set; }
        public short? ShowUom { get; set; }
        public short? ShowLaborPerLine { get; set; }
        public short? ShowBaseTotal { get; set; }
        public short? ShowOptionTotal { get; set; }
        public short? ShowHeaderOnSeparatePage { get; set; }
        public short? ShowFooterOnSeparatePage { get; set; }
        public short? ShowPhaseTotals { get; set; }
        public int? DeliverToId { get; set; }
        public string? DeliverToAttention { get; set; }
        /// <summary>
        /// The header, footer and alternative scope each exist as plain text, HTML and RTF columns.
        /// For example, the header is QuoteHeader, HeaderHtml and HeaderRtf. Nothing in this class
        /// keeps these versions in step.
        /// </summary>
        public string? HeaderHtml { get; set; }
        public string? FooterHtml { get; set; }
        public short? IsHtml { get; set; }
        /// <summary>
        /// A null value means no expiry date is stored for the quote.
        /// </summary>
        public DateTime? ExpiresOn { get; set; }
        public short? NoPictures { get; set; }
        public string? OfdabillAccount { get; set; }
        public string? OfdashipAccount { get; set; }
        public string? ContractName { get; set; }
        public string? BillName { get; set; }
        public string? OrderName { get; set; }
        public string? TransactionName { get; set; }
        public string? OpportunityNumber { get; set; }
        public short? CalcWeightCubes { get; set; }
        public DateTime? DeliveryReqDate { get; set; }
        public string? EmailResultsTo { get; set; }
        public string? QuoteDetailsUrl { get; set; }
        public string? GaltezaId { get; set; }
        public decimal? SpecialTax { get; set; }
        public string? PreparedFor { get; set; }
        public int? DirectBillCompanyId { get; set; }
        public string? AlternativeScope { get; set; }
        public short? ShowBreakdown { get; set; }
        public string? BreakdownType { get; set; }
        public short? ShowCoverPage { get; set; }
        public decimal? DepositPercent { get; set; }
        public string? ProposalTitle { get; set; }
        public string? DepositInvoiceSummaryType { get; set; }
        public string? DepositInvSpecialText { get; set; }
        public int? SavedQuoteId { get; set; }
        public int? PredefinedTermsConditionsId { get; set; }
        public short? UseFooterAddress { get; set; }
        public string? InitialsOnEachPage { get; set; }
        public string? AuthSignatureDescription { get; set; }
        public short? ShowMfg { get; set; }
        /// <summary>
        /// Each ShowTagN flag pairs with the TagNCaption below it. The flags are plain bools that
        /// start false, while the captions may be null.
        /// </summary>
        public bool ShowTag1 { get; set; }
        public bool ShowTag2 { get; set; }
        public bool ShowTag3 { get; set; }
        public bool ShowTag4 { get; set; }
        public bool ShowTag5 { get; set; }
        public string? Tag1Caption { get; set; }
        public string? Tag2Caption { get; set; }
        public string? Tag3Caption { get; set; }
        public string? Tag4Caption { get; set; }
        public string? Tag5Caption { get; set; }
        public string? AlternativeScopeHtml { get; set; }
        public string? FooterRtf { get; set; }
        public string? HeaderRtf { get; set; }
        public string? AlternativeScopeRtf { get; set; }

        /// <summary>
        /// This navigation has no [ForeignKey] attribute, so the column that links it is left to
        /// the data layer's conventions or configuration.
        /// </summary>
        public ProjectOrderEntry Order { get; set; } = null!;
        /// <summary>
        /// The next five company links are optional. Each [ForeignKey] names one of the nullable id
        /// columns above, so a null id leaves its navigation without a company.
        /// </summary>
        [ForeignKey("BillToId")]
        public Companies? BillTo { get; set; }
        [ForeignKey("ShipToId")]
        public Companies? ShipTo { get; set; }
        [ForeignKey("DeliverToId")]
        public Companies? DeliverTo { get; set; }
        [ForeignKey("InstallToId")]
        public Companies? InstallAt { get; set; }
        [ForeignKey("DirectBillCompanyId")]
        public Companies? DirectBillVendor { get; set; }
        /// <summary>
        /// This link resolves through PredefinedTermsConditionsId to a TandCdefinitions row. A null
        /// id means the quote uses no predefined terms.
        /// </summary>
        [ForeignKey("PredefinedTermsConditionsId")]
        public TandCdefinitions? PredefinedTermsConditions { get; set; }
        /// <summary>
        /// UserId is a non-nullable int, so every quote carries a creator id. CreatedBy itself is
        /// still null until it is loaded.
        /// </summary>
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; } = null!;
        [ForeignKey("ProjectId")]
        public Projects Project { get; set; } = null!;
        /// <summary>
        /// This list is nullable and has no [InverseProperty]. ProjectQuoteOptions declares its
        /// side of the link as ParentQuote through ProjectQuoteId.
        /// </summary>
        public List<ProjectQuoteOptions>? QuoteOptions { get; set; }
        /// <summary>
        /// [InverseProperty] names the navigation on the child type that points back to the quote,
        /// pairing the two ends. The four lists use differently spelled back-references:
        /// ProjectQuote, ProjectQuotes and Quote.
        /// </summary>
        [InverseProperty("ProjectQuote")]
        public List<ProjectQuotePhases> QuotePhases { get; set; } = null!;
        [InverseProperty("ProjectQuotes")]
        public List<ProjectQuoteBom> QuoteBoms { get; set; } = null!;
        [InverseProperty("Quote")]
        public List<ProjectQuoteBomitems> QuoteBOMItems { get; set; } = null!;
        [InverseProperty("Quote")]
        public List<ProjectQuotePaymentBreakdownTerms>? PaymentBreakdownTerms { get; set; }
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ID { get; set; }
    }
}
