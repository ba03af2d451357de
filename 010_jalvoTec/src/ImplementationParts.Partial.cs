/*
 * Describes one part line on a project installation: quantity, part number, description, unit,
 * phase, bin location and instructions, with optional ids for a purchase-order item, inventory
 * stock, company asset, acknowledgement and custom invoice item. Only the purchase-order item has
 * a navigation property, joined through the nullable POItemID.
 */
namespace jalvoTec
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    #region ImplementationParts

    public class ImplementationParts
    {
        #region Navigation Properties

        /// <summary>
        /// The ForeignKey string must match the property name POItemID exactly; because that id is
        /// nullable, a part line need not come from a purchase order.
        /// </summary>
        [ForeignKey("POItemID")]
        public ProjectPurchaseOrderItems POItem { get; set; }

        #endregion

        #region Properties

        [Key]
        public int ImpPOItemID { get; set; }

        public int ProjectInstallationID { get; set; }

        /// <summary>
        /// decimal(18, 2) allows sixteen digits before the point and two after, so a quantity such
        /// as 1250.75 fits, but a third decimal place is not kept.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Qty { get; set; }

        [Required]
        [StringLength(2000)]
        public string PartNumber { get; set; }

        [StringLength(2500)]
        public string Description { get; set; }

        [StringLength(85)]
        public string UOM { get; set; }

        [Column(TypeName = "text")]
        public string Instructions { get; set; }

        public int UserID { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        public int CompanyID { get; set; }

        [StringLength(200)]
        public string Phase { get; set; }

        [StringLength(1500)]
        public string BinLoc { get; set; }

        public Nullable<int> POItemID { get; set; }

        public Nullable<int> InventoryStockID { get; set; }

        public Nullable<int> CompanyAssetID { get; set; }

        /// <summary>
        /// The two Telerik text fields allow up to 8000 characters each, well above the 2000 and
        /// 2500 limits on PartNumber and Description.
        /// </summary>
        [StringLength(8000)]
        public string ExtPartNumTelerik { get; set; }

        [StringLength(8000)]
        public string ExtendedDescriptionTelerik { get; set; }

        [Column(TypeName = "decimal(10, 2)")]
        public Nullable<decimal> VolumeEach { get; set; }

        public Nullable<int> AckID { get; set; }

        public Nullable<int> CustomInvoiceItemID { get; set; }

        #endregion
    }
    #endregion
}
