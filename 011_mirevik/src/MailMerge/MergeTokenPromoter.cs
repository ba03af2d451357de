using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.XtraRichEdit.API.Native;

namespace mirevik.MailMerge
{
    // Document is the rich-edit document, not the program's own Document class.
    using Document = DevExpress.XtraRichEdit.API.Native.Document;

    // Templates may carry merge tokens as plain text rather than as MERGEFIELD field codes. The
    // document merge only substitutes real field codes, so this converts any known token that
    // arrived as plain text into a field code.
    //
    // A token already inside a field code is not found as text, which makes this safe to run on an
    // already-compliant template.
    //
    // `imageTokenNames` become DOCVARIABLE fields instead, so a CalculateDocumentVariable handler
    // can fill them with a picture; a MERGEFIELD would carry the value as a string.
    public static class MergeTokenPromoter
    {
        // Returns the number of tokens promoted.
        public static int Promote(Document document, IEnumerable<string> tokenNames, IEnumerable<string> imageTokenNames = null)
        {
            if (document == null) throw new ArgumentNullException(nameof(document));
            if (tokenNames == null) throw new ArgumentNullException(nameof(tokenNames));

            // Image tokens are merged into the search list below, so passing them in tokenNames as
            // well is harmless.
            var imageTokens = new HashSet<string>(imageTokenNames ?? Enumerable.Empty<string>(), StringComparer.OrdinalIgnoreCase);
            var tokens = tokenNames.Concat(imageTokens)
                                   .Where(t => !string.IsNullOrWhiteSpace(t))
                                   .Distinct(StringComparer.OrdinalIgnoreCase)
                                   .ToList();
            // With nothing to search for, the alternation would be empty and match at every word
            // boundary.
            if (tokens.Count == 0) return 0;

            // Longest-first stops a shorter token shadowing a longer one sharing its prefix.
            var pattern = BuildPattern(tokens);

            document.BeginUpdate();
            try
            {
                // All matches are collected before any edit, so the inserted field codes are never
                // searched again.
                var ranges = document.FindAll(pattern);
                if (ranges.Length == 0) return 0;

                // Later ranges first, so an edit made here never shifts where the ones ahead of it sit.
                for (int i = ranges.Length - 1; i >= 0; i--)
                {
                    var range = ranges[i];

                    var found = document.GetText(range);
                    int start = range.Start.ToInt();

                    // The start offset is read before the delete, because the range is no longer
                    // valid afterwards.
                    document.Delete(range);
                    document.Fields.Create(document.CreatePosition(start), FieldCode(found, imageTokens));
                }

                // Counts every match, including a token that appears several times.
                return ranges.Length;
            }
            finally
            {
                document.EndUpdate();
            }
        }

        // \b...\b so "MrgFooEXTRA" never matches "MrgFoo" and a token buried inside a longer word is
        // not promoted.
        private static Regex BuildPattern(IEnumerable<string> tokens)
        {
            // The regex alternation takes the first branch that matches, so the length order
            // decides which token wins; the name order only keeps the pattern stable.
            var ordered = tokens.OrderByDescending(t => t.Length).ThenBy(t => t, StringComparer.OrdinalIgnoreCase);

            var sb = new StringBuilder(@"\b(?:");
            bool first = true;
            foreach (var token in ordered)
            {
                if (!first) sb.Append('|');
                sb.Append(Regex.Escape(token));
                first = false;
            }
            sb.Append(@")\b");

            return new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
        }

        /// <summary>
        /// The found text keeps the document's casing, which the case-insensitive set still
        /// matches.
        /// </summary>
        private static string FieldCode(string token, ICollection<string> imageTokens)
            => imageTokens.Contains(token) ? "DOCVARIABLE " + token : "MERGEFIELD " + token;
    }
}
