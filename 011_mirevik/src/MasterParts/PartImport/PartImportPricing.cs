using System;

namespace mirevik.MasterParts.PartImport
{
    /// <summary>Pricing values as they arrive, each optional.</summary>
    public sealed class PricingInputs
    {
        /// <summary>
        /// List is the only figure that is always present, and every derivation below starts from
        /// it.
        /// </summary>
        public decimal List { get; set; }
        public decimal? Cost { get; set; }
        public decimal? MfgDiscount { get; set; }
        public decimal? Price { get; set; }
        public decimal? CustomerDiscount { get; set; }
        public decimal? Margin { get; set; }
        public decimal? Markup { get; set; }
    }

    /// <summary>Pricing values after the missing figures have been derived.</summary>
    public sealed class PricingResult
    {
        public decimal Cost { get; set; }
        public decimal MfgDiscount { get; set; }
        public decimal Price { get; set; }
        public decimal Margin { get; set; }
        public decimal Markup { get; set; }
        public string Error { get; set; }
    }

    /// <summary>
    /// Pricing arithmetic for imported parts.  Per part, each figure can be
    /// supplied directly or derived:
    ///   cost       = list * (1 - mfgDiscount)
    ///   mfgDiscount= 1 - cost / list
    ///   price      = list * (1 - customerDiscount)  or  cost * (1 + markup)  or  cost / (1 - margin)
    ///   margin     = 1 - cost / price
    ///   markup     = price / cost - 1
    /// When nothing is supplied the fallback profit supplies the missing margin.
    /// </summary>
    public static class PartImportPricing
    {
        /// <summary>
        /// Works out every pricing figure that was not supplied. With no cost or discount and no
        /// stored discount, cost equals list. If the margin used reaches 100% the result carries an
        /// error and a zero price, and stops before margin and markup are filled in.
        /// </summary>
        public static PricingResult Calculate(PricingInputs inputs, string pricingMethod, decimal fallbackProfit, decimal? storedDiscount)
        {
            decimal list = inputs.List;
            PricingResult result = new PricingResult();

            // Cost: given > derived from a supplied discount > derived from the stored vendor
            // discount > list
            decimal cost;
            if (inputs.Cost.HasValue) { cost = inputs.Cost.Value; }
            else if (inputs.MfgDiscount.HasValue) { cost = list * (1m - inputs.MfgDiscount.Value); }
            else if (storedDiscount.HasValue) { cost = list * (1m - storedDiscount.Value); }
            else { cost = list; }

            // Cost is rounded to cents before any further use, so discount, price, margin and
            // markup are all worked from the rounded cost.
            result.Cost = Money(cost);

            if (inputs.MfgDiscount.HasValue) { result.MfgDiscount = inputs.MfgDiscount.Value; }
            else if (!inputs.Cost.HasValue && storedDiscount.HasValue) { result.MfgDiscount = storedDiscount.Value; }
            else { result.MfgDiscount = list != 0m ? Fraction(1m - (result.Cost / list)) : 0m; }

            decimal? fallbackMargin = null;

            // Price: given > customer discount off list > built from cost and the chosen method's
            // margin or markup > built from the fallback profit against the cost
            if (inputs.Price.HasValue) { result.Price = Money(inputs.Price.Value); }
            else
            {
                PriceSource? source = ChooseSource(inputs, pricingMethod);
                if (source == PriceSource.CustomerDiscount) { result.Price = Money(list * (1m - inputs.CustomerDiscount.Value)); }
                else if (source == PriceSource.Markup) { result.Price = Money(result.Cost * (1m + inputs.Markup.Value)); }
                else
                {
                    decimal marginUsed = source == PriceSource.Margin ? inputs.Margin.Value : fallbackProfit;
                    // At 1 the division below would be by zero, and above 1 the price would be
                    // negative.
                    if (marginUsed >= 1m)
                    {
                        result.Error = "Margin must be less than 100%";
                        result.Price = 0m;
                        return result;
                    }
                    // Example: cost 80 at margin 0.2 gives 80 / 0.8 = 100.00.
                    result.Price = Money(result.Cost / (1m - marginUsed));
                    // When the fallback profit set the price, that figure is reported as the
                    // margin rather than recomputed from the rounded price.
                    if (source != PriceSource.Margin) { fallbackMargin = marginUsed; }
                }
            }

            // Example: price 100, cost 80 gives 0.2. A zero or negative price gives 0.
            result.Margin = inputs.Margin ?? fallbackMargin ?? (result.Price > 0m
                ? Fraction((result.Price - result.Cost) / result.Price)
                : 0m);
            // Example: price 100, cost 80 gives 0.25. A zero or negative cost gives 0.
            result.Markup = inputs.Markup ?? (result.Cost > 0m
                ? Fraction((result.Price / result.Cost) - 1m)
                : 0m);

            return result;
        }

        /// <summary>
        /// Which figure the price is built from when none was given directly.  The markup
        /// method prefers a supplied markup, the lump sum methods a supplied margin, all other
        /// methods the customer discount; each falls back to whatever else was supplied.
        /// </summary>
        private static PriceSource? ChooseSource(PricingInputs inputs, string pricingMethod)
        {
            // Method names are compared exactly after trimming, so a difference in letter case
            // falls to the default branch.
            switch ((pricingMethod ?? "").Trim())
            {
                case "Markup":
                    if (inputs.Markup.HasValue) { return PriceSource.Markup; }
                    break;
                case "Lump Sum Sale":
                case "Lump Sum Sale + Tax":
                    if (inputs.Margin.HasValue) { return PriceSource.Margin; }
                    break;
                default:
                    if (inputs.CustomerDiscount.HasValue) { return PriceSource.CustomerDiscount; }
                    break;
            }
            // Fallback order once the preferred source is absent: customer discount, then margin,
            // then markup. Null means the fallback profit is used.
            if (inputs.CustomerDiscount.HasValue) { return PriceSource.CustomerDiscount; }
            if (inputs.Margin.HasValue) { return PriceSource.Margin; }
            if (inputs.Markup.HasValue) { return PriceSource.Markup; }
            return null;
        }

        private enum PriceSource { CustomerDiscount, Margin, Markup }

        private static decimal Money(decimal value)
        {
            // Rounds to cents, with halves away from zero: 2.345 gives 2.35.
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        private static decimal Fraction(decimal value)
        {
            // Rounds to four places, which keeps percentages to a hundredth of a percent: 0.12345
            // gives 0.1235.
            return Math.Round(value, 4, MidpointRounding.AwayFromZero);
        }
    }
}
