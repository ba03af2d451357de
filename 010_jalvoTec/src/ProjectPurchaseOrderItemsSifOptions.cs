using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    /// <summary>
    /// One option line from a SIF specification, belonging to a purchase order item through
    /// ProjectPoitemId.
    /// </summary>
    public class ProjectPurchaseOrderItemsSifOptions
    {
        public int ProjectPurchaseOrderItemSifOptionsId { get; set; }

        public int ProjectPoitemId { get; set; }

        public string OptionNumber { get; set; }

        public string OptionDescription { get; set; }

        public string OptionGroup { get; set; }

        public bool Error { get; set; }

        public short? Priority { get; set; }

        public double? OptionQty { get; set; }

        public decimal? OptionListPrice { get; set; }

        public double? OptionMfgdisc { get; set; }

        public decimal? OptionCost { get; set; }

        public double? OptionTaxRate { get; set; }

        public decimal? OptionPreTaxSell { get; set; }

        public decimal? OptionLineTotal { get; set; }

        public string GroupCode { get; set; }

        public short? OptionValidated { get; set; }

        public short? OptionLevel { get; set; }

        public short? SourceIndex { get; set; }
        
        [ForeignKey("ProjectPoitemId")]
        public ProjectPurchaseOrderItems ParentItem { get; set; }
        // Columns, links and values the data layer's callers use.
        public string AdjustmentPercentage { get; set; }
        public string AdjustmentValue { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public string ShippingHandling { get; set; }
        [Key]
        public int SifoptionId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int PurchaseOrderItemsSifOptionsId { get; set; }
        // An option's tag and labor hours as OFDAExport's order envelope notes them; no column holds them
        // here, so they stay blank unless set.
        [NotMapped]
        public string TagText { get; set; }
        [NotMapped]
        public string AuxLaborReq { get; set; }
    }
}
