/*
 * Stores one option line of an inventory stock item: option number, description and group, an
 * error flag, and nullable quantity, pricing, discount, markup, margin, tax and total values. The
 * class is spelled InventoryStockItemsSifOptions, so code must use that name rather than the
 * region label.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Windows.Forms;

namespace jalvoTec
{
    #region InventoryStockItemsSIFOptions

    public class InventoryStockItemsSifOptions
    {
        #region Properties

        public int InventoryStockItemSifOptionID { get; set; }

        public int InventoryStockID { get; set; }

        public string OptionNumber { get; set; }

        public string OptionDescription { get; set; }

        public string OptionGroup { get; set; }

        /// <summary>
        /// Error is the only non-nullable value besides the two ids, so each option row carries a
        /// definite true or false.
        /// </summary>
        public bool Error { get; set; }

        public Nullable<short> Priority { get; set; }

        /// <summary>
        /// Money amounts are decimal while quantity, discount, markup, margin and tax rate are
        /// double, so C# needs an explicit cast to combine them, for example
        /// (decimal)OptionQty.Value * OptionPriceEach.Value.
        /// </summary>
        public Nullable<double> OptionQty { get; set; }

        public Nullable<decimal> OptionListPrice { get; set; }

        public Nullable<double> OptionMFGDisc { get; set; }

        public Nullable<decimal> OptionCost { get; set; }

        public Nullable<double> OptionDiscount { get; set; }

        public Nullable<double> OptionMarkup { get; set; }

        public Nullable<double> OptionMargin { get; set; }

        public Nullable<decimal> OptionPriceEach { get; set; }

        public Nullable<double> OptionTaxRate { get; set; }

        public Nullable<decimal> OptionPreTaxSell { get; set; }

        public Nullable<decimal> OptionTax { get; set; }

        public Nullable<decimal> OptionLineTotal { get; set; }

        public string GroupCode { get; set; }

        #endregion
    }

    #endregion
}
