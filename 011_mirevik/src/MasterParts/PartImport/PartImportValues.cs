/*
 * Converts loosely formatted import text into decimals, 0-1 fractions and booleans. Each Try
 * method returns false on unusable input instead of throwing. TryParsePercent builds on
 * TryParseNumber, and NormalizeFraction applies the same greater-than-one rule to stored doubles.
 */
using System;


namespace mirevik.MasterParts.PartImport
{
    /// <summary>
    /// Lightweight parsing helpers for part import values.
    /// </summary>
    public static class PartImportValues
    {
        /// <summary>
        /// Parses currency and decimal text, tolerating "$", thousands separators and spaces.
        /// </summary>
        public static bool TryParseNumber(string text, out decimal value)
        {
            value = default(decimal);
            string trimmed = (text ?? "").Trim();
            if (trimmed == "") return false;
            // The first attempt uses current-culture currency rules, so local symbols and
            // separators are accepted without any stripping.
            if (decimal.TryParse(trimmed, System.Globalization.NumberStyles.Currency,
                                 System.Globalization.CultureInfo.CurrentCulture, out value)) return true;
            // Remove "$" char, remove commas, remove spaces
            string filtered = trimmed.Replace("$", "").Replace(",", "").Replace(" ", "");
            // The fallback strips "$", commas and spaces, then parses with the invariant culture,
            // so "1 234.50" becomes 1234.50 whatever the current culture is.
            return decimal.TryParse(filtered,
                                    System.Globalization.NumberStyles.AllowLeadingWhite
                                    | System.Globalization.NumberStyles.AllowTrailingWhite
                                    | System.Globalization.NumberStyles.AllowLeadingSign
                                    | System.Globalization.NumberStyles.AllowTrailingSign
                                    | System.Globalization.NumberStyles.AllowParentheses
                                    | System.Globalization.NumberStyles.AllowDecimalPoint
                                    | System.Globalization.NumberStyles.AllowThousands
                                    | System.Globalization.NumberStyles.AllowExponent,
                                    System.Globalization.CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Parses percent ("10%", "10", "0.10") as decimal fraction (0-1). Divides by 100 when a percent sign is present or the value is > 1.
        /// </summary>
        public static bool TryParsePercent(string text, out decimal fraction)
        {
            fraction = default(decimal);
            string trimmed = (text ?? "").Trim();
            // A sign at either end counts, and Trim('%') removes every leading and trailing
            // percent sign before the number is parsed.
            bool hasPercentSign = trimmed.StartsWith("%") || trimmed.EndsWith("%");
            decimal raw;
            if (!TryParseNumber(trimmed.Trim('%'), out raw)) return false;
            // Worked cases: "10%" gives 0.10, "10" gives 0.10, "0.5" stays 0.5, and "0.5%" gives
            // 0.005. "1" stays 1, meaning 100%, because only values above 1 are divided.
            fraction = (hasPercentSign || raw > 1m) ? raw / 100m : raw;
            return true;
        }

        /// <summary>
        /// Parses boolean: Yes/No, Y/N, True/False, 1/0, X.
        /// </summary>
        public static bool TryParseBool(string text, out bool value)
        {
            // Upper-casing makes the match case-insensitive, and null, empty or whitespace input
            // falls through to the default case.
            switch ((text ?? "").Trim().ToUpperInvariant())
            {
                case "YES":
                case "Y":
                case "TRUE":
                case "1":
                case "X":
                    value = true;
                    return true;
                case "NO":
                case "N":
                case "FALSE":
                case "0":
                    value = false;
                    return true;
                default:
                    // The value is false here as well, so callers must check the return value to
                    // tell "No" apart from unrecognised text.
                    value = false;
                    return false;
            }
        }

        /// <summary>
        /// Stored fraction values > 1.0 are percent; normalize to 0-1.
        /// </summary>
        public static decimal NormalizeFraction(double? stored)
        {
            // A null input becomes 0. A stored 15.0 normalises to 0.15, while 1.0 stays 1.
            decimal d = Convert.ToDecimal(stored.GetValueOrDefault());
            return d > 1m ? d / 100m : d;
        }
    }
}
