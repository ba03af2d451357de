namespace bribeRia.ExcelQuotes {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using DevExpress.Spreadsheet;

    // Summary:
    //     One level of grouping for the exported quote, together with its display settings
    //     and their round trip to the config cell's text form.
    public sealed class ExcelQuoteGroupLevel {
        // Gets or sets the kind of grouping this level applies.
        public ExcelQuoteGroupKind Kind { get; set; }

        // Gets a value indicating whether Description is allowed - Vendor and Phase only.
        public bool CanShowDescription {
            get {
                return this.Kind == ExcelQuoteGroupKind.Vendor ||
                       this.Kind == ExcelQuoteGroupKind.Phase;
            }
        }

        // Gets a value indicating whether Quantity is allowed - phase only.
        public bool CanShowQuantity {
            get { return this.Kind == ExcelQuoteGroupKind.Phase; }
        }

        // Summary:
        //     Reads levels from the config cell's text form. Unknown kinds and repeated
        //     kinds are skipped; the result is put in hierarchy order.
        public static List<ExcelQuoteGroupLevel> Parse(string value) {
            var levels = new List<ExcelQuoteGroupLevel>();
            foreach (var entry in (value ?? "").Split(new[] { ';' },
                    StringSplitOptions.RemoveEmptyEntries)) {
                // Limit of 2 keeps any later colons inside the modifier text instead of dropping
                // them.
                var pieces = entry.Split(new[] { ':' }, 2);
                var name = Enum.GetNames(typeof(ExcelQuoteGroupKind)).FirstOrDefault(
                    n => string.Equals(n, pieces[0].Trim(), StringComparison.OrdinalIgnoreCase));
                if (name == null) { continue; }
                var kind = (ExcelQuoteGroupKind)Enum.Parse(typeof(ExcelQuoteGroupKind), name);
                // When a kind repeats, the first entry wins and later ones are ignored whole,
                // modifiers included.
                if (levels.Any(l => l.Kind == kind)) { continue; }
                var mods = (pieces.Length > 1 ? pieces[1].ToUpperInvariant() : "").Split(',')
                    .Select(t => t.Trim()).ToList();
                // Split always yields at least one piece, so this is safe even without a colon.
                // The first piece holds the letter flags in any order; every later piece is one
                // modifier.
                var flags = mods[0];
                var level = new ExcelQuoteGroupLevel {
                    Kind = kind,
                    Subtotal = flags.IndexOf('S') >= 0
                };
                // A D or Q on a kind that cannot show it is dropped silently, so Format will not
                // write it back.
                level.ShowDescription = level.CanShowDescription && flags.IndexOf('D') >= 0;
                level.ShowQuantity = level.CanShowQuantity && flags.IndexOf('Q') >= 0;
                // Unrecognised modifiers are ignored rather than rejected.
                foreach (var mod in mods.Skip(1)) {
                    if (mod == "B0") {
                        level.Bold = false;
                    } else if (mod == "AC") {
                        level.Alignment = ExcelQuoteGroupAlignment.Center;
                    } else if (mod == "AR") {
                        level.Alignment = ExcelQuoteGroupAlignment.Right;
                    } else if (mod.StartsWith("F#")) {
                        // A malformed colour leaves the property null, the same as no colour.
                        level.FillColor = ParseColor(mod.Substring(2));
                    } else if (mod.StartsWith("T#")) {
                        level.FontColor = ParseColor(mod.Substring(2));
                    }
                }
                levels.Add(level);
            }
            // Example: with A sorting before B, input B, Vendor, A comes back as A, Vendor, B.
            return InHierarchyOrder(levels, l => l.Kind);
        }

        // Summary:
        //     Vendor levels keep their positions; all other levels fill the remaining
        //     positions sorted by kind.
        public static List<T> InHierarchyOrder<T>(
            IEnumerable<T> items, Func<T, ExcelQuoteGroupKind> kindOf) {
            var list = items.ToList();
            var hierarchy = new Queue<T>(
                list.Where(i => kindOf(i) != ExcelQuoteGroupKind.Vendor).OrderBy(kindOf));
            // The queue holds exactly one item per non-Vendor position, so Dequeue never runs out.
            return list.Select(i => kindOf(i) == ExcelQuoteGroupKind.Vendor
                ? i : hierarchy.Dequeue()).ToList();
        }

        // Gets or sets whether Description values are shown for this level.
        public bool ShowDescription { get; set; }

        // Gets or sets whether Quantity is shown for this level.
        public bool ShowQuantity { get; set; }

        // Gets or sets whether this level carries subtotals.
        public bool Subtotal { get; set; } = false;

        // Gets or sets whether summary text is bolded.
        public bool Bold { get; set; } = true;

        // Gets or sets the horizontal alignment for this level's summary text.
        public ExcelQuoteGroupAlignment Alignment { get; set; }

        // Gets or sets the fill color for this level's summary rows, or null for none.
        public System.Drawing.Color? FillColor { get; set; }

        // Gets or sets the font color for this level's summary text, or null for none.
        public System.Drawing.Color? FontColor { get; set; }

        // Writes the levels in the config cell's text form - only non-default entries are
        //     written per level. Returns null when there are no levels.
        public static string Format(IEnumerable<ExcelQuoteGroupLevel> levels) {
            var pieces = levels.Select(l => {
                // The flags string always stays at index 0, even when empty, because Parse treats
                // only pieces after the first as modifiers.
                var mods = new List<string> {
                    (l.ShowDescription && l.CanShowDescription ? "D" : "") +
                    (l.ShowQuantity && l.CanShowQuantity ? "Q" : "") +
                    (l.Subtotal ? "S" : "")
                };
                if (!l.Bold) { mods.Add("B0"); }
                if (l.Alignment != ExcelQuoteGroupAlignment.Left) {
                    mods.Add(l.Alignment == ExcelQuoteGroupAlignment.Center ? "AC" : "AR");
                }
                if (l.FillColor.HasValue) { mods.Add("F#" + FormatColor(l.FillColor.Value)); }
                if (l.FontColor.HasValue) { mods.Add("T#" + FormatColor(l.FontColor.Value)); }
                var modifiers = string.Join(",", mods);
                // An empty flag slot with modifiers yields text such as ",B0", and the leading
                // comma keeps B0 out of the flag slot. Only a level with no flags and no modifiers
                // is written as the bare kind.
                return modifiers.Length == 0 ? l.Kind.ToString() : l.Kind + ":" + modifiers;
            });
            var value = string.Join(";", pieces);
            // An empty level list gives null rather than "".
            return value.Length == 0 ? null : value;
        }

        static System.Drawing.Color? ParseColor(string hex) {
            int rgb;
            // HexNumber accepts any number of digits, so the length check is what requires exactly
            // RRGGBB.
            return int.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture,
                    out rgb) && hex.Length == 6
                ? (System.Drawing.Color?)System.Drawing.Color.FromArgb(255,
                    System.Drawing.Color.FromArgb(rgb))
                : null;
        }

        static string FormatColor(System.Drawing.Color color) {
            // Alpha is not written, so any colour comes back opaque after a round trip.
            return string.Format("{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
        }
    }

    // Summary:
    //     Reads and writes the template's input cells.
    public static class ExcelQuoteTemplateCells {
        // Summary:
        //     Returns the cell's formula if it has one, otherwise its value as text; an
        //     empty cell reads back as "".
        public static string GetInput(
                IWorkbook workbook, string sheetName, int rowIndex, int columnIndex) {
            var cell = workbook.Worksheets[sheetName].Cells[rowIndex, columnIndex];
            // The formula is checked first so that feeding the result to SetInput rebuilds the
            // formula, not its last computed value.
            if (cell.HasFormula) { return cell.Formula; }
            return cell.Value.IsEmpty ? "" : cell.Value.ToString();
        }

        // Summary:
        //     Empty input clears the cell; "=" input becomes a formula; anything else is
        //     set the way Excel would treat that text in that cell.
        public static void SetInput(
                IWorkbook workbook, string sheetName, int rowIndex, int columnIndex,
                string input) {
            var worksheet = workbook.Worksheets[sheetName];
            var cell = worksheet.Cells[rowIndex, columnIndex];
            // Input is trimmed first, so " =A1" still becomes a formula and whitespace-only input
            // clears the cell.
            input = (input ?? "").Trim();
            if (input.Length == 0) {
                // ClearContents removes only the contents, so the template's formatting on the
                // cell is kept.
                worksheet.ClearContents(cell);
            } else if (input.StartsWith("=")) {
                cell.Formula = input;
            } else {
                // Parses the text as Excel would, so "12" becomes a number rather than a string.
                cell.SetValueFromText(input);
            }
        }
    }
}
