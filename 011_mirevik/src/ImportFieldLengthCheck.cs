/*
 * Checks imported parts and their options against the column length and nullability limits in an
 * EF Core model, and reports the offending values as issues a user can edit. Find builds rule
 * lists and reads each rule's tightest limit from the model once. It gathers parts that share a
 * label and value into one issue, giving each part a setter bound to it. When tags are combined
 * into a phase name, parts are also grouped by that name, and each too-long group brings in its
 * tags as issues. CanContinue then decides whether the remaining issues allow the import to go on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using jalvoTec;
namespace mirevik
{
    
    public static class ImportFieldLengthCheck
    {
        
        /// <summary>
        /// Issues come back in the order they are first found. Values that are the same for several
        /// parts share one issue, so a single edit can reach every part through the setters bound
        /// to it.
        /// </summary>
        public static List<ImportLengthIssue> Find(IModel model, IReadOnlyList<SifPart> parts, ImportPhaseNameSettings settings)
        {
            List<FieldRule<SifPart>> partRules = PartRules(settings);
            List<FieldRule<ImportPartOptions>> optionRules = OptionRules();
            FieldRule<SifPart> phaseRule = PhaseRule(settings);

            var issues = new List<ImportLengthIssue>();
            // The key uses the untrimmed value, or "" for null, so values that differ only by
            // trailing spaces produce separate issues.
            var byKey = new Dictionary<(string Field, string Value), ImportLengthIssue>();
            // FieldRule does not override equality, so this cache is keyed by rule instance, and
            // each rule's limit is computed once per Find call.
            var limits = new Dictionary<object, (int Max, bool Required)>();

            // evenIfFits forces an issue even when the value is within the limit. The
            // combined-name check uses it to expose contributing tags.
            void checkField<T>(FieldRule<T> rule, T source, SifPart part, bool evenIfFits = false) {
                // Limit throws if any target column is missing from the model, so a bad rule stops
                // the whole check.
                if (!limits.TryGetValue(rule, out var limit)) limits.Add(rule, limit = Limit(model, rule.Targets));
                (int max, bool required) = limit;
                string value = rule.Get(source) ?? "";
                // Trailing whitespace does not count toward the limit. With max 10, "ABCDEFGHIJ
                // " trims to length 10 and passes.
                if (!evenIfFits && value.TrimEnd().Length <= max) return;

                if (!byKey.TryGetValue((rule.Label, value), out var issue)) {
                    // The getter reads through the first source only, so the issue shows that
                    // source's current value even after it has been edited.
                    issue = new ImportLengthIssue(rule.Label, () => rule.Get(source), max, required, false);
                    byKey.Add((rule.Label, value), issue);
                    issues.Add(issue);
                }
                // The owning part is recorded separately from the bound source so that option
                // issues still point back to their part.
                issue.AddSource(part, rule.Bind(source));
            }

            string combinedName(SifPart p) => CombinedName(p, settings);
            // Only parts with no phase of their own, or every part in one-part mode, take part in
            // the combined-name check. Parts that have a phase are checked by phaseRule instead.
            bool notAttached(SifPart p) => settings.IsOnePart || string.IsNullOrEmpty(p.Phase);

            foreach (SifPart part in parts) {
                foreach (FieldRule<SifPart> r in partRules) checkField(r, part, part);
                if (!string.IsNullOrWhiteSpace(part.Phase)) checkField(phaseRule, part, part);
                foreach (ImportPartOptions o in part.SifOpts)
                    foreach (FieldRule<ImportPartOptions> r in optionRules) checkField(r, o, part);
            }

            // When the name is combined, the tags are joined together -- check that too.
            if (settings.CombineTags && settings.PhaseTags.Length > 1) {
                (int max, _) = Limit(model, PhaseNameTargets);
                // Maps a code such as "T1" to the rule labelled "Tag T1". "Packaging tag" does not
                // start with "Tag ", so it is left out.
                var tagByCode = partRules.Where(r => r.Label.StartsWith("Tag "))
                                         .ToDictionary(r => r.Label.Substring(4));

                // For example, T1="Floor 2" and T2="East wing" combine to "Floor 2 East wing",
                // which is 17 characters. With a max of 15, every part sharing that name lands in
                // one group.
                foreach (var g in parts.Where(notAttached).GroupBy(combinedName).Where(g => g.Key.Length > max)) {
                    var groupParts = g.ToList();
                    // The getter reports the longest current combined name in the group, so edits
                    // to tags are reflected until the worst one fits. Each group gets a new issue
                    // and is not merged through byKey.
                    var issue = new ImportLengthIssue(settings.CombinedNameLabel,
                        () => groupParts.Select(combinedName).OrderByDescending(n => n.Length).First(), max, true, true);
                    issues.Add(issue);
                    foreach (SifPart part in g) {
                        // The combined name cannot be set directly, so no setter is given. It
                        // shrinks only when the tag issues below are edited.
                        issue.AddSource(part, null);
                        foreach (string tag in settings.PhaseTags)
                            if (tagByCode.TryGetValue(tag, out FieldRule<SifPart> r) && !string.IsNullOrEmpty(r.Get(part))) checkField(r, part, part, evenIfFits: true);
                    }
                }
            }
            return issues;
        }
        
        /// <summary>
        /// Only a prefix at the very start of the joined text is stripped, which in practice is the
        /// first tag's prefix.
        /// </summary>
        private static string CombinedName(SifPart part, ImportPhaseNameSettings settings)
            => RemoveSortPrefix(BuildPhaseName(part, settings)).Trim();

        
        /// <summary>
        /// An empty set of issues allows the import to continue. Otherwise every issue must fit its
        /// limit, and every required one must be non-blank.
        /// </summary>
        public static bool CanContinue(IEnumerable<ImportLengthIssue> issues)
            => issues.All(i => i.Length <= i.MaxLength && (!i.Required || !string.IsNullOrWhiteSpace(i.Value)));
        
        // The tags live as named properties (TG, T1...), but fields are addressed by code at runtime,
        // so keep a single switch here rather than a reflection-based lookup.
        public static string GetTagText(string tag, SifPart part) => (tag ?? "") switch {
            "TG" => part.TG ?? "", "T1" => part.T1 ?? "", "T2" => part.T2 ?? "", "T3" => part.T3 ?? "", "T4" => part.T4 ?? "", "T5" => part.T5 ?? "",
            "L1" => part.L1 ?? "", "L2" => part.L2 ?? "", "L3" => part.L3 ?? "", "U1" => part.U1 ?? "", "U2" => part.U2 ?? "", "U3" => part.U3 ?? "", _ => "",
        };

        // Strips a leading numeric sort prefix that ends in ')', returning the trimmed text after it.
        public static string RemoveSortPrefix(string value) {
            // Null and empty values are returned unchanged.
            if (string.IsNullOrEmpty(value)) return value;
            int close = value.IndexOf(')');
            // close > 0 requires text before the ')'. "10) Lobby" becomes "Lobby", "10)" becomes
            // "", and "Phase (A)" stays as it is because "Phase (A" is not a number.
            // decimal.TryParse follows the current culture.
            if (close > 0 && decimal.TryParse(value.Substring(0, close).Trim(), out _))
                return close + 1 < value.Length ? value.Substring(close + 1).Trim() : string.Empty;
            return value;
        }

        // The phase name is the configured tags, in order: joined with spaces when combined, otherwise the first non-empty one.
        public static string BuildPhaseName(SifPart part, ImportPhaseNameSettings settings) {
            // GetTagText returns "" for unknown codes, so those are skipped like empty tags. texts
            // is re-evaluated on each call.
            IEnumerable<string> texts() => settings.PhaseTags.Select(t => GetTagText(t, part)).Where(t => !string.IsNullOrEmpty(t));
            // With tags ["T1","T2"], T1="" and T2="B", both modes give "B". With T1="A" as well,
            // combining gives "A B" and the other mode gives "A".
            return settings.CombineTags ? string.Join(" ", texts()) : texts().FirstOrDefault() ?? "";
        }

        // The sort prefix, if any, so it can be kept when editing.
        private static string SortPrefix(string value)
            => string.IsNullOrEmpty(value) || RemoveSortPrefix(value) == value ? "" : value.Substring(0, value.IndexOf(')') + 1) + " ";

        // Edit the name, put back whatever sort prefix it had.
        private static Func<SifPart, Action<string>> BindKeepingSortPrefix(Func<SifPart, string> get, Action<SifPart, string> set)
            => p => { string prefix = SortPrefix(get(p)); return v => set(p, prefix + v); };

        /// <summary>
        /// A code that is unknown or null matches no case and leaves the part unchanged.
        /// </summary>
        private static void SetTagText(string tag, SifPart part, string value) {
            switch (tag) {
                case "TG": part.TG = value; break; case "T1": part.T1 = value; break; case "T2": part.T2 = value; break; case "T3": part.T3 = value; break;
                case "T4": part.T4 = value; break; case "T5": part.T5 = value; break; case "L1": part.L1 = value; break; case "L2": part.L2 = value; break;
                case "L3": part.L3 = value; break; case "U1": part.U1 = value; break; case "U2": part.U2 = value; break; case "U3": part.U3 = value; break;
            }
        }

        /// <summary>
        /// Columns without a declared max length count as unlimited. For example, PN max 50 and
        /// PartNumber max 40 give 40. A value is required if any target column is non-nullable.
        /// </summary>
        private static (int, bool) Limit(IModel model, IEnumerable<(Type, string)> targets) {
            int max = int.MaxValue; bool required = false;
            foreach ((Type t, string column) in targets) {
                // The message names the type and column when either the entity or the property is
                // not in the model.
                IProperty property = model.FindEntityType(t)?.FindProperty(column)
                                     ?? throw new InvalidOperationException(t.Name + "." + column + " is not in the model.");
                max = Math.Min(max, property.GetMaxLength() ?? int.MaxValue);
                required |= !property.IsNullable;
            }
            return (max, required);
        }

        /// <summary>
        /// Bind wraps the setter so that an issue can write back to the one part it was bound to.
        /// </summary>
        private static FieldRule<SifPart> Rule(string label, Func<SifPart, string> get, Action<SifPart, string> set, params (Type Type, string Column)[] targets)
            => new FieldRule<SifPart> { Label = label, Get = get, Bind = p => v => set(p, v), Targets = targets };

        private static List<FieldRule<SifPart>> PartRules(ImportPhaseNameSettings settings) {
            // Each rule lists every column its value is copied into, and the limit is the tightest
            // of them.
            var rules = new List<FieldRule<SifPart>> {
                Rule("Part number", p => p.partNumber, (p, v) => p.partNumber = v,
                    (typeof(sifPartImportID), "PN"), (typeof(Parts), "PartNumber"), (typeof(Parts), "MfgpartNum"),
                    (typeof(ProjectBomitems), "PartNumber"), (typeof(ProjectBomitems), "InternalPartNumber")),
                Rule("Description", p => p.description, (p, v) => p.description = v,
                    (typeof(sifPartImportID), "PD"), (typeof(Parts), "Description"), (typeof(ProjectBomitems), "Description")),
                Rule("MFG code", p => p.VendorRef, (p, v) => p.VendorRef = v,
                    (typeof(sifPartImportID), "GC"), (typeof(Parts), "VendorRef"), (typeof(ProjectBomitems), "VendorRef")),
                Rule("CAT code", p => p.sifMFGCode, (p, v) => p.sifMFGCode = v,
                    (typeof(sifPartImportID), "MC"), (typeof(Parts), "Mfgcode"), (typeof(ProjectBomitems), "Mfgcode")),
                Rule("Product type", p => p.ProductType, (p, v) => p.ProductType = v,
                    (typeof(Parts), "ProductType"), (typeof(ProjectBomitems), "ProductType")),
                Rule("Parts category", p => p.PartsCategory, (p, v) => p.PartsCategory = v,
                    (typeof(Parts), "PartsCategory"), (typeof(ProjectBomitems), "PartsCategory")),
                Rule("UOM", p => p.UOM, (p, v) => p.UOM = v,
                    (typeof(Parts), "UnitofMeasure"), (typeof(ProjectBomitems), "UnitofMeasure")),
                Rule("Product category", p => p.ProductCategory, (p, v) => p.ProductCategory = v,
                    (typeof(Parts), "ProductCategory"), (typeof(ProjectBomitems), "ProductCategory")),
                Rule("Manufacturer", p => p.Manufacturer, (p, v) => p.Manufacturer = v,
                    (typeof(Parts), "Manufacturer")),
                Rule("Product line", p => p.ProductLine, (p, v) => p.ProductLine = v,
                    (typeof(Parts), "ProductLine")),
                Rule("Panel label", p => p.PNL_LBL, (p, v) => p.PNL_LBL = v,
                    (typeof(sifPartImportID), "PNL_LBL"), (typeof(ProjectBomitems), "PnlLbl")),
                Rule("Line item #", p => p.LineItemNumber?.Trim(), (p, v) => p.LineItemNumber = v,
                    (typeof(ProjectBomitems), "SaplineNum")),
                Rule("Contract number", p => p.ContractNumber, (p, v) => p.ContractNumber = v,
                    (typeof(sifPartImportID), "V3")),
                Rule("SN", p => p.SN, (p, v) => p.SN = v, (typeof(sifPartImportID), "SN")),
                Rule("NL", p => p.NL, (p, v) => p.NL = v, (typeof(sifPartImportID), "NL")),
                Rule("NE", p => p.NE, (p, v) => p.NE = v, (typeof(sifPartImportID), "NE")),
                Rule("CG", p => p.CG, (p, v) => p.CG = v, (typeof(sifPartImportID), "CG")),
            };

            foreach (string code in TagCodes) {
                // The length is checked without the sort prefix. Binding captures the prefix at
                // that moment, so editing "10) Lobby" to "Hall" writes "10) Hall".
                rules.Add(new FieldRule<SifPart> { Label = "Tag " + code, Get = p => RemoveSortPrefix(GetTagText(code, p)),
                    Bind = BindKeepingSortPrefix(p => GetTagText(code, p), (p, v) => SetTagText(code, p, v)),
                    Targets = new[] { (typeof(sifPartImportID), code), (typeof(ProjectPhases), "PhaseName") } });
                // Added only for the configured packaging code. It measures the trimmed raw text,
                // including any sort prefix.
                if (code == settings.PackagingTag?.Trim())
                    rules.Add(Rule("Packaging tag", p => GetTagText(code, p).Trim(), (p, v) => SetTagText(code, p, v), (typeof(ProjectBomitems), "PackagingTag")));
            }
            return rules;
        }

        /// <summary>
        /// These codes must match the cases in GetTagText and SetTagText, or their tags read as
        /// empty and ignore writes.
        /// </summary>
        private static readonly string[] TagCodes = { "TG", "T1", "T2", "T3", "T4", "T5", "L1", "L2", "L3", "U1", "U2", "U3" };
        
        /// <summary>
        /// A phase name is stored in all three of these columns, so the smallest of their limits
        /// applies.
        /// </summary>
        private static readonly (Type, string)[] PhaseNameTargets = { (typeof(ProjectPhases), "PhaseName"), (typeof(ProjectOptions), "OptionName"), (typeof(ProjectBom), "Bomname") };

        /// <summary>
        /// Measures the phase without its sort prefix and writes edits back with that prefix kept.
        /// </summary>
        private static FieldRule<SifPart> PhaseRule(ImportPhaseNameSettings settings)
            => new FieldRule<SifPart> { Label = settings.CombinedNameLabel, Get = p => RemoveSortPrefix(p.Phase), Bind = BindKeepingSortPrefix(p => p.Phase, (p, v) => p.Phase = v), Targets = PhaseNameTargets };

        private static List<FieldRule<ImportPartOptions>> OptionRules()
            => new List<FieldRule<ImportPartOptions>> {
                OptionRule("Option number", o => o.OptNum?.Trim().Replace("-00", "-").Replace("-0", "-").Replace("&", "and"), (o, v) => o.OptNum = v, (typeof(SifPartImportOptions), "ON"), (typeof(ProjectBomitemsSifOptions), "OptionNumber")),
                OptionRule("Option description", o => o.OptDescription, (o, v) => o.OptDescription = v, (typeof(SifPartImportOptions), "OD"), (typeof(ProjectBomitemsSifOptions), "OptionDescription")),
                OptionRule("Option group", o => o.OptGroup, (o, v) => o.OptGroup = v, (typeof(SifPartImportOptions), "OG"), (typeof(ProjectBomitemsSifOptions), "OptionGroup")),
                OptionRule("Option group code", o => o.GroupCode, (o, v) => o.GroupCode = v, (typeof(SifPartImportOptions), "GroupCode"), (typeof(ProjectBomitemsSifOptions), "GroupCode")),
            };

        /// <summary>
        /// Works like Rule, but the setter is bound to an option rather than a part.
        /// </summary>
        private static FieldRule<ImportPartOptions> OptionRule(string label, Func<ImportPartOptions, string> get, Action<ImportPartOptions, string> set, params (Type Type, string Column)[] targets)
            => new FieldRule<ImportPartOptions> { Label = label, Get = get, Bind = o => v => set(o, v), Targets = targets };

        /// <summary>A user-editable import column -- what it's called, how to read it, where to put it back,
        /// and which database columns it eventually lands in.</summary>
        private class FieldRule<T> {
            /// <summary>
            /// The label is part of the dedup key, and "Tag " labels are found by their code
            /// suffix.
            /// </summary>
            public string Label;
            public Func<T, string> Get;
            /// <summary>
            /// Returns a setter fixed to one source, so the issue can write a corrected value back
            /// later.
            /// </summary>
            public Func<T, Action<string>> Bind;
            /// <summary>
            /// The entity type and column pairs whose limits are combined in Limit.
            /// </summary>
            public (Type Type, string Column)[] Targets;
        }
    }
}
