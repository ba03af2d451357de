/*
 * Holds one option row tied to a TempQQPartID as a plain record and copies it field for field to
 * and from the TempQQPartSifOpts data model. The two ConvertBaseProperties overloads mirror each
 * other, so a value survives a round trip unchanged. The only name difference is the model's
 * lowercase error flag against Error here. The class keeps its own TempQQPartSifOptID key instead
 * of deriving from EMObject.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMTempQQPartSifOpt
    {
        /// <summary>
        /// Nullable fields stay nullable on both sides, so a missing price, quantity or rate is
        /// kept as null rather than turned into zero.
        /// </summary>
        public int TempQQPartSifOptID { get; set; }
        public int? TempQQPartID { get; set; }
        public string OptionNumber { get; set; }
        public string OptionDescription { get; set; }
        public string OptionGroup { get; set; }
        public bool Error { get; set; }
        public short? Priority { get; set; }
        /// <summary>
        /// Quantities, discounts, markups, margins and rates are double while money values are
        /// decimal. Neither conversion does arithmetic, and each value is assigned as it stands.
        /// </summary>
        public double? OptionQty { get; set; }
        public decimal? OptionListPrice { get; set; }
        public double? OptionMFGDisc { get; set; }
        public decimal? OptionCost { get; set; }
        public double? OptionDiscount { get; set; }
        public double? OptionMarkup { get; set; }
        public double? OptionMargin { get; set; }
        public decimal? OptionPriceEach { get; set; }
        public double? OptionTaxRate { get; set; }
        public decimal? OptionPreTaxSell { get; set; }
        public decimal? OptionTax { get; set; }
        public decimal? OptionLineTotal { get; set; }
        public string GroupCode { get; set; }
        public short? OptionLevel { get; set; }

        /// <summary>
        /// Outbound copy with no null check, so the input must be non-null. Every field, including
        /// the key and the parent TempQQPartID, is carried across.
        /// </summary>
        public static TempQQPartSifOpts ConvertBaseProperties(EMTempQQPartSifOpt input)
        {
            var result = new TempQQPartSifOpts()
            {
                TempQQPartSifOptID = input.TempQQPartSifOptID,
                TempQQPartID = input.TempQQPartID,
                OptionNumber = input.OptionNumber,
                OptionDescription = input.OptionDescription,
                OptionGroup = input.OptionGroup,
                error = input.Error,
                Priority = input.Priority,
                OptionQty = input.OptionQty,
                OptionListPrice = input.OptionListPrice,
                OptionMFGDisc = input.OptionMFGDisc,
                OptionCost = input.OptionCost,
                OptionDiscount = input.OptionDiscount,
                OptionMarkup = input.OptionMarkup,
                OptionMargin = input.OptionMargin,
                OptionPriceEach = input.OptionPriceEach,
                OptionTaxRate = input.OptionTaxRate,
                OptionPreTaxSell = input.OptionPreTaxSell,
                OptionTax = input.OptionTax,
                OptionLineTotal = input.OptionLineTotal,
                GroupCode = input.GroupCode,
                OptionLevel = input.OptionLevel,
            };
            return result;
        }

        /// <summary>
        /// Inbound copy that mirrors the outbound one. Any value missing from the model stays null
        /// here as well, and the model's error flag lands in Error.
        /// </summary>
        public static EMTempQQPartSifOpt ConvertBaseProperties(TempQQPartSifOpts input)
        {
            var result = new EMTempQQPartSifOpt()
            {
                TempQQPartSifOptID = input.TempQQPartSifOptID,
                TempQQPartID = input.TempQQPartID,
                OptionNumber = input.OptionNumber,
                OptionDescription = input.OptionDescription,
                OptionGroup = input.OptionGroup,
                Error = input.error,
                Priority = input.Priority,
                OptionQty = input.OptionQty,
                OptionListPrice = input.OptionListPrice,
                OptionMFGDisc = input.OptionMFGDisc,
                OptionCost = input.OptionCost,
                OptionDiscount = input.OptionDiscount,
                OptionMarkup = input.OptionMarkup,
                OptionMargin = input.OptionMargin,
                OptionPriceEach = input.OptionPriceEach,
                OptionTaxRate = input.OptionTaxRate,
                OptionPreTaxSell = input.OptionPreTaxSell,
                OptionTax = input.OptionTax,
                OptionLineTotal = input.OptionLineTotal,
                GroupCode = input.GroupCode,
                OptionLevel = input.OptionLevel,

            };
            return result;
        }
    }
}
