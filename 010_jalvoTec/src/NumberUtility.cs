using System;

namespace jalvoTec
{
    // For the purchase-order grid: how a purchase order is stocked and the
    // currency an amount is shown in.
    public static class NumberUtility
    {
        /// <summary>True when the order is filled from a warehouse's stock rather than by a vendor.</summary>
        public static bool IxrelinStocking(string orderedVia) => string.Equals(orderedVia?.Trim(), "Warehouse", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Converts an amount between currencies. The same currency, or no target currency, leaves
        /// the amount as it is; the data layer holds no exchange rates for any other pair.
        /// </summary>
        public static decimal ConvertCurrency(decimal amount, string fromCurrency, string toCurrency)
        {
            if (string.IsNullOrWhiteSpace(toCurrency) || string.Equals(fromCurrency, toCurrency, StringComparison.OrdinalIgnoreCase))
                return amount;
            throw new NotSupportedException($"No exchange rate from {fromCurrency} to {toCurrency}.");
        }
    }
}
