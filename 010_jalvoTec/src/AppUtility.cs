using System;
using System.Linq;

namespace jalvoTec
{
    // For the purchase-order grids: rounding of money shown to the user and the
    // ship-to text of a purchase order.
    public static class AppUtility
    {
        /// <summary>Rounds a money amount to cents, halves away from zero (7.255 gives 7.26).</summary>
        public static decimal RoundTax(decimal amount) => Math.Round(amount, 2, MidpointRounding.AwayFromZero);

        /// <summary>The site's name and street line, else the receiving warehouse's name.</summary>
        public static string GetSiteNameAndStreetLine(SiteContact site, ToWarehouse warehouse)
        {
            if (site != null)
                return string.Join(", ", new[] { site.SiteName, site.Address }.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s.Trim()));
            return warehouse?.WarehouseName?.Trim() ?? "";
        }

        /// <summary>One line of text: line breaks and tabs become spaces, and the ends are trimmed.</summary>
        public static string Sanitize(string text) =>
            text == null ? "" : new string(text.Select(c => char.IsControl(c) ? ' ' : c).ToArray()).Trim();
    }
}
