/*
 * Defines a tax code row keyed by SalesTaxId. The required TaxCode and Description are each capped
 * at 255 characters, and each jurisdiction's rate is held as a double.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.Models
{
    public class TaxCodeTable
    {
        [Key]
        public int SalesTaxId { get; set; }
        [Required]
        [StringLength(255)]
        public string TaxCode { get; set; }
        [Required]
        [StringLength(255)]
        public string Description { get; set; }
        public double StateTax { get; set; }
        public double CountyTax { get; set; }
        public double CityTax { get; set; }
        public double CTD { get; set; }
        public double SPD { get; set; }
        public double MTA { get; set; }
        public double CTA { get; set; }
        public double ATD { get; set; }
        /// <summary>
        /// SalesTax is stored on its own, and nothing in this class derives it from the component
        /// rates above.
        /// </summary>
        public double SalesTax { get; set; }
    }
}
