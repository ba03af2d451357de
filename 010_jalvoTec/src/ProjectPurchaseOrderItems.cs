using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    /// <summary>
    /// PurchaseOrderItems
    /// </summary>
    public class ProjectPurchaseOrderItems
    {
        public int ProjectPoitemId { get; set; }

        public int Poid { get; set; }

        public int ProjectId { get; set; }

        public double Qty { get; set; }

        public double Received { get; set; }

        public double OnBackOrder { get; set; }

        public string MfgpartNumber { get; set; }

        public string PartNumber { get; set; }

        public string Description { get; set; }

        public string Unit { get; set; }

        public decimal PriceEa { get; set; }

        public double WeightEa { get; set; }

        public double? TotalPrice { get; set; }

        public double TotalWeight { get; set; }

        public decimal Tax { get; set; }

        public short Verified { get; set; }

        public DateTime CreateDate { get; set; }

        public string ProductType { get; set; }

        public short? Commissionable { get; set; }

        public string PartsCategory { get; set; }

        public int? ProjectOrderId { get; set; }

        public DateTime? VerifiedDate { get; set; }

        public int? PartId { get; set; }

        public int? LineNumber { get; set; }

        public string BidNumber { get; set; }

        public string ExtPartNum { get; set; }

        public string ExtDescription { get; set; }

        public string Ofdacomments { get; set; }

        public string Phase { get; set; }

        public int? ProjectPhaseId { get; set; }

        public int? VerifyingUserId { get; set; }

        public string ExtendedCombined { get; set; }

        public decimal? Cubes { get; set; }

        public int? ServiceTicketId { get; set; }

        public int? AssemblyParentId { get; set; }

        public double? AssemblyQty { get; set; }

        public int? BomitemId { get; set; }

        public int? MovedFromProjectPoitemId { get; set; }

        public string Mfgcode { get; set; }

        public string PackagingTag { get; set; }

        public decimal? ListEach { get; set; }

        public string PnlLbl { get; set; }

        public decimal? DamagedQty { get; set; }

        public int? DamageReportedBy { get; set; }

        public DateTime? DamageReportDate { get; set; }

        public string DamageDescription { get; set; }

        public DateTime? ManufacturerNotifiedOn { get; set; }

        public string ManufacturerNotifactionMethod { get; set; }

        public DateTime? ExpectedReplacementDate { get; set; }

        public string DamageStatus { get; set; }

        public DateTime? DamageReplacementDate { get; set; }

        public int? ComfabricId { get; set; }

        public string VendorRef { get; set; }

        public int? RevWipackProjectPaymentId { get; set; }

        public string Mfgerror { get; set; }

        public string Mfgdisclaimer { get; set; }

        public decimal? CustomerPrice { get; set; }

        public int? SplitFrom { get; set; }

        public int? SplitTo { get; set; }

        public string ProductCategory { get; set; }

        public DateTime? RequestedShipDate { get; set; }

        public int? RequestedShipToId { get; set; }

        public string ContractNumber { get; set; }
        
        [ForeignKey("Poid")]
        public ProjectPurchaseOrders PurchaseOrder { get; set; }

        [ForeignKey("BomitemId")]
        public ProjectBomitems BOMItem { get; set; }
        
        [ForeignKey("RequestedShipToId")]
        public Ofdaaccounts RequestedShipTo { get; set; }

        [ForeignKey("PartId")]
        public Parts Part { get; set; }
        
        public List<ProjectPurchaseOrderItemsSifOptions> SifOptions { get; set; }
        
        public List<ProjectPoitemsAckQty> AckItems { get; set; }
        
        [NotMapped]
        private ProjectPoitemsAckQty _AckItem;

        [NotMapped]
        public ProjectPoitemsAckQty AckItem
        {
            get => _AckItem;
            set
            {
                _AckItem = value;
                // Contains is reference equality for this class. A separately loaded copy of the
                // same row is added a second time.
                if (!AckItems.Contains(value))
                {
                    AckItems.Add(value);
                }
            }
        }

        [NotMapped]
        public List<ProjectPOItemsAckQtyParts> AckItemParts => AckItem?.Parts;
        
        [InverseProperty("POItem")]
        public List<PoinvoiceItems> InvoiceItems { get; set; } = new();
    }
}
