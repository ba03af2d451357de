/*
 * Holds one staged quote part as a flat row keyed by ID, joining quote, account, category, phase
 * and vendor references with prices, costs and taxes.
 */
using jalvoTec.BusinessObjects;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The QuotePartStaging table's row, with the columns the data layer reads and writes.
    public class QuotePartStaging
    {
        // Columns, links and values the data layer's callers use.
        public bool? OptionOrdered { get; set; }
        /// <summary>
        /// Non-nullable ids such as QuoteID, CategoryID, PhaseID and VendorItemID read 0 when
        /// unset, while ClassID, OptionID and VendorID may be null.
        /// </summary>
        public int QuoteID { get; set; }
        // Columns, links and values the data layer's callers use.
        public int AccountID { get; set; }
        /// <summary>
        /// These nullable flags have three states, so null must be handled apart from false.
        /// </summary>
        public bool? AddedOption { get; set; }
        public bool? ApplyMarkup { get; set; }
        public int CategoryID { get; set; }
        public int? ClassID { get; set; }
        public decimal? Cost { get; set; }
        public decimal? CostPrice { get; set; }
        public decimal? CostPriceExt { get; set; }
        public decimal? EndCustomerPrice { get; set; }
        public decimal? EndCustomerPriceExt { get; set; }
        public decimal? ExtendedCost { get; set; }
        public decimal? ExtendedSell { get; set; }
        public string GroupBy { get; set; }
        /// <summary>
        /// Tax amounts and rates are double while the money columns are decimal, so combining them
        /// needs an explicit cast, and the double values carry binary rounding.
        /// </summary>
        public double? GSTTax { get; set; }
        public double? GSTTaxRate { get; set; }
        /// <summary>
        /// ID alone is the key, so nothing here stops several rows from sharing a QuoteID.
        /// </summary>
        [Key]
        public int ID { get; set; }
        public string InventoryMethod { get; set; }
        public bool? IsSet { get; set; }
        public string ItemType { get; set; }
        public string Line { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public int? OptionID { get; set; }
        public string Phase { get; set; }
        public int PhaseID { get; set; }
        public string ProductDesc { get; set; }
        public double? PSTTax { get; set; }
        public double? PSTTaxRate { get; set; }
        public decimal? PublishedPrice { get; set; }
        public decimal? PublishedPriceExt { get; set; }
        public decimal? Quantity { get; set; }
        public string SalesPartNum { get; set; }
        public bool? Shippable { get; set; }
        public string Supplied { get; set; }
        public bool? Taxable { get; set; }
        public double? TaxRate { get; set; }
        /// <summary>
        /// The unrounded amounts are columns of their own beside ExtendedSell; this class computes
        /// none of them.
        /// </summary>
        public decimal? UnroundedExtendedSell { get; set; }
        public decimal? UnroundedTax { get; set; }
        public string VendorDesc { get; set; }
        public int? VendorID { get; set; }
        public int VendorItemID { get; set; }
        public string VendorPartNum { get; set; }
    }
}
