/*
 * Pairs a state with a low and high money bound and a tax rate.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class SalesTaxRanges
    {
        [Key]
        public int TaxRangeId { get; set; }
        [Column(TypeName = "money")]
        public decimal TaxableIncomeLow { get; set; }
        [Column(TypeName = "money")]
        public decimal TaxableIncomeHigh { get; set; }
        /// <summary>
        /// TaxRate is a double while the bounds are decimal, so combining them requires an explicit
        /// cast.
        /// </summary>
        public double TaxRate { get; set; }
        [Required]
        [StringLength(4)]
        public string State { get; set; }
    }
}
