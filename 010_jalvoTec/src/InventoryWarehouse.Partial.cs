/*
 * Describes a stock warehouse: name, description, enabled switch, image, owning corporate division
 * and optional company and manager, with the creating user and date. Four navigation properties
 * each resolve through the id named in their ForeignKey string. CorporateDivisionId is an unmapped
 * alias that reads and writes CorporateDivisionID, so setting either changes the one stored value.
 */
namespace jalvoTec
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    #region InventoryWarehouse
    public class InventoryWarehouse
    {
        #region Navigation Properties

        [ForeignKey("UserID")]
        public Users CreatedBy { get; set; }

        /// <summary>
        /// Manager is a nullable int, so the ManagedBy link is optional, as is Company through the
        /// nullable CompanyID; CreatedBy and CorporateDivision rest on non-nullable ids.
        /// </summary>
        [ForeignKey("Manager")]
        public Users ManagedBy { get; set; }

        [ForeignKey("CorporateDivisionID")]
        public CorporateDivision CorporateDivision { get; set; }

        [ForeignKey("CompanyID")]
        public Companies Company { get; set; }

        #endregion

        #region Properties

        [Key]
        public int InvWarehouseID { get; set; }

        public short Enabled { get; set; }

        public int CorporateDivisionID { get; set; }

        [Required]
        [StringLength(50)]
        public string Warehouse { get; set; }

        public Nullable<int> CompanyID { get; set; }

        [StringLength(500)]
        public string Description { get; set; }

        public int UserID { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// The image column holds the whole picture as a byte array that comes back with the row.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] InventoryWarehouseImage { get; set; }

        public Nullable<int> Manager { get; set; }

        [StringLength(10)]
        public string ReservedLength { get; set; }

        #endregion
        // Columns, links and values the data layer's callers use.
        [NotMapped] public int CorporateDivisionId { get => CorporateDivisionID; set => CorporateDivisionID = value; }
        // Columns, links and values the data layer's callers use.
        // Columns, links and values the data layer's callers use.
        public int WarehouseId { get; set; }
        /// <summary>
        /// MainWarehouse is a nullable bool, so a warehouse can have no setting at all besides true
        /// or false.
        /// </summary>
        public bool? MainWarehouse { get; set; }
    }
    #endregion
}
