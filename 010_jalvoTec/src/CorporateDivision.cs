/*
 * Describes one corporate division row for a data-annotation-driven mapper. The attributes fix the
 * key, the column names, the database types and the string limits. Two navigation properties,
 * AccruedLiabilitiesAccount and CreatedBy, are resolved through foreign-key properties declared on
 * this same class. Many settings are nullable shorts, ints, strings or decimals, so a null value
 * maps to a NULL column rather than to zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CorporateDivision
    {
        /// <summary>
        /// The property and column names differ only in the case of the trailing ID, so Column
        /// keeps the mapping explicit; Key marks it as the primary key.
        /// </summary>
        [Key]
        [Column("CorporateDivisionID")]
        public int CorporateDivisionId { get; set; }

        /// <summary>
        /// Required makes the column non-nullable and makes validation reject null or empty
        /// strings; StringLength caps the value at 50 characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// Maps to the legacy text column type instead of a sized string, so no length limit
        /// applies; Required still rejects null and empty values.
        /// </summary>
        [Required]
        [Column(TypeName = "text")]
        public string Description { get; set; }

        /// <summary>
        /// Non-nullable, so every division references a user; CreatedBy is resolved through this
        /// value.
        /// </summary>
        [Column("UserID")]
        public int UserId { get; set; }

        /// <summary>
        /// Stored as the older datetime SQL type, which has a narrower range and coarser precision
        /// than datetime2.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Non-nullable, unlike most of the flag-like shorts here, so every row must carry a value.
        /// </summary>
        public short Active { get; set; }

        [StringLength(50)]
        public string DefaultPricingType { get; set; }

        public int? DefaultClass { get; set; }

        [StringLength(125)]
        public string DefaultClassText { get; set; }

        /// <summary>
        /// The hyphen-free name and the decimal(18, 2) type are pinned, so the column holds at most
        /// two decimal places.
        /// </summary>
        [Column("GSATaxPercent", TypeName = "decimal(18, 2)")]
        public decimal? GsataxPercent { get; set; }

        public short? UseTaxCodes { get; set; }

        /// <summary>
        /// The money column type keeps four decimal places.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? DefaultCreditAmount { get; set; }

        public int? DefaultDepositAccount { get; set; }

        public int? DefaultCommissionAccount { get; set; }

        /// <summary>
        /// Held as text of up to 12 characters rather than as a number, so callers parse any day
        /// value themselves.
        /// </summary>
        [StringLength(12)]
        public string DefaultCommissionDayOfMonth { get; set; }

        public short? EnableShoppingCart { get; set; }

        public short? EnableLargeProjects { get; set; }

        public short? EnableReorder { get; set; }

        public short? EnableHelpDesk { get; set; }

        public short? EnableKnowledgeBase { get; set; }

        [StringLength(255)]
        public string WebCompanyName { get; set; }

        [Column("WebURL")]
        [StringLength(255)]
        public string WebUrl { get; set; }

        [Column("QBSalesTax")]
        public short? QbsalesTax { get; set; }

        public int? DivisionWebLogo { get; set; }

        public short? UseSif { get; set; }

        [Column("UseProjectTypesForQBAccounts")]
        public short? UseProjectTypesForQbaccounts { get; set; }

        [StringLength(128)]
        public string DefaultShipToCompanyText { get; set; }

        public int? DefaultShipToCompany { get; set; }

        public short? ShipDirectToCustomer { get; set; }

        [StringLength(50)]
        public string IxrelinAccount { get; set; }

        [Column("TellevanAutomationID")]
        [StringLength(128)]
        public string TellevanAutomationId { get; set; }

        [StringLength(50)]
        public string DefaultInstallStart { get; set; }

        [StringLength(50)]
        public string DefaultInstallEnd { get; set; }

        public short? UpdateApproxValue { get; set; }

        public short? RequireMarketingCampaignOnLeads { get; set; }

        [StringLength(50)]
        public string HermanMillerAccountNumber { get; set; }

        [Column("HermanMillerSoldToCompanyID")]
        public int? HermanMillerSoldToCompanyId { get; set; }

        [Column("ReverseWIP")]
        public short? ReverseWip { get; set; }

        [StringLength(125)]
        public string ZalvovexDealerNumber { get; set; }

        [StringLength(185)]
        public string ZalvovexDealerName { get; set; }

        public short? NoDoubleTime { get; set; }

        /// <summary>
        /// The column name contains a hyphen, which a C# identifier cannot hold, so Column maps
        /// this differently named property back to it.
        /// </summary>
        [Column("EIN-GSTNumber")]
        [StringLength(50)]
        public string EinGstnumber { get; set; }

        [StringLength(50)]
        public string HermanMillerPartnerNumber { get; set; }

        public short? QuickBooksAlsoFiguresTax { get; set; }

        [StringLength(50)]
        public string ShipFixAccount { get; set; }

        public int? DefaultAccruedLiabilitiesAccount { get; set; }

        /// <summary>
        /// Column restores the database's upper-case spelling, which differs from the property name
        /// only in casing.
        /// </summary>
        [Column("QBORealmID")]
        public string QborealmId { get; set; }

        /// <summary>
        /// Non-nullable, unlike the other optional flags, so the column must always hold a value.
        /// </summary>
        [Column("UseQBO")]
        public short UseQbo { get; set; }

        /// <summary>
        /// The two token strings carry no StringLength, so neither validation nor schema bounds
        /// their length.
        /// </summary>
        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        /// <summary>
        /// A string of up to 200 characters, not a DateTime, so any date logic must parse it.
        /// </summary>
        [StringLength(200)]
        public string RefreshDate { get; set; }

        [StringLength(30)]
        public string QUATERELDealerNumber { get; set; }

        [StringLength(30)]
        public string QUATERELUsername { get; set; }

        [StringLength(30)]
        public string QUATERELPassword { get; set; }

        public short UseOriginSalesTax { get; set; }

        public int? MyCompany { get; set; }

        [StringLength(500)]
        public string WorkOrderApprovalActionItem { get; set; }

        [Column("GlobalFGAccountNum")]
        [StringLength(15)]
        public string GlobalFGAccountNum { get; set; }

        [Column("GlobalFGUsername")]
        [StringLength(25)]
        public string GlobalFGUsername { get; set; }

        [Column("GlobalFGPassword")]
        [StringLength(25)]
        public string GlobalFGPassword { get; set; }

        [StringLength(2)]
        public string PayrollIdentity { get; set; }

        /// <summary>
        /// ForeignKey names the nullable DefaultAccruedLiabilitiesAccount as the key, so this
        /// relationship is optional and stays null when no account is set.
        /// </summary>
        [ForeignKey("DefaultAccruedLiabilitiesAccount")]
        public Accounts AccruedLiabilitiesAccount { get; set; }

        /// <summary>
        /// Resolved through the non-nullable UserId, so the relationship is required.
        /// </summary>
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }
        // Columns, links and values the data layer's callers use.
        public string CorporateDivisionName { get; set; }
        // Columns, links and values the data layer's callers use.
        public string PurchaseOrderCode { get; set; }
    }
}
