/*
 * Defines Entity Framework Core entity classes whose data annotations set the table schema: keys,
 * foreign keys, string lengths, nullability and SQL Server column types. None of the classes has
 * behaviour; each is the row shape of one table. Some classes pair an int foreign-key property
 * with a navigation property through [ForeignKey], so EF can load the related row. Others keep
 * related ids as bare ints with no navigation, and EF creates no relationship for those. Four
 * document classes repeat one set of file columns and differ only in the row that owns the file.
 */
using Azure.Core;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Linq.Expressions;
using System.Security.Cryptography;


namespace jalvoTec
{
    /// <summary>
    /// One option row under a TempQQParts row. Amounts are money-typed decimals and the other
    /// numbers are doubles, and all of them are nullable, so an option can be saved with no prices
    /// filled in.
    /// </summary>
    public class TempQQPartSifOpts
    {
        /// <summary>
        /// The attribute names TempQQPartID as the key column for this navigation. That property is
        /// int?, so the relationship is optional and an option row may exist with no part.
        /// </summary>
        [ForeignKey("TempQQPartID")]
        public TempQQParts TempQQPart { get; set; }

        public int TempQQPartSifOptID { get; set; }

        public int? TempQQPartID { get; set; }

        [StringLength(128)]
        public string OptionNumber { get; set; }

        [StringLength(500)]
        public string OptionDescription { get; set; }

        [StringLength(500)]
        public string OptionGroup { get; set; }

        /// <summary>
        /// A non-nullable bool maps to a NOT NULL bit column, and it is stored as false unless it
        /// is set.
        /// </summary>
        public bool error { get; set; }

        public short? Priority { get; set; }

        public double? OptionQty { get; set; }

        /// <summary>
        /// SQL Server money keeps four decimal places, so 12.34567 is stored as 12.3457. The same
        /// holds for every money column here.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? OptionListPrice { get; set; }

        public double? OptionMFGDisc { get; set; }

        [Column(TypeName = "money")]
        public decimal? OptionCost { get; set; }

        public double? OptionDiscount { get; set; }

        public double? OptionMarkup { get; set; }

        public double? OptionMargin { get; set; }

        [Column(TypeName = "money")]
        public decimal? OptionPriceEach { get; set; }

        public double? OptionTaxRate { get; set; }

        [Column(TypeName = "money")]
        public decimal? OptionPreTaxSell { get; set; }

        [Column(TypeName = "money")]
        public decimal? OptionTax { get; set; }

        [Column(TypeName = "money")]
        public decimal? OptionLineTotal { get; set; }

        [StringLength(500)]
        public string GroupCode { get; set; }

        public short? OptionLevel { get; set; }
    }

    /// <summary>
    /// Links one user, and optionally one corporate division, to a drop-down list item, with
    /// smallint settings stored beside it.
    /// </summary>
    public class UserServiceImplementation
    {
        [ForeignKey("UserId")]
        public Users User { get; set; }

        [ForeignKey("CorporateDivisionId")]
        public CorporateDivision CorporateDivision { get; set; }

        /// <summary>
        /// The explicit [Key] is needed because EF Core's naming convention only finds a key called
        /// Id or UserServiceImplementationId.
        /// </summary>
        [Key]
        public int ServiceFilterId { get; set; }

        public int UserId { get; set; }

        /// <summary>
        /// [Required] with a length of 85 makes this a NOT NULL nvarchar(85) column. A null value
        /// or a longer string fails when the row is written.
        /// </summary>
        [Required]
        [StringLength(85)]
        public string DropDownListItem { get; set; }

        public short OnOff { get; set; }

        public short Priority { get; set; }

        public short? Calendar { get; set; }

        /// <summary>
        /// Because this id is int?, the CorporateDivision navigation is optional and may stay null.
        /// </summary>
        public int? CorporateDivisionId { get; set; }

        public short? Interval { get; set; }
    }

    /// <summary>
    /// Join row between a Parts row and a WebPartsCatalog row. Both foreign keys are non-nullable
    /// ints, so both links are required.
    /// </summary>
    public class WebCatalogParts
    {
        [ForeignKey("PartID")]
        public Parts MasterPart { get; set; }

        [ForeignKey("WebPartsCatalogID")]
        public WebPartsCatalog Catalog { get; set; }

        [Key]
        public int WebCatalogPartID { get; set; }

        public int WebPartsCatalogID { get; set; }

        public int PartID { get; set; }

        /// <summary>
        /// The SQL Server datetime type starts in the year 1753, so an unset DateTime (0001-01-01)
        /// cannot be stored. CreateDate must be assigned before saving, and the same applies to
        /// every non-nullable datetime column in this file.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        public int UserID { get; set; }
    }

    public class ImportFileTypes
    {
        [Key]
        public int ImportTypeId { get; set; }

        [Required]
        [StringLength(50)]
        public string ImportType { get; set; }
    }

    /// <summary>
    /// The ids here are plain ints with no navigation or [ForeignKey], so this class alone gives EF
    /// no relationship to load or enforce.
    /// </summary>
    public class LibraryParts
    {
        [Key]
        public int LibraryPartsID { get; set; }

        public int PartsLibraryID { get; set; }

        public int PartID { get; set; }

        public int UserID { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        public short? Priority { get; set; }
    }

    /// <summary>
    /// Keyed by UserId, so there is one row of counters per user. Each count is a short, which caps
    /// it at 32767.
    /// </summary>
    public class MainWindowCounts
    {
        [Key]
        public int UserId { get; set; }

        public short AlertCount { get; set; }

        public short ActionsToPerformCount { get; set; }

        public short OpenActionsCount { get; set; }

        public short MessageCount { get; set; }

        public short FollowUpCount { get; set; }

        public short CustomerOrdersCount { get; set; }

        public short HelpDeskIncidentCount { get; set; }

        public short SalespersonOpenActionsCount { get; set; }

        public short LeadCount { get; set; }

        public short LeadWithProjectLeadCount { get; set; }

        public short PrivateLeadCount { get; set; }

        public short PrivateLeadWithProjectLeadCount { get; set; }

        public int? SessionLogId { get; set; }

        public short? InvitationCount { get; set; }
    }

    public class MarketplaceDefaultGridLayouts2
    {
        [Key]
        public int MarketplaceDefGridLayoutID { get; set; }

        [Required]
        [StringLength(128)]
        public string GridName { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        public bool? IsXML { get; set; }

        /// <summary>
        /// A byte array with no length attribute maps to varbinary(max).
        /// </summary>
        public byte[] BINLayout { get; set; }
    }

    public class MilestoneGroupJoin
    {
        [Key]
        public int MilestoneGroupsJoinId { get; set; }

        public int DropDownListItemId { get; set; }

        public int UserGroupId { get; set; }
    }

    public class MockupInfo
    {
        public int Id { get; set; }

        /// <summary>
        /// [Key] on QuoteId takes precedence over the Id naming convention. That gives one row per
        /// quote, and Id is an ordinary column.
        /// </summary>
        [Key]
        public int QuoteId { get; set; }

        /// <summary>
        /// An xml column is parsed by SQL Server on write, so the string must be well-formed XML or
        /// the save fails.
        /// </summary>
        [Column(TypeName = "xml")]
        public string Info { get; set; }
    }

    public class OutlookContactJoin
    {
        /// <summary>
        /// The explicit [Key] is needed because this property name does not follow the Id
        /// convention.
        /// </summary>
        [Key]
        public int emanageOutlookLinkId { get; set; }

        public int ContactId { get; set; }

        [Required]
        [StringLength(500)]
        public string EntryId { get; set; }

        public int UserId { get; set; }

        public short PerformSynch { get; set; }
    }

    /// <summary>
    /// Holds two part ids and a user id as plain ints, with no navigations.
    /// </summary>
    public class PartAssociationCalcParts
    {
        [Key]
        public int AssociatedPartCalcId { get; set; }

        public int AssociatedPartId { get; set; }

        public int PartId { get; set; }

        public int UserId { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
    }

    public class PartsCatalog
    {
        [Key]
        public int PartsCatalogID { get; set; }

        [Required]
        [StringLength(125)]
        public string CatalogText { get; set; }

        /// <summary>
        /// Parent is a nullable int with no navigation or [ForeignKey], so EF adds no
        /// self-reference constraint on it. Null is a valid value.
        /// </summary>
        public int? Parent { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        public int UserID { get; set; }

        public short Pub { get; set; }

        public short? Priority { get; set; }
    }

    /// <summary>
    /// Records one issuance of a quantity of a CompanyAssets row. The company, project and employee
    /// it goes to are each optional, and the out and in dates and notes are stored on the same row.
    /// </summary>
    public class CompanyAssetIssuance
    {
        /// <summary>
        /// Identity means SQL Server assigns this value on insert. Leave it 0 when adding a row; EF
        /// reads the new value back after SaveChanges.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CompanyAssetIssuanceId { get; set; }

        /// <summary>
        /// [Required] does not change the schema here, because an int can never be null and the
        /// column is already NOT NULL.
        /// </summary>
        [Required]
        public int CompanyAssetId { get; set; }

        public int? CompanyId { get; set; }

        public int? ProjectId { get; set; }

        public int? EmployeeId { get; set; }

        public double Qty { get; set; }

        [MaxLength(1200)]
        public string NoteOut { get; set; }

        [MaxLength(1200)]
        public string NoteIn { get; set; }

        [MaxLength(126)]
        public string PickupPerson { get; set; }

        public DateTime? DateOut { get; set; }

        public DateTime? ScheduledOutDate { get; set; }

        public DateTime? DueBackOn { get; set; }

        public DateTime? DateIn { get; set; }

        [MaxLength(1200)]
        public string Condition { get; set; }

        public int? ProjectInstallationId { get; set; }

        /// <summary>
        /// Required relationship: CompanyAssetId is a non-nullable int, so every issuance must
        /// point to an existing asset.
        /// </summary>
        [ForeignKey("CompanyAssetId")]
        public CompanyAssets Asset { get; set; }
        /// <summary>
        /// EmployeeId, ProjectId and CompanyId are all int?, so this navigation and the two below
        /// it are optional and may load as null.
        /// </summary>
        [ForeignKey("EmployeeId")]
        public Employees Employee { get; set; }

        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }

        [ForeignKey("CompanyId")]
        public Companies Company { get; set; }
    }

    /// <summary>
    /// One asset record with quantities, purchase, warranty and service fields.
    /// CompanyAssetIssuance rows refer to it through CompanyAssetId.
    /// </summary>
    public class CompanyAssets
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CompanyAssetId { get; set; }

        /// <summary>
        /// [Required] on a double has no effect on the column, which is NOT NULL because double
        /// cannot be null. The same is true of the other value-type properties marked [Required] in
        /// this class.
        /// </summary>
        [Required]
        public double Qty { get; set; }

        [Required]
        public double QtyIssued { get; set; }

        [Required]
        [MaxLength(85)]
        public string CompanyAssetDivision { get; set; }

        [Required]
        [MaxLength(85)]
        public string CompanyAssetType { get; set; }

        [MaxLength(85)]
        public string CompanyAssetStatus { get; set; }

        [MaxLength(100)]
        public string AssetName { get; set; }

        [MaxLength(85)]
        public string Manufacturer { get; set; }

        [MaxLength(85)]
        public string Make { get; set; }

        [MaxLength(85)]
        public string Model { get; set; }

        [MaxLength(128)]
        public string SerialNumber { get; set; }

        [Required]
        public DateTime PurchaseDate { get; set; }

        public DateTime? WarrantyEnd { get; set; }

        [Column(TypeName = "money")]
        public double PurchasePrice { get; set; }

        public double? Depreciation { get; set; }

        [Column(TypeName = "money")]
        public double? CurrentValue { get; set; }

        [Required]
        public short ExtendedWarrantyAvailable { get; set; }

        [Required]
        [Column(TypeName = "money")]
        public double ExtendedWarrantyPurchasePrice { get; set; }

        public DateTime? ExtendedWarrantyPurchaseDate { get; set; }

        [MaxLength(50)]
        public string ExtendedWarrantyLength { get; set; }

        public DateTime? ExtendedWarrantyExpires { get; set; }

        [MaxLength(500)]
        public string SpecialFeatures { get; set; }

        public short? ShowOnResourcePlanner { get; set; }

        public int? CorporateDivisionId { get; set; }

        /// <summary>
        /// MaxLength(16) on a byte array maps to varbinary(16), so this column holds at most 16
        /// bytes.
        /// </summary>
        [MaxLength(16)]
        public byte[] MainPicture { get; set; }

        public int? Volume { get; set; }

        public DateTime? LastServiceDate { get; set; }

        public int? ServiceIntervalDays { get; set; }

        public short? Active { get; set; }

        public short? OutForService { get; set; }
        // Columns, links and values the data layer's callers use.
        public bool ActiveStatus { get; set; }
        /// <summary>
        /// With no [NotMapped], EF maps this property as a column by convention. Because an int
        /// cannot be null, the column is NOT NULL.
        /// </summary>
        public int AssetType { get; set; }
        // Columns, links and values the data layer's callers use.
        public string AssetDescription { get; set; }
        /// <summary>
        /// Like AssetType, this maps to a NOT NULL int column by convention.
        /// </summary>
        public int UnitNo { get; set; }
    }

    /// <summary>
    /// A stored file with its metadata, owned by one Companies row and created by one Users row.
    /// The file bytes live in the Document column of the same row, so loading this entity reads the
    /// whole file.
    /// </summary>
    public class CompanyDocuments
    {
        [Key]
        [Column("CompanyDocumentID")]
        public int CompanyDocumentId { get; set; }

        [Column("CompanyID")]
        public int CompanyId { get; set; }

        [Required]
        [StringLength(255)]
        public string DocumentName { get; set; }

        [Required]
        [StringLength(125)]
        public string OriginalFileName { get; set; }

        [Required]
        [StringLength(85)]
        public string DocumentType { get; set; }

        public short CurrentDocument { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        [Required]
        [StringLength(45)]
        public string CreatedBy { get; set; }

        [Column("UserID")]
        public int UserId { get; set; }

        public short Pub { get; set; }

        public short CustomerViewable { get; set; }

        [Required]
        [Column(TypeName = "image")]
        public byte[] Document { get; set; }

        [StringLength(125)]
        public string FileExtension { get; set; }

        /// <summary>
        /// text is the legacy SQL Server large-string type, and its size is not set by a length
        /// attribute.
        /// </summary>
        [Column(TypeName = "text")]
        public string Keywords { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? ModifiedDate { get; set; }

        [StringLength(85)]
        public string ModifiedBy { get; set; }

        [StringLength(12)]
        public string SecurityLevel { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? RetentionDate { get; set; }

        public int? Size { get; set; }

        /// <summary>
        /// Both navigations here are required, because CompanyId and UserId are non-nullable ints.
        /// </summary>
        [ForeignKey("CompanyId")]
        public Companies Company { get; set; }

        [ForeignKey("UserId")]
        public Users CreatedByUser { get; set; }
    }

    /// <summary>
    /// Same columns as CompanyDocuments, but without length or column-type attributes. Strings
    /// therefore get the SQL Server provider's default of nvarchar(max), and the DateTimes map to
    /// datetime2.
    /// </summary>
    public class HelpDeskIncidentDocuments
    {
        [ForeignKey("HelpDeskIncidentId")]
        public HelpDeskIncidents HelpDeskIncident { get; set; }

        [ForeignKey("UserId")]
        public Users CreatedByUser { get; set; }

        public int HelpDeskIncidentDocumentId { get; set; }

        public int HelpDeskIncidentId { get; set; }

        public string DocumentName { get; set; }

        public string OriginalFileName { get; set; }

        public string DocumentType { get; set; }

        public short CurrentDocument { get; set; }

        public DateTime CreateDate { get; set; }

        public string CreatedBy { get; set; }

        public int UserId { get; set; }

        public short Pub { get; set; }

        public short CustomerViewable { get; set; }

        public byte[] Document { get; set; }

        public string FileExtension { get; set; }

        public string Keywords { get; set; }

        public DateTime? ModifiedDate { get; set; }

        public string ModifiedBy { get; set; }

        public string SecurityLevel { get; set; }

        public DateTime? RetentionDate { get; set; }

        public int? Size { get; set; }
    }

    /// <summary>
    /// Same file columns and attributes as CompanyDocuments, owned by a ServiceAgreements row
    /// through ServiceAgreementId.
    /// </summary>
    public class ServiceAgreementDocuments
    {
        [ForeignKey("ServiceAgreementId")]
        public ServiceAgreements ServiceAgreement { get; set; }

        [ForeignKey("UserId")]
        public Users CreatedByUser { get; set; }

        [Key]
        [Column("ServiceAgreementDocumentID")]
        public int ServiceAgreementDocumentId { get; set; }

        [Column("ServiceAgreementID")]
        public int ServiceAgreementId { get; set; }

        [Required]
        [StringLength(255)]
        public string DocumentName { get; set; }

        [Required]
        [StringLength(125)]
        public string OriginalFileName { get; set; }

        [Required]
        [StringLength(85)]
        public string DocumentType { get; set; }

        public short CurrentDocument { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        [Required]
        [StringLength(45)]
        public string CreatedBy { get; set; }

        [Column("UserID")]
        public int UserId { get; set; }

        public short Pub { get; set; }

        public short CustomerViewable { get; set; }

        [Required]
        [Column(TypeName = "image")]
        public byte[] Document { get; set; }

        [StringLength(125)]
        public string FileExtension { get; set; }

        [Column(TypeName = "text")]
        public string Keywords { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? ModifiedDate { get; set; }

        [StringLength(85)]
        public string ModifiedBy { get; set; }

        [StringLength(12)]
        public string SecurityLevel { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? RetentionDate { get; set; }

        public int? Size { get; set; }
    }

    /// <summary>
    /// Same file columns and attributes as CompanyDocuments, owned by an Employees row through
    /// EmployeeId.
    /// </summary>
    public class EmployeeDocuments
    {
        [ForeignKey("EmployeeId")]
        public Employees Employee { get; set; }

        [ForeignKey("UserId")]
        public Users CreatedByUser { get; set; }

        [Key]
        [Column("EmployeeDocumentID")]
        public int EmployeeDocumentId { get; set; }

        [Column("EmployeeID")]
        public int EmployeeId { get; set; }

        [Required]
        [StringLength(255)]
        public string DocumentName { get; set; }

        [Required]
        [StringLength(125)]
        public string OriginalFileName { get; set; }

        [Required]
        [StringLength(85)]
        public string DocumentType { get; set; }

        public short CurrentDocument { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        [Required]
        [StringLength(45)]
        public string CreatedBy { get; set; }

        [Column("UserID")]
        public int UserId { get; set; }

        public short Pub { get; set; }

        public short CustomerViewable { get; set; }

        [Required]
        [Column(TypeName = "image")]
        public byte[] Document { get; set; }

        [StringLength(125)]
        public string FileExtension { get; set; }

        [Column(TypeName = "text")]
        public string Keywords { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? ModifiedDate { get; set; }

        [StringLength(85)]
        public string ModifiedBy { get; set; }

        [StringLength(12)]
        public string SecurityLevel { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? RetentionDate { get; set; }

        public int? Size { get; set; }
    }
}
