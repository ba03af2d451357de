/*
 * Holds one special tax entry for a ZipCodeId, storing a Rate alongside a PriceLow to PriceHigh
 * band. Nothing here checks that PriceLow is at most PriceHigh, or fixes how the band edges are
 * treated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ZipSpecialTax
    {
        public int SpecialTaxRateId { get; set; }
        public int ZipCodeId { get; set; }
        public double Rate { get; set; }
        public decimal PriceLow { get; set; }
        public decimal PriceHigh { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string TaxName { get; set; }
        public string TaxDescription { get; set; }
        public Int16? CalculateOnTotal { get; set; }


    }
}
