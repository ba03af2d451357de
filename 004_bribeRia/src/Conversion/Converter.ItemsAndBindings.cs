/*
 * Turns report item XML elements into DevExpress report controls and wires up their visibility,
 * value, geometry and conditional-formatting expressions. ConvertItem sends each element through
 * ConvertItemCore, which picks a converter by item type, and then MoveVisibleLast moves Visible
 * expression bindings to the end of every control's binding list. A typical converter first works
 * out the effective style. It then joins the parent visibility conditions with its own through
 * And, records the result in _info through Register, and finally adds its text, geometry and
 * formatting bindings. Formatting rules are named from the shared _ruleCounter. ConvertPanel saves
 * _anchorTop and restores it after converting its children.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace bribeRia.Conversion
{
    internal partial class Converter
    {
        #region conditional formatting
        /// <summary>
        /// Builds one condition from every Filter of a rule, writing each as "(field) op (value)"
        /// and joining them with " And ". A rule with no filters yields "True", so its formatting
        /// always applies. For example, two filters give "(a) &gt; (b) And (c) = (d)", where each
        /// part is the translated text.
        /// </summary>
        string FilterCondition(XElement rule, ExprScope scope)
        {
            var cs = new List<string>();
            foreach (var f in X.Kids(X.Kid(rule, "Filters"), "Filter"))
            {
                var field = ExprTranslator.Translate(X.A(f, "Expression"), scope).Text;
                var v = X.A(f, "Value") ?? "";
                // A value is translated as an expression if it starts with "=" or is a plain
                // number or true/false in any case. Anything else becomes a quoted string. So
                // "-3.5" and "TRUE" are translated, while "abc" and "1e5" are quoted.
                var isLit = v.TrimStart().StartsWith("=") || System.Text.RegularExpressions.Regex.IsMatch(v.Trim(), @"^(-?\d+(\.\d+)?|true|false)$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                var val = isLit ? ExprTranslator.Translate(v, scope).Text : ExprTranslator.Quote(v);
                string op;
                switch (X.A(f, "Operator"))
                {
                    case "Equal": op = "="; break;
                    case "NotEqual": op = "<>"; break;
                    case "GreaterThan": op = ">"; break;
                    case "GreaterOrEqual": case "GreaterThanOrEqual": op = ">="; break;
                    case "LessThan": op = "<"; break;
                    case "LessOrEqual": case "LessThanOrEqual": op = "<="; break;
                    // An unknown operator is logged and treated as equality, so the rule still
                    // gets a usable condition.
                    default: Log.Warn("filter operator " + X.A(f, "Operator")); op = "="; break;
                }
                cs.Add("(" + field + ") " + op + " (" + val + ")");
            }
            return cs.Count == 0 ? "True" : string.Join(" And ", cs);
        }

        /// <summary>
        /// On a detail band, a row-stripe rule that TryStripe converts replaces all other
        /// conditional formatting. Otherwise each rule whose Style has at least one parseable
        /// colour becomes its own FormattingRule.
        /// </summary>
        void ApplyConditionalFormatting(XRControl target, XElement e, ExprScope scope, bool isBand)
        {
            if (isBand && target is DetailBand detail && TryStripe(detail, e)) return;
            foreach (var rule in X.Kids(X.Kid(e, "ConditionalFormatting"), "FormattingRule"))
            {
                var style = X.Kid(rule, "Style");
                if (style == null) continue;
                var bg = Colors.Parse(X.A(style, "BackgroundColor"));
                var fg = Colors.Parse(X.A(style, "Color"));
                if (bg == null && fg == null) continue;
                // On a non-band target, a background-only rule that tests RowNumber(...) % 2 is
                // skipped. Row striping is converted only by TryStripe on detail bands.
                if (!isBand && fg == null && X.Kids(X.Kid(rule, "Filters"), "Filter").Any(f => Regex.IsMatch(X.A(f, "Expression") ?? "", @"RowNumber\([^)]*\)\s*%\s*2", RegexOptions.IgnoreCase)))
                    continue;
                // The counter is pre-incremented, so names start at rule1 and stay unique across
                // every control converted by this instance.
                var fr = new FormattingRule { Name = "rule" + (++_ruleCounter), Condition = FilterCondition(rule, scope) };
                if (bg != null) fr.Formatting.BackColor = bg.Value;
                if (fg != null) fr.Formatting.ForeColor = fg.Value;
                // The rule is added both to the report's rule sheet and to the control's own rule
                // list.
                _rpt.FormattingRuleSheet.Add(fr);
                target.FormattingRules.Add(fr);
            }
        }

        /// <summary>
        /// For each rule whose first filter is an Equal test on RowNumber(...) % 2 and whose style
        /// has a background colour, adds a BeforePrint BackColor binding that alternates by row
        /// index. It returns true if at least one binding was added. Example: Value "=0" gives
        /// parity "0". Row index 0 gives (0+1)%2 = 1 and stays Transparent, while row index 1 gives
        /// 0 and gets the colour.
        /// </summary>
        bool TryStripe(DetailBand band, XElement e)
        {
            var found = false;
            foreach (var rule in X.Kids(X.Kid(e, "ConditionalFormatting"), "FormattingRule"))
            {
                var f = X.Kids(X.Kid(rule, "Filters"), "Filter").FirstOrDefault();
                var style = X.Kid(rule, "Style");
                var bg = Colors.Parse(style == null ? null : X.A(style, "BackgroundColor"));
                if (f == null || bg == null) continue;
                if (!Regex.Match(X.A(f, "Expression") ?? "", @"RowNumber\([^)]*\)\s*%\s*2", RegexOptions.IgnoreCase).Success) continue;
                if (X.A(f, "Operator") != "Equal") continue;
                // Whitespace and leading "=" are removed, so "= 0 " compares as "0". Any other
                // value, including null, gives parity "1".
                var val = X.A(f, "Value")?.Trim().TrimStart('=').Trim();
                var parity = val == "0" ? "0" : "1";
                band.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "BackColor", "Iif(([DataSource.CurrentRowIndex] + 1) % 2 = " + parity + ", '" + ColorTranslator.ToHtml(bg.Value) + "', 'Transparent')"));
                found = true;
            }
            return found;
        }
        #endregion

        /// <summary>
        /// Maps Bindings whose Path is a size or position onto the float properties HeightF,
        /// WidthF, LeftF and TopF, converting unit literals on the way. Visible and Value bindings
        /// are skipped here because they are read by OwnVisibility and the text converters. A
        /// Location expression is converted twice, with index 0 for LeftF and index 1 for TopF.
        /// </summary>
        void ApplyGeometryBindings(XRControl c, XElement e, ExprScope scope, string docking)
        {
            foreach (var b in X.Kids(X.Kid(e, "Bindings"), "Binding"))
            {
                var path = X.A(b, "Path");
                if (path == "Visible") continue;
                var expr = ExprTranslator.Translate(X.A(b, "Expression"), scope).Text;
                switch (path)
                {
                    case "Value":
                        continue;
                    case "Height":
                        // Height bindings are ignored for labels and rich text.
                        if (c is XRLabel || c is XRRichText) continue;
                        AddBinding(c, "HeightF", ConvertUnitLiterals(expr, -1));
                        break;
                    case "Width":
                        AddBinding(c, "WidthF", ConvertUnitLiterals(expr, -1));
                        break;
                    case "Left":
                        // A docked control gets no Left binding. Its Location binding still sets
                        // TopF.
                        if (docking != null) break;
                        AddBinding(c, "LeftF", ConvertUnitLiterals(expr, -1));
                        break;
                    case "Top":
                        AddBinding(c, "TopF", ConvertUnitLiterals(expr, -1));
                        break;
                    case "Location":
                        if (docking == null) AddBinding(c, "LeftF", ConvertUnitLiterals(expr, 0));
                        AddBinding(c, "TopF", ConvertUnitLiterals(expr, 1));
                        break;
                    default:
                        Log.Warn(X.A(e, "Name") + ": unsupported binding on " + path);
                        break;
                }
            }
        }

        /// <summary>
        /// A Visible binding takes precedence. Without one, Style Visible="False" (compared
        /// case-insensitively) adds a constant "False". Any HideConditions are appended, and
        /// everything is combined with And.
        /// </summary>
        string OwnVisibility(XElement e, ExprScope scope, St st)
        {
            var cs = new List<string>();
            var vb = X.Kids(X.Kid(e, "Bindings"), "Binding").FirstOrDefault(b => X.A(b, "Path") == "Visible");
            if (vb != null) cs.Add(ExprTranslator.Translate(X.A(vb, "Expression"), scope).Text);
            else if (X.Kid(e, "Style") != null && X.A(X.Kid(e, "Style"), "Visible") != null && string.Equals(X.A(X.Kid(e, "Style"), "Visible"), "False", StringComparison.OrdinalIgnoreCase)) cs.Add("False");
            cs.AddRange(HideConditions(e, scope));
            return And(cs);
        }

        /// <summary>
        /// Removes and re-adds every Visible expression binding so it comes after the other
        /// bindings. This is done recursively for every child control. ToList takes a copy first
        /// because the collection changes inside the loop.
        /// </summary>
        static void MoveVisibleLast(XRControl c)
        {
            if (c == null) return;
            foreach (var b in c.ExpressionBindings.Cast<ExpressionBinding>().Where(b => b.PropertyName == "Visible").ToList())
            { c.ExpressionBindings.Remove(b); c.ExpressionBindings.Add(b); }
            foreach (XRControl child in c.Controls) MoveVisibleLast(child);
        }

        XRControl ConvertItem(XElement e, Ctx ctx, bool bandHostsPanel)
        {
            var c = ConvertItemCore(e, ctx, bandHostsPanel);
            MoveVisibleLast(c);
            return c;
        }

        XRControl ConvertItemCore(XElement e, Ctx ctx, bool bandHostsPanel)
        {
            // SKIP holds comma-separated patterns, each anchored with ^ and $ and matched as a
            // regex against the item Name. A match drops the item by returning null. For example,
            // "Box.*" skips every name that starts with Box.
            var sk = Environment.GetEnvironmentVariable("SKIP");
            if (sk != null && sk.Split(',').Any(s => Regex.IsMatch(X.A(e, "Name") ?? "", "^" + s + "$"))) return null;
            switch (X.Type(e))
            {
                case "TextBox": return ConvertText(e, ctx);
                case "HtmlTextBox": return ConvertHtml(e, ctx);
                case "PictureBox": return ConvertPicture(e, ctx);
                case "Panel": return ConvertPanel(e, ctx, bandHostsPanel);
                case "Shape": return ConvertShape(e, ctx);
                case "SubReport": return ConvertSubReport(e, ctx);
                case "Table": return ConvertTable(e, ctx);
                case "CheckBox": return ConvertCheckBox(e, ctx);
                case "Barcode": return ConvertBarcode(e, ctx);
                case "Graph":   return ConvertPlaceholder(e, ctx, "chart");
                case "Crosstab": return ConvertPlaceholder(e, ctx, "crosstab");
                case "List":    return ConvertList(e, ctx);
                // Unsupported item types are logged and produce no control.
                default: Log.Warn("unsupported item type " + X.Type(e) + " (" + X.A(e, "Name") + ")"); return null;
            }
        }

        /// <summary>
        /// Records the combined visibility, the element's Width in pixels (0f is passed as the
        /// fallback) and its Docking for the control. Any earlier entry for the same control is
        /// replaced.
        /// </summary>
        void Register(XRControl c, XElement e, string visExpr)
        {
            _info[c] = new ControlInfo { VisExpr = visExpr, Width = Units.Px(X.A(e, "Width"), 0f), Docking = X.A(e, "Docking") };
        }

        void ApplyAnchoring(XRControl c, XElement e)
        {
            // When the element has no Anchoring attribute and _anchorTop is set, "Top, Left" is
            // assumed. The checks are substring tests: "Top, Bottom" gives Both, and "Bottom"
            // alone gives Bottom. Top alone is set only while _anchorTop is true.
            var a = X.A(e, "Anchoring") ?? (_anchorTop ? "Top, Left" : null);
            if (a == null) return;
            var t = a.Contains("Top");
            var b = a.Contains("Bottom");
            if (b && !t) c.AnchorVertical = VerticalAnchorStyles.Bottom;
            else if (b && t) c.AnchorVertical = VerticalAnchorStyles.Both;
            else if (_anchorTop) c.AnchorVertical = VerticalAnchorStyles.Top;
        }

        /// <summary>
        /// The literal "False" sets Visible statically instead of adding a binding. A null value
        /// leaves the control's default visibility.
        /// </summary>
        void ApplyVisibility(XRControl c, string finalVis)
        {
            if (finalVis == null) return;
            if (finalVis == "False") c.Visible = false;
            else AddBinding(c, "Visible", finalVis);
        }

        XRLabel ConvertText(XElement e, Ctx ctx)
        {
            var st = Effective(e, ctx);
            var l = new XRLabel { Name = UniqueName(X.A(e, "Name"), "label") };
            ApplyBox(l, e, true);
            l.Font = FontOf(st);
            l.ForeColor = st.Color ?? Color.Black;
            if (st.Back != null) l.BackColor = st.Back.Value;
            l.TextAlignment = AlignOf(st);
            l.Padding = new DevExpress.XtraPrinting.PaddingInfo((int)(st.PadL ?? 0), (int)(st.PadR ?? 0), (int)(st.PadT ?? 0), (int)(st.PadB ?? 0), 96f);
            ApplyBorders(l, st);
            l.CanGrow = X.B(e, "CanGrow") ?? true;
            // If CanGrow is off but the label is shorter than one line (size in points × 96/72 ×
            // 1.25, minus 1), CanGrow is turned back on. Example: at 10pt the threshold is 16.67 −
            // 1 = 15.67px, so a 14px label becomes growable.
            if (!l.CanGrow && l.HeightF < l.Font.SizeInPoints * 96f / 72f * 1.25f - 1) l.CanGrow = true; // one line tall enough
            l.CanShrink = X.B(e, "CanShrink") ?? false;
            l.WordWrap = X.B(e, "TextWrap") ?? true;
            l.Multiline = X.B(e, "Multiline") ?? true;
            if (X.A(e, "Format") != null) l.TextFormatString = X.A(e, "Format");
            ApplyAnchoring(l, e);
            var own = OwnVisibility(e, ctx.Scope, st);
            var finalVis = And(ctx.ParentVis.Concat(own == null ? new string[0] : new[] { own }));
            Register(l, e, finalVis);

            var val = (X.A(e, "Value") ?? "").Replace("\t", string.Empty);
            var valB = X.Kids(X.Kid(e, "Bindings"), "Binding").FirstOrDefault(b => X.A(b, "Path") == "Value");
            string valExpr = null;
            bool hasAgg = false;
            // A Value binding wins over a "="-prefixed Value, which wins over interpolated text.
            // Otherwise the text stays static. If the translator reports an aggregate, the label
            // gets an XRSummary that uses the scope's Running setting.
            if (valB != null) { var t0 = ExprTranslator.Translate(X.A(valB, "Expression"), ctx.Scope); valExpr = t0.Text; hasAgg = t0.HasAggregate; }
            else if (val.TrimStart().StartsWith("=")) { var t0 = ExprTranslator.Translate(val, ctx.Scope); valExpr = t0.Text; hasAgg = t0.HasAggregate; }
            else if (ExprTranslator.HasInterpolation(val)) { var t0 = ExprTranslator.TranslateInterpolated(val, ctx.Scope); valExpr = t0.Text; hasAgg = t0.HasAggregate; }
            else l.Text = val.Replace("\t", string.Empty);
            if (hasAgg) l.Summary = new XRSummary { Running = ctx.Scope.Running };

            // For a shrinkable label with a non-constant condition, visibility is folded into the
            // Text expression, which yields Null when the condition fails; Visible is not bound.
            // Static text is quoted into that expression and Text is cleared.
            if (finalVis != null && finalVis != "False" && l.CanShrink)
            {
                var vtext = valExpr ?? ExprTranslator.Quote(l.Text ?? "");
                AddBinding(l, "Text", "Iif(" + finalVis + ", " + vtext + ", Null)");
                l.Text = "";
            }
            else
            {
                if (valExpr != null) AddBinding(l, "Text", valExpr);
                if (finalVis != null) ApplyVisibility(l, finalVis);
            }
            MovePageBindings(l);
            ApplyGeometryBindings(l, e, ctx.Scope, X.A(e, "Docking"));
            ApplyConditionalFormatting(l, e, ctx.Scope, false);
            return l;
        }

        /// <summary>
        /// Converts the Value the same way as a text box, but with no separate Value binding. The
        /// result is wrapped in an html body styled from the effective font and colour, and the
        /// Html property is always bound.
        /// </summary>
        XRRichText ConvertHtml(XElement e, Ctx ctx)
        {
            var st = Effective(e, ctx);
            var r = new XRRichText { Name = UniqueName(X.A(e, "Name"), "rich") };
            ApplyBox(r, e, true);
            r.Font = FontOf(st);
            r.ForeColor = st.Color ?? Color.Black;
            if (st.Back != null) r.BackColor = st.Back.Value;
            r.Padding = new DevExpress.XtraPrinting.PaddingInfo((int)(st.PadL ?? 0), (int)(st.PadR ?? 0), (int)(st.PadT ?? 0), (int)(st.PadB ?? 0), 96f);
            ApplyBorders(r, st);
            r.CanGrow = X.B(e, "CanGrow") ?? true;
            r.CanShrink = X.B(e, "CanShrink") ?? false;
            ApplyAnchoring(r, e);
            var own = OwnVisibility(e, ctx.Scope, st);
            var finalVis = And(ctx.ParentVis.Concat(own == null ? new string[0] : new[] { own }));
            Register(r, e, finalVis);
            var val = X.A(e, "Value") ?? "";
            string expr;
            if (val.TrimStart().StartsWith("=")) expr = ExprTranslator.Translate(val, ctx.Scope).Text;
            else if (ExprTranslator.HasInterpolation(val)) expr = ExprTranslator.TranslateInterpolated(val, ctx.Scope).Text;
            else expr = ExprTranslator.Quote(val);
            // Defaults are Segoe UI at 8pt. The size uses invariant "0.##", so 9.5 gives "9.5" and
            // 10 gives "10".
            var css = new StringBuilder("font-family:" + (st.FontName ?? "Segoe UI") + ";font-size:" + (st.FontPt ?? 8f).ToString("0.##", CultureInfo.InvariantCulture) + "pt;margin:0");
            if (st.Bold == true) css.Append(";font-weight:bold");
            if (st.Color != null) css.Append(";color:" + ColorTranslator.ToHtml(st.Color.Value));
            // Any <html> and </html> tags inside the value are stripped before it is placed
            // between the generated opening and closing tags.
            var rtfExpr = ExprTranslator.Quote("<html><body style=\"" + css + "\">")
                + " + Replace(Replace(" + expr + ", '<html>', ''), '</html>', '') + '</body></html>'";
            if (finalVis != null && finalVis != "False" && r.CanShrink)
                AddBinding(r, "Html", "Iif(" + finalVis + ", " + rtfExpr + ", Null)");
            else
            { AddBinding(r, "Html", rtfExpr); ApplyVisibility(r, finalVis); }
            ApplyGeometryBindings(r, e, ctx.Scope, X.A(e, "Docking"));
            ApplyConditionalFormatting(r, e, ctx.Scope, false);
            return r;
        }

        XRControl ConvertPicture(XElement e, Ctx ctx)
        {
            var st = Effective(e, ctx);
            var pic = new XRPictureBox { Name = UniqueName(X.A(e, "Name"), "picture") };
            ApplyBox(pic, e, true);
            if (st.Back != null) pic.BackColor = st.Back.Value;
            ApplyBorders(pic, st);
            var sizing = X.A(e, "Sizing") ?? "ScaleProportional";
            // An unknown or missing Sizing falls back to ZoomImage. Horizontal alignment is always
            // mapped onto the top row of ImageAlignment values.
            pic.Sizing = sizing == "Stretch" ? ImageSizeMode.StretchImage
                : sizing == "AutoSize" ? ImageSizeMode.AutoSize
                : sizing == "Clip" ? ImageSizeMode.Normal
                : ImageSizeMode.ZoomImage;
            var halign = (st.HAlign ?? "Left").ToLowerInvariant();
            pic.ImageAlignment = halign == "center" ? ImageAlignment.TopCenter
                : halign == "right" ? ImageAlignment.TopRight
                : ImageAlignment.TopLeft;
            ApplyAnchoring(pic, e);
            var own = OwnVisibility(e, ctx.Scope, st);
            var finalVis = And(ctx.ParentVis.Concat(own == null ? new string[0] : new[] { own }));
            var value = X.A(e, "Value");
            // The local function reads the picture size when it is called, so it sees the height
            // raised from a Height binding. The scale argument is the ceiling of twice the larger
            // side; a 120×80 picture gives 240.
            void BindImage()
            {
                if (!string.IsNullOrEmpty(value))
                    AddBinding(pic, "ImageSource", "ScaleImage(" + ExprTranslator.Translate(value, ctx.Scope).Text + ", " + (int)Math.Ceiling(Math.Max(pic.WidthF, pic.HeightF) * 2f) + ")");
            }
            var img = X.A(e, "Image");
            // An Image that does not start with "/" is decoded as base64 image data. Unreadable
            // data is logged and the picture is left without a static image.
            if (!string.IsNullOrEmpty(img) && !img.StartsWith("/"))
            {
                try { pic.ImageSource = new ImageSource((DXImage)Image.FromStream(new MemoryStream(System.Convert.FromBase64String(img)))); }
                catch (Exception ex) when (ex is FormatException || ex is ArgumentException)
                { Log.Warn("picture " + X.A(e, "Name") + " could not be read"); }
            }
            var hb = X.Kids(X.Kid(e, "Bindings"), "Binding").FirstOrDefault(b => X.A(b, "Path") == "Height");
            // With no visibility condition and no Height binding, the picture itself is returned
            // and registered with null visibility.
            if (finalVis == null && hb == null)
            {
                BindImage();
                Register(pic, e, null);
                ApplyGeometryBindings(pic, e, ctx.Scope, X.A(e, "Docking"));
                return pic;
            }
            if (hb != null)
            {
                // Collects standalone numbers from the translated height expression, skipping
                // digits inside identifiers, member access or bracketed names. The picture height
                // is raised to the largest of them. Example: "Iif(x, 50, 120)" with HeightF 80
                // gives 120.
                var heights = Regex.Matches(ConvertUnitLiterals(ExprTranslator.Translate(X.A(hb, "Expression"), ctx.Scope).Text, -1), @"(?<![\w\.\[])(\d+(?:\.\d+)?)(?![\w\]])")
                    .Cast<Match>()
                    .Select(m => float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture))
                    .ToList();
                if (heights.Count > 0) pic.HeightF = Math.Max(heights.Max(), pic.HeightF);
            }
            BindImage();
            // The picture is wrapped in a borderless, growable and shrinkable panel placed at the
            // picture's position. The picture is moved to the panel's origin and keeps the
            // visibility binding, while the panel is registered in _info.
            var slot = new XRPanel
            {
                Name = UniqueName(X.A(e, "Name") + "_slot", "slot"),
                Dpi = 96f,
                LocationFloat = pic.LocationFloat,
                SizeF = new SizeF(pic.WidthF, pic.HeightF),
                CanShrink = true,
                CanGrow = true,
                Borders = BorderSide.None
            };
            ApplyAnchoring(slot, e);
            pic.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            slot.Controls.Add(pic);
            ApplyVisibility(pic, finalVis);
            Register(slot, e, finalVis);
            return slot;
        }

        /// <summary>
        /// When the band hosts the panel, the panel's own visibility is ignored. Children inherit
        /// the parent conditions through the child context.
        /// </summary>
        XRControl ConvertPanel(XElement e, Ctx ctx, bool bandHostsPanel)
        {
            var st = Effective(e, ctx);
            var p = new XRPanel { Name = UniqueName(X.A(e, "Name"), "panel") };
            ApplyBox(p, e, true);
            if (st.Back != null) p.BackColor = st.Back.Value;
            ApplyBorders(p, st);
            p.CanGrow = X.B(e, "CanGrow") ?? true;
            p.CanShrink = X.B(e, "CanShrink") ?? false;
            ApplyAnchoring(p, e);
            var own = bandHostsPanel ? null : OwnVisibility(e, ctx.Scope, st);
            var finalVis = And(ctx.ParentVis.Concat(own == null ? new string[0] : new[] { own }));
            Register(p, e, finalVis);
            Ctx inner;
            // For a shrinkable panel with a real condition, the condition is passed down to the
            // children instead of being set on the panel. Otherwise only the panel's own
            // condition, without the parent conditions, goes onto the panel.
            if (own != null && own != "False" && p.CanShrink)
                inner = ctx.Child(st, new[] { own }, p.WidthF);
            else
            {
                inner = ctx.Child(st, null, p.WidthF);
                ApplyVisibility(p, own == null ? null : And(new[] { own }));
            }
            // Children inherit only the font and colour fields. Background, padding, borders and
            // alignment are not passed down.
            inner.Inherited = new St { FontName = st.FontName, FontPt = st.FontPt, Bold = st.Bold, Italic = st.Italic, Underline = st.Underline, Strike = st.Strike, Color = st.Color };
            var items = X.Kid(e, "Items");
            var savedAnchorTop = _anchorTop;
            // Children of a panel get no default top anchoring. The saved flag is restored
            // afterwards for the panel's siblings.
            _anchorTop = false;
            if (items != null) ConvertChildren(items, p.Controls, inner, p.WidthF);
            _anchorTop = savedAnchorTop;
            if (p.AnchorVertical == VerticalAnchorStyles.Bottom) FitLabelsAndPanel(p);
            ApplyGeometryBindings(p, e, ctx.Scope, X.A(e, "Docking"));
            ApplyConditionalFormatting(p, e, ctx.Scope, false);
            return p;
        }
    }
}
