/*
 * Rewrites the XML of a converted report before it is saved, and only for the report named
 * LineItemQuoteDetails. Apply first folds the PageBreak parameter into one calculated field and
 * two bindings. It then replaces each set of four totals variants with one panel built by
 * BuildBlock. UnifyTotals must run before BuildBlock, because it fills the static _protos with
 * copies of four US phase-total cells, and Cell clones those copies for every row it builds. A
 * block whose variants are not all found is left as it is, and a missing prototype throws before
 * any totals block is changed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace bribeRia.Conversion
{
    /// <summary>
    /// Conservative rewrites of converted report definitions, applied before serialization.
    /// </summary>
    internal static class Prepass
    {
        /// <summary>
        /// One totals block: the name of the merged panel, the variant elements it replaces, the
        /// aggregate wrapper for its fields and whether special tax is added.
        /// </summary>
        private sealed class Context
        {
            public string Block;
            /// <summary>
            /// Four names per block. All of them must be found or the block is skipped, and the
            /// first one's place, Left, Top and Style carry over to the merged panel.
            /// </summary>
            public string[] Variants;
            /// <summary>
            /// A format string with one {0} placeholder, filled by Ek in BuildBlock. For example,
            /// PhaseTotals with Tax gives Exec("Phase1", Sum(Fields.Tax)), and GrandTotals gives
            /// Sum(Fields.Tax).
            /// </summary>
            public string Scope;
            /// <summary>
            /// When true, the Sales Tax value and the non-Canadian total also depend on
            /// First(Fields.TotalSpecialTax).
            /// </summary>
            public bool SpecialTax;
        }

        /// <summary>
        /// UnifyTotals handles these in array order, and each entry is independent, so skipping one
        /// block does not affect the others.
        /// </summary>
        private static readonly Context[] Contexts =
        {
            new Context
            {
                Block = "PhaseTotals",
                Variants = new[] { "USPhaseTotal", "CanadianPhasetotal", "USPhaseDiscountTotal", "CanadianPhaseDiscountTotal" },
                Scope = "Exec(\"Phase1\", Sum(Fields.{0}))",
                SpecialTax = false,
            },
            new Context
            {
                Block = "OptionTotals",
                Variants = new[] { "US Optional Total", "Canadian Optional Total", "US Discount Optional Total", "Canadian Discount Optional Total" },
                Scope = "Exec(\"group\", Sum(Fields.{0}))",
                SpecialTax = true,
            },
            new Context
            {
                Block = "BaseTotals",
                Variants = new[] { "USBaseTotal", "CanadianBaseTotal", "USDiscountBaseTotal", "CanadianDiscountBaseTotal" },
                Scope = "Exec(\"Optional\", Sum(Fields.{0}))",
                SpecialTax = true,
            },
            new Context
            {
                Block = "GrandTotals",
                Variants = new[] { "USGrandTotal", "CanadianGrandtotal", "USDiscountGrandTotal", "CanadianDiscountGrandTotal" },
                Scope = "Sum(Fields.{0})",
                SpecialTax = true,
            },
        };

        // Visibility rules shared by the totals rows.
        private const string Discount = "Fields.ShowDiscount2 = 1";
        /// <summary>
        /// True when the GST and PST rates together are above zero; it selects the Canadian tax
        /// rows and the Canadian form of the total.
        /// </summary>
        private const string Canadian = "Fields.gsttaxrate + Fields.psttaxrate > 0";
        /// <summary>
        /// True when the lowercased GST label does not contain hst, so a separate PST row is shown.
        /// </summary>
        private const string NotHst = "IndexOfSubstr(ToLower(Fields.GSTLabel), \"hst\") <= -1";

        /// <summary>
        /// Height in px of each ordinary row and the step used in every computed Top; only the
        /// total row differs, at 19.6.
        /// </summary>
        private const float RowHeight = 15.6f;

        /// <summary>
        /// Filled by UnifyTotals and read by BuildBlock. It holds copies, so later edits to the
        /// tree do not reach the cells being cloned.
        /// </summary>
        private static Dictionary<string, XElement> _protos;

        /// <summary>
        /// LineItemQuoteDetails tidy-up: the PageBreak parameter is carried by bindings, and the four
        /// variants of each totals block are replaced by one block whose rows show by visibility rules.
        /// </summary>
        public static void Apply(XElement root, string reportName)
        {
            // The name match ignores case, and any other report passes through unchanged.
            if (!string.Equals(reportName, "LineItemQuoteDetails", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            MergePageBreakVariant(root);
            UnifyTotals(root);
        }

        /// <summary>
        /// Searches all descendants in document order and returns the first whose Name equals the
        /// text exactly, or null, so later elements with the same name are never reached.
        /// </summary>
        private static XElement Named(XElement root, string name) =>
            root.Descendants().FirstOrDefault(e => X.A(e, "Name") == name);

        private static XElement Section(XElement root, string name) => Named(root, name);

        private static void SetBinding(XElement item, string path, string expression)
        {
            var ns = item.Name.Namespace;
            // A Bindings child created here is put first among the item's children and uses the
            // item's namespace.
            var bindings = X.Kid(item, "Bindings");
            if (bindings == null)
            {
                bindings = new XElement(ns + "Bindings");
                item.AddFirst(bindings);
            }

            // An existing binding with the same Path is overwritten rather than duplicated, so
            // applying the same binding twice still leaves one.
            var existing = X.Kids(bindings, "Binding").FirstOrDefault(b => X.A(b, "Path") == path);
            if (existing != null)
            {
                existing.SetAttributeValue("Expression", expression);
            }
            else
            {
                bindings.Add(new XElement(ns + "Binding", new XAttribute("Path", path), new XAttribute("Expression", expression)));
            }
        }

        private static void MergePageBreakVariant(XElement root)
        {
            var mfg = root.Descendants().FirstOrDefault(e => X.Type(e) == "CalculatedField" && X.A(e, "Name") == "MFGText");
            if (mfg != null)
            {
                // Strips surrounding spaces and every leading '=' so the old expression can sit
                // inside the iif. For example, '= Fields.Vendor' becomes 'Fields.Vendor', giving
                // '= iif(Parameters.PageBreak.Value = 1, <material form>, Fields.Vendor)'.
                var existing = X.A(mfg, "Expression").Trim().TrimStart('=').Trim();
                var form = "iif(ToLower(Trim(Fields.PartsCategory)) = \"material\", IIF(IsNull(Fields.manufacturer, \"\") = \"\", Trim(Fields.Vendor), Fields.manufacturer), \"\")";
                mfg.SetAttributeValue("Expression", "= iif(Parameters.PageBreak.Value = 1, " + form + ", " + existing + ")");
            }

            var detail = Section(root, "groupHeaderOption1");
            if (detail != null)
            {
                // With PageBreak 1, a page break comes before every group header except on the
                // first row; otherwise there is no break.
                SetBinding(detail, "PageBreak",
                    "= iif(Parameters.PageBreak.Value = 1 And RowNumber() > 1, PageBreak.Before, PageBreak.None)");
            }

            var footer = Section(root, "reportFooterSection1");
            var footerVisible = footer == null
                ? null
                : X.Kids(X.Kid(footer, "Bindings"), "Binding").FirstOrDefault(b => X.A(b, "Path") == "Visible");
            if (footerVisible != null)
            {
                // Only the literal text 'OptionalItemCount >= 0' is changed, so with PageBreak 1
                // the footer needs at least one optional item. If that text is absent, the
                // expression stays as it was.
                footerVisible.SetAttributeValue("Expression",
                    X.A(footerVisible, "Expression").Replace("OptionalItemCount >= 0", "OptionalItemCount >= iif(Parameters.PageBreak.Value = 1, 1, 0)"));
            }
        }

        private static void UnifyTotals(XElement root)
        {
            // The names must match exactly, double spaces included. A missing one throws out of
            // Apply here, after the page-break edits but before any totals block is touched.
            _protos = new[] { "SubTotalLabel  - USPhaseTotal", "SubTotal  - USPhaseTotal", "TotalLabel  - USPhaseTotal", "Total  - USPhaseTotal" }
                .ToDictionary(n => n, n => new XElement(Named(root, n) ?? throw new InvalidOperationException("style source " + n + " not found")));
            foreach (Context ctx in Contexts)
            {
                var variants = ctx.Variants.Select(n => Named(root, n)).ToList();
                // All four variants or none: a partial set is only logged.
                if (variants.Any(v => v == null))
                {
                    Log.Warn("totals block " + ctx.Block + ": a variant is missing, left as is");
                    continue;
                }

                // Build the block before disturbing anything, so a failure leaves the variants in place.
                XElement replacement = BuildBlock(root, ctx, variants[0]);

                // The merged panel takes the first variant's place in its parent, and then all
                // four variants are removed, that first one included.
                variants[0].AddBeforeSelf(replacement);
                foreach (XElement variant in variants)
                {
                    variant.Remove();
                }
            }

        }

        private static XElement BuildBlock(XElement root, Context ctx, XElement original)
        {
            XElement Proto(string name) => _protos[name];

            // Invariant culture keeps a decimal point in the expressions whatever the machine's
            // locale, e.g. 31.2 and never 31,2.
            string N(float y) => y.ToString(CultureInfo.InvariantCulture);

            var ns = original.Name.Namespace;

            string Ek(string field) => string.Format(ctx.Scope, field);

            string taxedTotal = Ek("TaxedTotal");
            string tax = Ek("Tax");

            // Blocks with special tax add it when any is present.
            string specialTax = ctx.SpecialTax ? "iif(" + "First(Fields.TotalSpecialTax) > 1" + ", First(Fields.TotalSpecialTax) + " + tax + ", " + tax + ")" : tax;
            // With special tax the definition is iif(First(Fields.TotalSpecialTax) > 1,
            // First(Fields.TotalSpecialTax) + taxedTotal + tax, taxedTotal + tax); without it,
            // taxedTotal + tax.
            string taxedTotalDef = ctx.SpecialTax ? "iif(" + "First(Fields.TotalSpecialTax) > 1" + ", First(Fields.TotalSpecialTax) + " + taxedTotal + " + " + tax + ", " + taxedTotal + " + " + tax + ")" : taxedTotal + " + " + tax;
            // For Canadian rates, the total is taxedTotal plus LineTax when the discount is shown
            // and taxedTotal plus Tax otherwise; other rates use taxedTotalDef.
            string total = "iif(Fields.gsttaxrate + Fields.psttaxrate > 0, iif(Fields.ShowDiscount2 = 1, " + taxedTotal + " + " + Ek("LineTax") + ", " + taxedTotal + " + " + tax + "), " + taxedTotalDef + ")";

            var labelProto = Proto("SubTotalLabel  - USPhaseTotal");
            var valueProto = Proto("SubTotal  - USPhaseTotal");
            var totalLabelProto = Proto("TotalLabel  - USPhaseTotal");
            var totalValueProto = Proto("Total  - USPhaseTotal");

            string rowH = RowHeight.ToString(CultureInfo.InvariantCulture);
            // Room taken by the List and Discount rows: 31.2 when the discount is shown, else 0,
            // so Subtotal moves up to the top.
            string grossRow = "iif(Fields.ShowDiscount2 = 1, " + N(RowHeight * 2) + ", 0)";
            // Top of the tax rows: 46.8 with the discount shown, 15.6 without.
            string beforeTax = "(" + grossRow + " + " + rowH + ")";
            // Number of tax rows above Total: 2 for Canadian rates with a non-hst label (GST and
            // PST), otherwise 1 (Sales Tax alone, or GST alone).
            string indent = "iif(Fields.gsttaxrate + Fields.psttaxrate > 0, iif(IndexOfSubstr(ToLower(Fields.GSTLabel), \"hst\") <= -1, 2, 1), 1)";

            // Builds one row named Block_key, 199px wide, with Top bound to the given expression
            // and Visible bound only when a rule is passed. The label cell spans 0 to 77px and the
            // value cell 82 to 199px.
            XElement Panel(string key, string label, string value, string visible, string top, float height,
                bool isTotal = false, string format = "{0:C2}")
            {
                var row = new XElement(ns + "Panel",
                    new XAttribute("Name", ctx.Block + "_" + key), new XAttribute("Left", "0px"),
                    new XAttribute("Top", "0px"), new XAttribute("Width", "199px"),
                    new XAttribute("Height", N(height) + "px"), new XAttribute("CanShrink", "False"));
                var bindings = new XElement(ns + "Bindings");
                if (visible != null)
                {
                    bindings.Add(new XElement(ns + "Binding", new XAttribute("Path", "Visible"), new XAttribute("Expression", "= " + visible)));
                }
                bindings.Add(new XElement(ns + "Binding", new XAttribute("Path", "Top"), new XAttribute("Expression", "= " + top)));
                row.Add(bindings);

                var items = new XElement(ns + "Items");
                items.Add(Cell(isTotal ? totalLabelProto : labelProto, isTotal, ctx.Block + "_" + key + "Label", label, 0f, 77f, height));
                items.Add(Cell(isTotal ? totalValueProto : valueProto, isTotal, ctx.Block + "_" + key + "Value", value, 82f, 117f, height, format));
                row.Add(items);
                return row;
            }

            var list = Panel("List", "Total List", "= " + Ek("TotalList"), visible: Discount, top: "0",
                height: RowHeight, isTotal: false, format: "{0:C2}");
            // Shows 1 minus taxedTotal divided by TotalList as a percent, e.g. 900 of 1000 gives
            // 10.00%.
            var discount = Panel("Discount", "Discount", "= 1 - (" + taxedTotal + " / " + Ek("TotalList") + ")",
                visible: Discount, top: rowH, height: RowHeight,
                isTotal: false, format: "{0:P2}");
            var subtotal = Panel("Subtotal", "Subtotal", "= " + taxedTotal,
                visible: null, top: grossRow, height: RowHeight,
                isTotal: false, format: "{0:C2}");
            var salesTax = Panel("SalesTax", "Sales Tax", "= " + specialTax,
                visible: "Not (Fields.gsttaxrate + Fields.psttaxrate > 0)", top: beforeTax,
                height: RowHeight, isTotal: false, format: "{0:C2}");
            var gst = Panel("Gst", "= ToLower(Fields.GSTLabel)", "= " + Ek("GSTTax"),
                visible: Canadian, top: beforeTax, height: RowHeight,
                isTotal: false, format: "{0:C2}");
            var pst = Panel("Pst", "= ToLower(Fields.PSTLabel)", "= " + Ek("PSTTax"),
                visible: Canadian + " And " + NotHst, top: "(" + beforeTax + " + " + rowH + ")",
                height: RowHeight, isTotal: false, format: "{0:C2}");
            // Worked example with the discount shown and Canadian non-hst rates: beforeTax is
            // 46.8, PST sits at 62.4 and Total at 46.8 + 15.6 * 2 + 3 = 81. With no discount and
            // non-Canadian rates, Total sits at 15.6 + 15.6 + 3 = 34.2.
            var totalRow = Panel("Total", "Total", "= " + total, visible: null,
                top: "(" + beforeTax + " + " + rowH + " * " + indent + " + 3)",
                height: 19.6f, isTotal: true, format: "{0:C2}");

            // The merged panel keeps the first variant's Left and Top but gets a fixed width and
            // height.
            var panel = new XElement(ns + "Panel",
                new XAttribute("Name", ctx.Block),
                new XAttribute("Left", X.A(original, "Left")),
                new XAttribute("Top", X.A(original, "Top")),
                new XAttribute("Width", "2.08in"),
                new XAttribute("Height", "115px"));
            var panelStyle = X.Kid(original, "Style");
            if (panelStyle != null)
            {
                // A copy is added, so the panel keeps the style after the original variant is
                // removed.
                panel.Add(new XElement(panelStyle));
            }
            panel.Add(new XElement(ns + "Items", list, discount, subtotal, salesTax, gst, pst, totalRow));

            return panel;
        }

        /// <summary>
        /// Returns a copy of proto renamed and placed at the given left, width and height within
        /// its row. Top is always 0, and the cell can neither shrink nor grow.
        /// </summary>
        internal static XElement Cell(XElement proto, bool isTotal, string name, string value, float left, float width, float height, string format = null)
        {
            var cell = new XElement(proto);
            // Dropping the copied Bindings and ConditionalFormatting elements keeps the
            // prototype's rules off the new cell. ToList collects the matches first, so removal
            // does not disturb the enumeration.
            cell.Elements().Where(c => X.Type(c) == "Bindings" || X.Type(c) == "ConditionalFormatting").ToList().ForEach(c => c.Remove());
            cell.SetAttributeValue("Name", name);
            cell.SetAttributeValue("Value", value);
            cell.SetAttributeValue("Left", left.ToString(CultureInfo.InvariantCulture) + "px");
            cell.SetAttributeValue("Top", "0px");
            cell.SetAttributeValue("Width", width.ToString(CultureInfo.InvariantCulture) + "px");
            cell.SetAttributeValue("Height", height.ToString(CultureInfo.InvariantCulture) + "px");
            cell.SetAttributeValue("CanShrink", "False");
            cell.SetAttributeValue("CanGrow", "False");
            // Non-total cells get a small bottom padding.
            var style = X.Kid(cell, "Style");
            if (style != null && !isTotal)
            {
                var padding = X.Kid(style, "Padding");
                if (padding == null) { padding = new XElement(cell.Name.Namespace + "Padding"); style.Add(padding); }
                padding.SetAttributeValue("Bottom", "2px");
            }
            // With a null format, SetAttributeValue removes any Format taken over from the
            // prototype.
            cell.SetAttributeValue("Format", format);
            return cell;
        }
    }
}
