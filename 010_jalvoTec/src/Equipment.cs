/*
 * Maps an equipment record owned by a company and supplied by a vendor: product details, warranty
 * end dates, on-site contact, pricing with increase settings and tax, and optional pictures. No
 * navigation properties are declared, so CompanyId, VendorId, ProjectID and the other ids are
 * plain numbers in this class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class Equipment
    {
        [Key]
        public int EquipmentId { get; set; }
        public int CompanyId { get; set; }
        public int VendorId { get; set; }
        [Required]
        [StringLength(85)]
        public string EquipmentType { get; set; }
        [Required]
        [StringLength(85)]
        public string ProductType { get; set; }
        /// <summary>
        /// Model and SerialNumber carry only a length limit, unlike the Required EquipmentType and
        /// ProductType; SerialNumber allows 36 characters.
        /// </summary>
        [StringLength(85)]
        public string Model { get; set; }
        [StringLength(36)]
        public string SerialNumber { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? PurchaseDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? InstallationDate { get; set; }
        /// <summary>
        /// Warranty end dates are nullable and independent; nothing here orders them against
        /// PurchaseDate or InstallationDate.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? LaborWarrantyEnd { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? MfgWarrantyEnd { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? MoveablePartsWarrantyEnd { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? NonMoveablePartsWarrantyEnd { get; set; }
        [StringLength(500)]
        public string? Reference { get; set; }
        public int UserID { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        public int? ServiceAgreementId { get; set; }
        public int? ProjectID { get; set; }
        /// <summary>
        /// IncreaseIncrement, IncreasePercent and IncreaseIncrementYear are stored as given;
        /// LastIncreaseDate and NextIncreaseDate are not computed here.
        /// </summary>
        [StringLength(20)]
        public string? IncreaseIncrement { get; set; }
        public double? IncreasePercent { get; set; }
        [StringLength(10)]
        public string? IncreaseIncrementYear { get; set; }
        [StringLength(45)]
        public string? OnSiteContactName { get; set; }
        [StringLength(45)]
        public string? OnSiteContactPhone { get; set; }
        [StringLength(75)]
        public string? OnSiteDepartment { get; set; }
        [StringLength(85)]
        public string? Color { get; set; }
        public int Units { get; set; }
        /// <summary>
        /// money keeps four decimal places; TotalCharges is stored on its own and not derived here
        /// from Units, UnitPrice and OtherCharges, so callers set it.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal UnitPrice { get; set; }
        [Column(TypeName = "money")]
        public decimal OtherCharges { get; set; }
        [Column(TypeName = "money")]
        public decimal? TotalCharges { get; set; }
        public short RequiresAppt { get; set; }
        public short Taxable { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastIncreaseDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? NextIncreaseDate { get; set; }
        /// <summary>
        /// TaxRate is a double while Tax is money, so computing Tax from it needs a cast to
        /// decimal.
        /// </summary>
        public double? TaxRate { get; set; }
        [Column(TypeName = "money")]
        public decimal? Tax { get; set; }
        [StringLength(85)]
        public string? TaxCode { get; set; }
        public int? CorporateDivisionId { get; set; }
        [StringLength(85)]
        public string? Status { get; set; }
        /// <summary>
        /// image is SQL Server's older variable-length binary type; both pictures are nullable.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[]? MainPicture { get; set; }
        [Column(TypeName = "image")]
        public byte[]? SmallMainPicture { get; set; }
    }
}
