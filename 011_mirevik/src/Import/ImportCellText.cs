using System;
using System.Globalization;

namespace mirevik.Import;

public static class ImportCellText
{
    // Returns the cell text the user sees in an xlsx preview: percentage
    // cells are multiplied by 100 and given a trailing "%"; anything else
    // uses the "G29" round-trip format (2E-02 -> 0.02).
    public static string Choose(string displayText, double number, string numberFormat)
    {
        // Sign, currency and parenthesis characters are stripped only to test for leading zeros;
        // the value shown is unchanged.
        var trimmedText = (displayText ?? "").Trim().TrimStart('-', '+', '$', '(', ' ');

        // But leading zeros are always important, we might want to parse
        // the number for further use, but we want to display it as it was.
        if (trimmedText.Length > 1 && trimmedText[0] == '0' && Char.IsDigit(trimmedText[1]))
            return displayText;

        decimal decimalValue;
        try
        {
            decimalValue = Convert.ToDecimal(number);
        }
        catch (OverflowException)
        {
            // Doubles beyond decimal range, and NaN or infinity, fall back to the displayed text.
            return displayText;
        }

        if ((numberFormat ?? "").Contains("%"))
            return ((decimalValue * 100).ToString("G29", CultureInfo.InvariantCulture) + "%");

        return decimalValue.ToString("G29", CultureInfo.InvariantCulture);
    }
}
