/*
 * Helpers for the vendor invoice control: ID comparisons against the current RemitTo company and
 * its BillTo, a check that a posting's account maps to a positive COGS account, a slash-path
 * lookup into an XML document, and number parsing that returns zero on failure. GetXmlValue
 * decides where the path starts relative to the root, then FindXmlValue walks child elements by
 * local name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using jalvoTec;
using jalvoTec.BusinessObjects;
using System.Xml.Linq;

namespace mirevik.Project.Modules.Acks___Costing
{
    public partial class VendorInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        private bool IsRemitToBillTo(EMCompany c)
        {
            return c.ID == RemitTo.BillTo.ID;
        }

        private bool IsRemitTo(EMCompany c)
        {
            return c.ID == RemitTo.ID;
        }

        private bool HasCOGSAccount(EMVendorInvoiceAccountPosting g)
        {
            // Counts only when the lookup against WIPCOGAccounts returns above zero.
            return COGSAccountFor(g.AccountId, WIPCOGAccounts) > 0;
        }

        private static string GetXmlValue(string path, XDocument xdoc)
        {
            if (string.IsNullOrWhiteSpace(path))
                return string.Empty;

            // Empty segments are dropped, so "/Invoice//Total" gives ["Invoice","Total"].
            string[] parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            XElement cur = xdoc.Root;
            if (cur == null)
                return string.Empty;

            // With root <Invoice>, "Invoice/Total" names the root itself, so the walk starts at
            // index 1.
            if (string.Equals(parts[0], cur.Name.LocalName, StringComparison.OrdinalIgnoreCase))
                return VendorInvoice.FindXmlValue(cur, 1, parts);

            string found = VendorInvoice.FindXmlValue(cur, 0, parts);
            if (!string.IsNullOrEmpty(found))
                return found;

            // If the relative walk found nothing, the first segment is skipped as a mismatched
            // root name: "Inv/Total" still finds Total under the root.
            if (parts.Length > 1)
                return VendorInvoice.FindXmlValue(cur, 1, parts);

            return string.Empty;
        }

        private static string FindXmlValue(XElement start, int startIndex, string[] parts)
        {
            XElement current = start;
            for (int i = startIndex; i < parts.Length; i++)
            {
                var seg = parts[i];
                if (string.IsNullOrWhiteSpace(seg))
                    return string.Empty;

                // An attribute segment ends the walk, and any later segments are ignored.
                if (seg[0] == '@')
                {
                    string attrName = seg.Substring(1);
                    var attr = current.Attribute(attrName)
                               ?? current.Attributes().FirstOrDefault(d => d.Name.LocalName == attrName);
                    return attr?.Value?.Trim() ?? string.Empty;
                }

                // Takes only the first child with that local name, ignoring namespaces.
                current = current.Elements().FirstOrDefault(e => e.Name.LocalName == seg);
                if (current == null)
                    return string.Empty;
            }

            // Value joins the text of all descendants.
            return current.Value?.Trim() ?? string.Empty;
        }
        /// <summary>
        /// Null or unparsable input gives 0, so a failed parse looks the same as a real zero.
        /// </summary>
        internal static int ParseInt(string s) => int.TryParse(s?.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : 0;
        /// <summary>
        /// Invariant culture means "1,234.50" parses as 1234.50.
        /// </summary>
        internal static decimal ParseDecimal(string s) => decimal.TryParse(s?.Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : 0m;
        internal static double ParseDouble(string s) => double.TryParse(s?.Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : 0.0;
    }
}
