/*
 * Maps a custom invoice line with part number, description, quantity, unit price and total,
 * optionally tied to a project and an order, plus the per-invoice quantities recorded against it
 * in InvoiceQuantities.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CustomInvoiceItems
    {
        [Key]
        public int CustomInvoiceItemId { get; set; }

        [StringLength(125)]
        public string? PartNumber { get; set; }
        [StringLength(1500)]
        public string? Description { get; set; }

        [Column(TypeName = "decimal(18, 4)")]
        public decimal Quantity { get; set; }
        [Column(TypeName = "decimal(18, 4)")]
        public decimal PriceEach { get; set; }
        /// <summary>
        /// decimal(9, 6) leaves three digits before the point, so TotalPrice holds values up to
        /// 999.999999.
        /// </summary>
        [Column(TypeName = "decimal(9, 6)")]
        public decimal TotalPrice { get; set; }

        public int? ProjectId { get; set; }
        public int? OrderId { get; set; }

        public int LineSort { get; set; }

        /// <summary>
        /// CustomerPO is also exposed through the unmapped CustomerPo alias, which reads and writes
        /// this same property.
        /// </summary>
        [StringLength(125)]
        public string? CustomerPO { get; set; }

        // Navigation properties (optional)
        [ForeignKey("ProjectId")]
        public Projects? Project { get; set; }

        [ForeignKey("OrderId")]
        public ProjectOrderEntry? Order { get; set; }
        public ICollection<CustomInvoiceItemInvoiceQuantities> InvoiceQuantities { get; set; }
        // Columns, links and values the data layer's callers use.
        [NotMapped] public string CustomerPo { get => CustomerPO; set => CustomerPO = value; }
        public decimal Invoiced { get; set; }
        public int ProjectPaymentId { get; set; }
    }
}
