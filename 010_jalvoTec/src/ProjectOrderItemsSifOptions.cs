/*
 * Holds one SIF option row of an order line item: its number, group, level and quantity, and its
 * list price, discount, markup, margin, price, tax and line total. Each row points to its line
 * item through ProjectOrderLineItemId, and ProjectOrderItems lists these rows as ItemOptions.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace jalvoTec
{
    public class ProjectOrderItemsSifOptions
    {
        public ProjectOrderItemsSifOptions()
        {
        }
        public int ProjectOrderItemSifOptionsId { get; set; }
        public int ProjectOrderLineItemId { get; set; }
        public string OptionNumber { get; set; }
        public string OptionDescription { get; set; }
        public string OptionGroup { get; set; }
        public bool Error { get; set; }
        public Int16? Priority { get; set; }
        /// <summary>
        /// Quantity, discount, markup, margin and tax rate are doubles while prices and totals are
        /// decimals; this class computes none of them from another.
        /// </summary>
        public double? OptionQty { get; set; }
        public decimal? OptionListPrice { get; set; }
        public double? OptionDiscount { get; set; }
        public double? OptionMarkup { get; set; }
        public double? OptionMargin { get; set; }
        public decimal? OptionPriceEach { get; set; }
        public double? OptionTaxRate { get; set; }
        public decimal? OptionPreTaxSell { get; set; }
        public decimal? OptionTax { get; set; }
        public decimal? OptionLineTotal { get; set; }
        public string GroupCode { get; set; }
        public Int16? OptionLevel { get; set; }

        [ForeignKey("ProjectOrderLineItemId")]
        public ProjectOrderItems OrderItem { get; set; }
        // Columns, links and values the data layer's callers use.
        public decimal Allowance { get; set; }
        public bool Choice { get; set; }
        /// <summary>
        /// [Key] makes PartSifoptionsId the primary key, not ProjectOrderItemSifOptionsId.
        /// </summary>
        [Key]
        public int PartSifoptionsId { get; set; }
        public string SIFOption { get; set; }
        public int SifoptionId { get; set; }
        public string SIFType { get; set; }
    }
}
