/*
 * Turns Telerik style markup into merged style values in which null means unset. Colors and Units
 * convert single attribute strings, St.Parse reads one Style element, and St.Overlay merges one St
 * onto another property by property. StyleSheet turns every StyleRule selector into a rule once,
 * and For starts from an empty St and overlays each matching rule in document order, so later
 * rules win wherever they set a value.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace bribeRia.Conversion
{
    // Telerik/UWP color literals are CSS-standard names (Color.FromName handles the common ones);
    // "r,g,b" / "a,r,g,b" and #hex are also accepted. Unknown names are logged, never silently painted black.
    internal static class Colors
    {
        /// <summary>
        /// Comma lists are read as decimal integers: three give opaque RGB, and four put alpha
        /// first, so "128,255,0,0" gives half-transparent red. A non-integer part makes int.Parse
        /// throw. Names go through Color.FromName, and a name it does not know yields a zero-alpha,
        /// non-known color, which is logged and returned as null.
        /// </summary>
        public static Color? Parse(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return null;
            s = s.Trim();
            if (s.Contains(","))
            {
                var p = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(s.Split(','), x => int.Parse(x.Trim(), System.Globalization.CultureInfo.InvariantCulture)));
                return p.Length == 4 ? Color.FromArgb(p[0], p[1], p[2], p[3]) : Color.FromArgb(p[0], p[1], p[2]);
            }
            if (s.StartsWith("#")) return System.Drawing.ColorTranslator.FromHtml(s);
            var c = Color.FromName(s);
            if (!c.IsKnownColor && c.A == 0 && !s.Equals("Transparent", System.StringComparison.OrdinalIgnoreCase))
            {
                Log.Warn("unknown color " + s);
                return null;
            }
            return c;
        }
    }

    // CSS length → pixels (96 dpi). Unit-less values are taken as px already.
    internal static class Units
    {
        /// <summary>
        /// Converts by suffix: "12pt" gives 12*96/72 = 16, and "2.54cm" and "1in" both give 96. A
        /// bare number such as "10" is returned unchanged, and text that fails to parse returns
        /// fallback.
        /// </summary>
        public static float Px(string s, float fallback = 0f)
        {
            if (string.IsNullOrWhiteSpace(s)) return fallback;
            s = s.Trim().ToLowerInvariant();
            float Num(string suffix) =>
                float.Parse(s.Substring(0, s.Length - suffix.Length), System.Globalization.CultureInfo.InvariantCulture);
            if (s.EndsWith("px")) return Num("px");
            if (s.EndsWith("in")) return Num("in") * 96f;
            if (s.EndsWith("pt")) return Num("pt") * 96f / 72f;
            if (s.EndsWith("cm")) return Num("cm") * 96f / 2.54f;
            if (s.EndsWith("mm")) return Num("mm") * 96f / 25.4f;
            return float.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : fallback;
        }

        /// <summary>
        /// Point values pass through as written. Anything else goes through Px and is then scaled
        /// by 72/96, so "16px" or "16" becomes 12.
        /// </summary>
        public static float Pt(string s, float fallback = 8f)
        {
            if (string.IsNullOrWhiteSpace(s)) return fallback;
            s = s.Trim().ToLowerInvariant();
            if (s.EndsWith("pt")) return float.Parse(s.Substring(0, s.Length - 2), System.Globalization.CultureInfo.InvariantCulture);
            return Px(s) * 72f / 96f;
        }
    }

    // A parsed Telerik <Style> block (CSS-like).
    internal class St
    {
        /// <summary>
        /// Every field is nullable so that null can mean "not set by this style", which is what
        /// lets Overlay inherit it.
        /// </summary>
        public string? FontName;
        public float? FontPt;
        public bool? Bold, Italic, Underline, Strike;
        public Color? Color, Back;
        public string? HAlign, VAlign;
        public bool? Visible;
        /// <summary>
        /// Keys are "Default", "Top", "Bottom", "Left" or "Right". A key exists only when the style
        /// set at least one property for that side.
        /// </summary>
        public Dictionary<string, Side> Borders = new Dictionary<string, Side>();

        public float? PadL, PadR, PadT, PadB;

        /// <summary>
        /// A null element yields an St with nothing set. Font size is parsed only when the
        /// attribute exists, so an absent size stays null instead of becoming the 8pt fallback.
        /// </summary>
        public static St Parse(XElement? style)
        {
            var s = new St();
            if (style == null) return s;
            s.Color = Colors.Parse(style.A("Color"));
            s.Back = Colors.Parse(style.A("BackgroundColor"));
            s.HAlign = style.A("TextAlign");
            s.VAlign = style.A("VerticalAlign");
            s.Visible = style.B("Visible");
            var font = style.Kid("Font");
            if (font != null)
            {
                s.FontName = font.A("Name");
                if (font.A("Size") != null) s.FontPt = Units.Pt(font.A("Size"), 8f);
                s.Bold = font.B("Bold"); s.Italic = font.B("Italic");
                s.Underline = font.B("Underline"); s.Strike = font.B("Strikeout");
            }
            // Each side name is also the attribute name read on the BorderStyle, BorderColor and
            // BorderWidth children.
            foreach (var side in new[] { "Default", "Top", "Bottom", "Left", "Right" })
            {
                var b = new Side();          // per-property: a style may set Style but not Color
                var any = false;
                var bs = style.Kid("BorderStyle"); if (bs != null && bs.A(side) != null) { b.Style = bs.A(side); any = true; }
                var bc = style.Kid("BorderColor"); if (bc != null && bc.A(side) != null) { b.Color = Colors.Parse(bc.A(side)); any = true; }
                var bw = style.Kid("BorderWidth"); if (bw != null && bw.A(side) != null) { b.Width = Units.Px(bw.A(side)); any = true; }
                if (any) s.Borders[side] = b;
            }
            var pad = style.Kid("Padding");
            if (pad != null)
            {
                if (pad.A("Left") != null) s.PadL = Units.Px(pad.A("Left"));
                if (pad.A("Right") != null) s.PadR = Units.Px(pad.A("Right"));
                if (pad.A("Top") != null) s.PadT = Units.Px(pad.A("Top"));
                if (pad.A("Bottom") != null) s.PadB = Units.Px(pad.A("Bottom"));
            }
            return s;
        }

        // Non-null values in o win; unset sides inherit.
        public void Overlay(St? o)
        {
            if (o == null) return;
            FontName = o.FontName ?? FontName; FontPt = o.FontPt ?? FontPt;
            Bold = o.Bold ?? Bold; Italic = o.Italic ?? Italic;
            Underline = o.Underline ?? Underline; Strike = o.Strike ?? Strike;
            Color = o.Color ?? Color; Back = o.Back ?? Back;
            HAlign = o.HAlign ?? HAlign; VAlign = o.VAlign ?? VAlign;
            Visible = o.Visible ?? Visible;
            // Borders merge per side and per property, so if o sets only Top's color, this style
            // keeps its own Top style and width. A missing side gets a fresh Side, so o's Side
            // objects are never stored here.
            foreach (var kv in o.Borders)
            {
                if (!Borders.TryGetValue(kv.Key, out var b)) Borders[kv.Key] = b = new Side();
                b.Style = kv.Value.Style ?? b.Style; b.Color = kv.Value.Color ?? b.Color; b.Width = kv.Value.Width ?? b.Width;
            }
            PadL = o.PadL ?? PadL; PadR = o.PadR ?? PadR; PadT = o.PadT ?? PadT; PadB = o.PadB ?? PadB;
        }

        /// <summary>
        /// Overlaying onto an empty St copies every value into new Side objects, so changing the
        /// clone's borders leaves this instance untouched.
        /// </summary>
        public St Clone() { var c = new St(); c.Overlay(this); return c; }

        // Default border first, then the side-specific one (Telerik: BorderTop overrides Border).
        public Side BorderFor(string side)
        {
            // Example: Default has Style Solid and Width 1, and Top has only a red Color;
            // BorderFor("Top") then returns Solid, red, 1. A fresh Side is returned on every call.
            Borders.TryGetValue("Default", out var def);
            Borders.TryGetValue(side, out var sp);
            return new Side { Style = sp?.Style ?? def?.Style, Color = sp?.Color ?? def?.Color, Width = sp?.Width ?? def?.Width };
        }
    }

    // <StyleSheet>: matching rules are overlaid per property in document order.
    // "TypeName.StyleName" targets a named Style; a "DescendantSelector" contributes only its
    // borders, and only when its target is rendered inside a Table.
    internal class StyleSheet
    {
        /// <summary>
        /// Holds one entry per selector, and all selectors of the same StyleRule share one parsed
        /// St.
        /// </summary>
        private readonly List<Rule> _rules;

        public StyleSheet(XElement? report)
        {
            _rules = new List<Rule>();
            foreach (var rule in X.Kids(X.Kid(report, "StyleSheet"), "StyleRule"))
            {
                var style = St.Parse(X.Kid(rule, "Style"));
                foreach (var sel in X.Kid(rule, "Selectors").Elements())
                {
                    var type = sel.Type();
                    var r = new Rule { Style = style };
                    // Other selector types are skipped. A DescendantSelector takes its type and
                    // style name from its last nested selector.
                    if (type == "TypeSelector") r.TypeName = sel.A("Type");
                    else if (type == "StyleSelector") { r.TypeName = sel.A("Type"); r.StyleName = sel.A("StyleName"); }
                    else if (type == "DescendantSelector")
                    { r.Descendant = true; var last = X.Kid(sel, "Selectors")?.Elements().LastOrDefault(); r.TypeName = last?.A("Type"); r.StyleName = last?.A("StyleName"); }
                    else continue;
                    _rules.Add(r);
                }
            }
        }

        /// <summary>
        /// A rule's type matches when it equals typeName, when it is TextItemBase and typeName is
        /// TextBox or HtmlTextBox, or when it is ReportItem. A rule with no style name matches any
        /// style; otherwise the names are compared case-insensitively. Descendant rules contribute
        /// only their borders, wrapped in a new St.
        /// </summary>
        public St For(string typeName, string? styleName, bool inTable = false)
        {
            var result = new St();
            foreach (var r in _rules)
            {
                if (r.Descendant && !inTable) continue;
                if (r.TypeName != typeName &&
                    !(r.TypeName == "TextItemBase" && (typeName == "TextBox" || typeName == "HtmlTextBox")) &&
                    r.TypeName != "ReportItem") continue;
                if (r.StyleName != null && !string.Equals(r.StyleName, styleName, System.StringComparison.OrdinalIgnoreCase)) continue;
                result.Overlay(r.Descendant ? new St { Borders = r.Style!.Borders } : r.Style);
            }
            return result;
        }

        private class Rule { public string? TypeName, StyleName; public bool Descendant; public St? Style; }
    }
}
