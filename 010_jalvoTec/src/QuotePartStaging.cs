using jalvoTec.BusinessObjects;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the QuotePartStaging table's row, with the columns the data layer reads and writes.
    public class QuotePartStaging
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        public bool? OptionOrdered { get; set; }
        [Key]
        public int QuoteID { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int AccountID { get; set; }
        public bool? AddedOption { get; set; }
        public bool? ApplyMarkup { get; set; }
        public int CategoryID { get; set; }
        public int? ClassID { get; set; }
        public decimal? Cost { get; set; }
        public decimal? CostPrice { get; set; }
        public decimal? CostPriceExt { get; set; }
        public int? EndCustomerPrice { get; set; }
        public int? EndCustomerPriceExt { get; set; }
        public int? ExtendedCost { get; set; }
        public int? ExtendedSell { get; set; }
        public string GroupBy { get; set; }
        public double? GSTTax { get; set; }
        public double? GSTTaxRate { get; set; }
        public int ID { get; set; }
        public string InventoryMethod { get; set; }
        public bool? IsSet { get; set; }
        public string ItemType { get; set; }
        public string Line { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public int? OptionID { get; set; }
        public EMPhase Phase { get; set; }
        public int PhaseID { get; set; }
        public string ProductDesc { get; set; }
        public double? PSTTax { get; set; }
        public double? PSTTaxRate { get; set; }
        public int? PublishedPrice { get; set; }
        public int? PublishedPriceExt { get; set; }
        public int? Quantity { get; set; }
        public string SalesPartNum { get; set; }
        public bool? Shippable { get; set; }
        public string Supplied { get; set; }
        public bool? Taxable { get; set; }
        public int? TaxRate { get; set; }
        public int? UnroundedExtendedSell { get; set; }
        public int? UnroundedTax { get; set; }
        public string VendorDesc { get; set; }
        public int? VendorID { get; set; }
        public int VendorItemID { get; set; }
        public string VendorPartNum { get; set; }
    }
}
