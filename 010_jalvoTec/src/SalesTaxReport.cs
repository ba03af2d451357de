/*
 * Stores a sales-tax report line per state and county, with an optional city. It holds money
 * totals for taxable, non-taxable, payable and credited amounts, plus ids for the user and an
 * optional corporate division.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class SalesTaxReport
    {
        public int SalesTaxEntryId { get; set; }
        [Required]
        [StringLength(50)]
        public string State { get; set; }
        [Required]
        [StringLength(75)]
        public string County { get; set; }
        [StringLength(50)]
        public string City { get; set; }
        [Column(TypeName = "money")]
        public decimal TaxableIncome { get; set; }
        [Column(TypeName = "money")]
        public decimal TaxPayable { get; set; }
        [Column(TypeName = "money")]
        public decimal NonTaxableIncome { get; set; }
        [Column(TypeName = "money")]
        public decimal? TotalSales { get; set; }
        /// <summary>
        /// UserID and CorporateDivisionId are bare ids, with no navigation property or ForeignKey
        /// attribute in this class.
        /// </summary>
        public int UserID { get; set; }
        [StringLength(155)]
        public string CityCounty { get; set; }
        public int? CorporateDivisionId { get; set; }
        [Column(TypeName = "money")]
        public decimal TaxCreditedToCustomer { get; set; }
    }
}
