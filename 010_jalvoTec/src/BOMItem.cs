using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row EMVendorPurchaseOrderItem.BOMItem links to, with the columns the data layer reads.
    public class BOMItem
    {
        [Key]
        public int BOMItemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int? Bomid { get; set; }
        [NotMapped] public int BOMItemID { get => BOMItemId; set => BOMItemId = value; }
        [NotMapped] public int Id { get => BOMItemId; set => BOMItemId = value; }
        public string MakeMethod { get; set; }
        public string MakeMethodAssembly { get; set; }
        public int Estimated { get; set; }
        public decimal ItemCost { get; set; }
        public string ItemDescription { get; set; }
        public decimal ItemPrice { get; set; }
        public int ManualCost { get; set; }
        public int ManualPrice { get; set; }
        public string ParentBom { get; set; }
        public Purchasing Purchasing { get; set; }
        public string QuantityOrdered { get; set; }
        public int? QuantityReceived { get; set; }
        public string SectionName { get; set; }
        public string SectionNumber { get; set; }
        public int SpecificationSectionId { get; set; }
        // Columns, links and values the data layer's callers use.
        public Parts Part { get; set; }
        // Columns, links and values the data layer's callers use.
        public int PartId { get; set; }
        public decimal Quantity { get; set; }
        public string ItemNo { get; set; }
        public int? VendorId { get; set; }
        public int? ClassId { get; set; }
        public string SuppliedBy { get; set; }
        public string SortBy { get; set; }
    }
}
