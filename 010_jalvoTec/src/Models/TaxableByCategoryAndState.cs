/*
 * Records whether a parts category is taxable in a state, keyed by CategoryTaxableByStateID.
 * Taxable is held as a short rather than a bool.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.Models
{
    public class TaxableByCategoryAndState
    {
        [Key]
        public int CategoryTaxableByStateID { get; set; }
        [Required]
        [StringLength(85)]
        public string PartsCategory { get; set; }
        [Required]
        [StringLength(24)]
        public string State { get; set; }
        public short Taxable { get; set; }
    }
}
