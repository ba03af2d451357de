/*
 * Turns product files into lists of SifPart objects, either from SIF text or from two XML export
 * layouts. For SIF text, MapPartsFromSIF splits each line into a key and a value and routes it
 * through a case-insensitive table of handlers. All handlers share one OptionLineState, which
 * holds the part being built and the option flags. For XML, a per-element builder runs through
 * BuildPartsFrom over the line items that the Get…LineItems and GetTellevanArticles helpers
 * select. Each builder maps prices, measurements, tags and options, then fills in missing
 * discounts and costs from the values it has.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Task = System.Threading.Tasks.Task;

namespace mirevik
{
    public partial class ctlImportProductFiles : XtraUserControl
    {
        #region SIF

        /// <summary>
        /// Reads the stream to its end and disposes it, because disposing the StreamReader also
        /// closes the underlying stream, so callers can't reuse it. State.Complete runs once after
        /// the last line, before the list is returned.
        /// </summary>
        private static List<SifPart> MapPartsFromSIF(Stream sifStream)
        {
            // All parsing state lives on this one object, so every handler in the table sees the
            // same current part, option and flags. The list starts empty and no part is open until
            // a PN line arrives.
            var state = new OptionLineState();
            state.sifPartList = new List<SifPart>();
            state.part = null;
            state.newOpt = null;
            state.UseOG = false;
            state.UseON = false;
            state.UseOSL = false;

            // Vendor codes are compared case-insensitively and stored on the state for its
            // handlers to consult.
            state.overrideVendors = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "HAW", "HGW", "HS3", "ZALVEBEX", "NEM", "HGM", "GEI" };

            // Keys are matched case-insensitively, so "pn=" reaches HandlePN just like "PN=". Keys
            // that are not in the table are ignored.
            var dict = new Dictionary<string, Action<string>>(StringComparer.OrdinalIgnoreCase)
            {
                ["PN"] = state.HandlePN,
                ["PD"] = state.HandlePD,
                ["PL"] = state.HandlePL,
                ["PP"] = state.HandlePP,
                ["BP"] = state.HandleBP,
                ["SP"] = state.HandleSP,
                ["MC"] = state.HandleMC,
                ["QT"] = state.HandleQT,
                ["VC"] = state.HandleVC,
                ["VO"] = state.HandleVO,
                ["PE"] = state.HandlePE,
                ["WT"] = state.HandleWT,
                ["GC"] = state.HandleGC,
                ["CG"] = state.HandleCG,
                ["EC"] = state.HandleEC,
                ["MG"] = state.HandleMG,
                ["IM"] = state.HandleIM,
                ["TG"] = state.HandleTG,
                ["T1"] = state.HandleT1,
                ["T2"] = state.HandleT2,
                ["T3"] = state.HandleT3,
                ["T4"] = state.HandleT4,
                ["T5"] = state.HandleT5,
                ["L1"] = state.HandleL1,
                ["L2"] = state.HandleL2,
                ["L3"] = state.HandleL3,
                ["U1"] = state.HandleU1,
                ["U2"] = state.HandleU2,
                ["U3"] = state.HandleU3,
                ["SN"] = state.HandleSN,
                ["NL"] = state.HandleNL,
                ["NE"] = state.HandleNE,
                ["XX"] = state.HandleXX,
                ["SQ"] = state.HandleSQ,
                ["S-"] = state.HandleSMinus,
                ["M%"] = state.HandleMPercent,
                ["D%"] = state.HandleDPercent,
                ["P%"] = state.HandlePPercent,
                ["S+"] = state.HandleSPlus,
                ["END"] = state.HandleEND,
                ["OG"] = state.HandleOG,
                ["OSL"] = state.HandleOSL,
                ["ON"] = state.HandleON,
                ["OD"] = state.HandleOD,
                ["O1"] = state.HandleO1,
                ["OL"] = state.HandleOL
            };

            using (var reader = new StreamReader(sifStream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (string.IsNullOrWhiteSpace(line)) continue;
                    // Splits only at the first '='. For example, "PD=A=B" gives key "PD" and value
                    // "A=B". A line with no '=' becomes a key with an empty value. The key is not
                    // trimmed, so " PN=..." will not match any handler.
                    int idx = line.IndexOf('=');
                    string key = idx >= 0 ? line.Substring(0, idx) : line;
                    string val = idx >= 0 ? line.Substring(idx + 1) : "";

                    // Skip header noise until first PN
                    if (state.part == null && !key.Equals("PN", StringComparison.OrdinalIgnoreCase)) continue;

                    // Only the value is trimmed before it is passed on.
                    if (dict.TryGetValue(key, out var fn)) fn(val.Trim());
                }
            }

            state.Complete();
            return state.sifPartList;
        }

        /*** XML Helper Functions ***/
        private void HandleXMLPartOptions(IEnumerable<XElement> optionElements, SifPart prt)
        {
            // This flag detects the embedded SIF lines in an ePIC XML
            bool isPartOutOption = false;
            // Holds the option that the embedded OG/ON/OD lines are currently filling. It is reset
            // at each block boundary so a new block never edits an option from an earlier block.
            ImportPartOptions currentOpt = null;
            foreach (var opt in optionElements)
            {
                var code = ((string)opt.Element("Code") ?? "").Trim();
                var description = ((string)opt.Element("Description") ?? "").Trim();

        
                // --- Part Out Detection ---
                if (code.Equals("BEGIN PARTOUT .SIF", StringComparison.OrdinalIgnoreCase) ||
                    code.Equals("BEGIN PARTOUT.SIF", StringComparison.OrdinalIgnoreCase))
                {
                    // Both marker spellings, with and without the space before ".SIF", open an
                    // embedded block.
                    isPartOutOption = true;
                    currentOpt = null;
                }
                else if (isPartOutOption)
                {
                    // Any code that starts with END closes the block, not only the exact code
                    // "END". Options after it go through FlattenOptions again.
                    if (code.StartsWith("END", StringComparison.OrdinalIgnoreCase))
                    {
                        isPartOutOption = false;
                        currentOpt = null;
                    }
                    else
                    {
                        // embedded SIF block handling (OG, ON, OD)
                        HandleXMLEmbeddedSifOption(code, description, prt, ref currentOpt);
                    }
                }
                else
                {
                    // Outside an embedded block, each option and its nested children are added in
                    // the order FlattenOptions yields them.
                    foreach (var flatOpt in FlattenOptions(opt, prt.LineItemNumber))
                        prt.SifOpts.Add(flatOpt);
                }
            }
        }

        /// <summary>
        /// Yields lazily and depth-first, parent before children. For example, an option with
        /// children C1 and C2, where C1 has a child D, yields parent, C1, D, C2. Every entry gets
        /// the same lineItemNumber.
        /// </summary>
        private IEnumerable<ImportPartOptions> FlattenOptions(XElement node, string lineItemNumber)
        {
            // Sequence and Level default to 1 when the attribute is missing or not a valid short.
            short seq = short.TryParse((string)node.Attribute("Sequence"), out var s) ? s : (short)1;
            short lvl = short.TryParse((string)node.Attribute("Level"), out var l) ? l : (short)1;
            string desc = (string)node.Element("Description") ?? "";
            string groupCode = ((string)node.Element("GroupCode") ?? "").Trim();
            // IsError becomes 1 when the uppercased description contains any of these three flag
            // words anywhere. For example, "Finish: UNSELECTED" is flagged.
            short isError = new[] { "UNDECIDED", "SKIPPED", "UNSELECTED" }
                    .Any(t => desc.ToUpper().Contains(t)) ? (short)1 : (short)0;

            // OptGroup falls back from OptionGroup to GroupDescription and then to an empty
            // string. OptList is always 0.0 for XML options.
            yield return new ImportPartOptions
            {
                LineItemNumber = lineItemNumber,
                Priority = seq,
                Level = lvl,
                OptNum = (string)node.Element("Code") ?? "",
                OptDescription = desc,
                IsError = isError,
                OptList = 0.0,
                GroupCode = groupCode,
                GroupDescription = (string)node.Element("GroupDescription") ?? "",
                OptGroup = (string)node.Element("OptionGroup")
                            ?? (string)node.Element("GroupDescription")
                            ?? ""
            };

            foreach (var child in node.Elements("Option"))
            {
                foreach (var childOpt in FlattenOptions(child, lineItemNumber))
                    yield return childOpt;
            }
        }

        /// <summary>
        /// Maps one embedded SIF line onto part.SifOpts. Codes other than OG, ON and OD are
        /// ignored. Priority is the option's 1-based position: with 3 options already added, a new
        /// one gets 4.
        /// </summary>
        private void HandleXMLEmbeddedSifOption(string code, string value, SifPart part, ref ImportPartOptions currentOpt)
        {
            switch (code.ToUpper())
            {
                // OG always starts and adds a new option, even if the current one is still empty.
                case "OG": // Start new option group
                    currentOpt = new ImportPartOptions
                    {
                        LineItemNumber = part.LineItemNumber,
                        Priority = (short)(part.SifOpts.Count + 1),
                        Level = 1,
                        OptGroup = value,
                        OptList = 0.0
                    };
                    part.SifOpts.Add(currentOpt);
                    break;

                case "ON": // Option number (ePIC child code)
                    // ON or OD arriving before any OG creates an option without a group, so the
                    // value is not lost. Later ON/OD lines keep updating that same object.
                    if (currentOpt == null)
                    {
                        currentOpt = new ImportPartOptions
                        {
                            LineItemNumber = part.LineItemNumber,
                            Priority = (short)(part.SifOpts.Count + 1),
                            Level = 1,
                            OptList = 0.0
                        };
                        part.SifOpts.Add(currentOpt);
                    }
                    currentOpt.OptNum = value;
                    break;

                case "OD": // Option description (ePIC child description)
                    if (currentOpt == null)
                    {
                        currentOpt = new ImportPartOptions
                        {
                            LineItemNumber = part.LineItemNumber,
                            Priority = (short)(part.SifOpts.Count + 1),
                            Level = 1,
                            OptList = 0.0
                        };
                        part.SifOpts.Add(currentOpt);
                    }

                    currentOpt.OptDescription = value;

                    // Mark as error if it contains flags
                    if (!string.IsNullOrEmpty(value))
                    {
                        // Uses the same three flag words as FlattenOptions, so embedded and
                        // ordinary options are flagged alike. A description without a flag leaves
                        // IsError unchanged.
                        var up = value.ToUpper();
                        if (up.Contains("UNDECIDED") || up.Contains("SKIPPED") || up.Contains("UNSELECTED"))
                        {
                            currentOpt.IsError = 1;
                        }
                    }
                    break;
            }
        }

        /*** EPIC XML BUILDERS ***/

        // Phase/part-name settings taken from the import options
        private ImportPhaseNameSettings PhaseNameSettings()
        {
            // Empty tag selections are dropped, so PhaseTags can hold anywhere from 0 to 3
            // entries. The label is "Option name" when tags are imported as options, "BOM name"
            // when both option and phase are chosen, and "Phase name" otherwise.
            return new ImportPhaseNameSettings
            {
                PhaseTags = new[]
                {
            cboPhaseTag1.Text,
            cboPhaseTag2.Text,
            cboPhaseTag3.Text
        }.Where(t => !string.IsNullOrEmpty(t)).ToArray(),
                CombineTags = chkCombineTagsForPhase.Checked,
                IsOnePart = IsOnePart,
                PackagingTag = cboPackagingTag.Text,
                CombinedNameLabel =
            chkImportTagsAsOptions.Checked ? "Option name"
            : (cboOption.EditValue != null && cboPhase.EditValue != null) ? "BOM name"
            : "Phase name"
            };
        }

        // One ePIC OrderLineItem -> SifPart. Returns null if the element isn't a part line.
        private SifPart BuildSifPartFromOrderLineItem(XElement oli, int idx, bool combineMccg)
        {
            var spec = oli.Element("SpecItem");
            var price = oli.Element("Price");
            // A null return makes BuildPartsFrom skip this element. Because idx still counts
            // skipped elements, LineItemNumber can have gaps: if element 0 is rejected, the first
            // part gets "2".
            if (spec == null || price == null) return null;

            var (cubes, weight) = ReadMeasurements(spec);

            // The catalog code becomes sifMFGCode. When combineMccg is set, the discount category
            // is appended, with any "null" text removed. For example, "ABC" plus "7" gives "ABC7".
            string mccg = spec.Element("Catalog")?.Element("Code")?.Value?.Trim() ?? "";
            if (combineMccg)
            {
                string mccgModifier = (string)price.Element("DiscountCategory");
                mccgModifier = mccgModifier?.Replace("null", "");
                if (!string.IsNullOrEmpty(mccgModifier)) mccg += mccgModifier;
            }

            // Number fills both mFGCode and partNumber. Prices that are missing or unparsable
            // become 0. DiscountCategory has its trailing zeros trimmed, so "A10" becomes "A1".
            // Priority comes from the element's own LineItemNumber and is 0 when that is not an
            // integer.
            var prt = new SifPart
            {
                mFGCode = (string)spec.Element("Number"),
                partNumber = (string)spec.Element("Number"),
                description = ((string)spec.Element("Description"))?.TrimStart('@', '+', '*'),
                VendorRef = (string)oli.Element("VendorRef"),
                quantity = TryParseDecimalInvariant((string)oli.Element("Quantity")) ?? 0,
                LineItemNumber = (idx + 1).ToString(),
                listPrice = (double?)TryParseDecimalInvariant((string)price.Element("PublishedPrice")) ?? 0d,
                PriceEach = (double?)TryParseDecimalInvariant((string)price.Element("EndCustomerPrice")) ?? 0d,
                Cost = (double?)TryParseDecimalInvariant((string)price.Element("OrderDealerPrice")) ?? 0d,
                clientDiscount = (double?)TryParseDecimalInvariant((string)price.Element("EndCustomerDiscount")) ?? 0d,
                mFGDiscount = (double?)TryParseDecimalInvariant((string)price.Element("OrderDealerDiscount")) ?? 0d,
                DiscountCategory = ((string)price.Element("DiscountCategory"))?.TrimEnd('0') ?? "",
                sifMFGCode = mccg,
                Cubes = cubes,
                Weight = weight,
                Priority = short.TryParse(((string)oli.Element("LineItemNumber"))?.Trim(),
                                          NumberStyles.Integer, CultureInfo.InvariantCulture, out var li) ? li : (short)0
            };

            // With no list price but a cost, the list price is taken as twice the cost, with a 50%
            // dealer discount. For example, cost 40 gives list 80 and, if no discount was given,
            // mFGDiscount 50.
            if (prt.listPrice == 0 && Math.Abs(prt.Cost) > 0)
            {
                prt.listPrice = prt.Cost * 2;
                if (prt.mFGDiscount == 0) prt.mFGDiscount = 50.0;
            }
            if (prt.clientDiscount == 0 && Math.Abs(prt.listPrice) > 0 && Math.Abs(prt.PriceEach) > 0)
            {
                // The discount is the percentage off list. For example, list 80 and price 60 give
                // (80-60)/80*100 = 25.
                prt.clientDiscount = (prt.listPrice - prt.PriceEach) / prt.listPrice * 100;
            }

            // Takes the value of the first UserDefined element whose Type contains "QuoteNumber",
            // matched case-sensitively, or an empty string.
            prt.ContractNumber = spec.Elements("UserDefined")
                .Where(ud => ((string)ud.Attribute("Type"))?.Contains("QuoteNumber") == true)
                .Select(ud => ud.Value)
                .FirstOrDefault() ?? "";

        
            // Handle embedded SIF options in <Option> elements
            HandleXMLPartOptions(spec.Elements("Option"), prt);

            // Tags
            foreach (var tag in oli.Elements("Tag"))
            {
                // Each Tag holds two child elements: the first one's text names the field and the
                // second one's text is the value. Unknown names are ignored, and a repeated name
                // overwrites the earlier value.
                var first = tag.Elements().FirstOrDefault();
                string tname = ((string)first)?.ToUpper() ?? "";
                string tvalue = (string)tag.Elements().Skip(1).FirstOrDefault() ?? "";

                switch (tname)
                {
                    case "TAG": prt.TG = tvalue; break;
                    case "TAG1": prt.T1 = tvalue; break;
                    case "TAG2": prt.T2 = tvalue; break;
                    case "TAG3": prt.T3 = tvalue; break;
                    case "TAG4": prt.T4 = tvalue; break;
                    case "TAG5": prt.T5 = tvalue; break;
                    case "ALIAS1": prt.L1 = tvalue; break;
                    case "ALIAS2": prt.L2 = tvalue; break;
                    case "ALIAS3": prt.L3 = tvalue; break;
                    case "PNL_LBL": prt.PNL_LBL = tvalue; break;
                }
            }

            return prt;
        }

        // One Tellevan Article -> SifPart.
        private SifPart BuildSifPartFromTellevanXML(XElement article, int idx, string phase)
        {
            // There is no catalog code or vendor text here, so VendorRef is fixed. ProductType
            // comes from the nearest Group ancestor's Description, which is empty in the flat
            // layout. With no phase given, a timestamped phase naming the logged-in user is used.
            var part = new SifPart
            {
                mFGCode = (string)article.Element("PartNo"),
                partNumber = (string)article.Element("PartNo"),
                description = ((string)article.Element("Description"))?.TrimStart('@', '+', '*'),
                UOM = (string)article.Element("UOM"),
                quantity = TryParseDecimalInvariant((string)article.Element("Qty")) ?? 0,
                LineItemNumber = (idx + 1).ToString(),
                listPrice = (double?)TryParseDecimalInvariant((string)article.Element("UnitPrice")) ?? 0d,
                ProductType = ((string)article.Ancestors("Group").FirstOrDefault()?.Element("Description"))?.Trim() ?? "",
                clientDiscount = (double?)TryParseDecimalInvariant((string)article.Element("EndUserDiscount")) ?? 0d,
                mFGDiscount = (double?)TryParseDecimalInvariant((string)article.Element("ACDiscount")) ?? 0d,
                InstallHours = (double?)TryParseDecimalInvariant((string)article.Element("InstallHours")) ?? 0d,
                VendorRef = "Tellevan",
                Cubes = 0,
                Weight = TryParseDecimalInvariant((string)article.Element("UnitWeight")) ?? 0,
                Phase = !string.IsNullOrEmpty(phase)
                        ? phase
                        : $"Imported On {DateTime.Now} by {Globals.LoggedInUser.FullName}"
            };

            // Calculate Cost if missing from PF XML using known price and discount
            if (part.Cost == 0 && Math.Abs(part.mFGDiscount) > 0)
            {
                // Cost is not set in the initializer above, so it is derived from list price and
                // dealer discount. For example, list 100 at 40% gives a cost of 60.
                part.Cost = part.listPrice * (1.0 - part.mFGDiscount / 100.0);
            }

            // Derive the client discount from PriceEach when possible,
            // otherwise default it to the user's customer discount
            if (part.clientDiscount == 0 && Math.Abs(part.listPrice) > 0 && Math.Abs(part.PriceEach) > 0)
            {
                part.clientDiscount = (part.listPrice - part.PriceEach) / part.listPrice * 100.0;
            }
            else if (part.clientDiscount == 0) // No client discount was found, Default to customer discount
                {
                    // Falls back to the current user's default customer discount only when no
                    // discount was read or derived.
                    part.clientDiscount = System.Convert.ToDouble(em7User.CurrentUser.DefaultCustomerDiscount);
                }

            // Assign VendorID from the dictionary
            var vendorEntry = VendorNamesByID.FirstOrDefault(v => v.Value.Equals("TELLEVAN CORPORATION", StringComparison.OrdinalIgnoreCase));
            // FirstOrDefault returns the default pair when no name matches, so comparing against
            // it tells "not found" apart. In that case VendorID and vendor keep their earlier
            // values.
            if (!vendorEntry.Equals(default(KeyValuePair<int, string>)))
            {
                part.VendorID = vendorEntry.Key;
                part.vendor = vendorEntry.Value;
            }

            return part;
        }

        /*** Lowest-level XML utilities ***/

        // Pull volume/weight measurements out of a SpecItem element.
        private (decimal cubes, decimal weight) ReadMeasurements(XElement spec)
        {
            // Keeps the first nonzero volume and weight. A zero or unparsable measurement does not
            // block a later one of the same type. The attribute name is lowercase "type", while
            // its value is matched case-insensitively.
            decimal cubes = 0, weight = 0;
            foreach (var m in spec.Elements("Measurement"))
            {
                var type = ((string)m.Attribute("type"))?.Trim();
                var val = TryParseDecimalInvariant(m.Value) ?? 0m;

                if (cubes == 0 && string.Equals(type, "volume", StringComparison.OrdinalIgnoreCase))
                    cubes = val;
                else if (weight == 0 && string.Equals(type, "weight", StringComparison.OrdinalIgnoreCase))
                    weight = val;

                // Stops scanning as soon as both values are found.
                if (cubes != 0 && weight != 0) break;
            }
            return (cubes, weight);
        }

        // Build a list of parts from each line item, skipping ones the builder rejects.
        private static List<SifPart> BuildPartsFrom(
            IEnumerable<XElement> lineItems,
            Func<XElement, int, SifPart> builder)
        {
            // A null or empty input gives a new empty list rather than null. The builder receives
            // each element's position in the full input, including elements it later rejects.
            if (lineItems == null) return new List<SifPart>();
            var list = lineItems.ToList();
            if (list.Count == 0) return new List<SifPart>();

            return list
                .Select((li, idx) => builder(li, idx))
                .Where(p => p != null)
                .ToList();
        }

        // Find the part lines in an ePIC XML, preferring the PurchaseOrder block if present.
        private static IEnumerable<XElement> GetOrderLineItems(XElement root)
        {
            // Uses the PurchaseOrder's line items only when there is at least one. Otherwise it
            // falls back to OrderLineItem elements directly under the root.
            var po = root.Element("PurchaseOrder");
            if (po != null && po.Elements("OrderLineItem").Any())
                return po.Elements("OrderLineItem");

            return root.Elements("OrderLineItem");
        }

        // Counterpart to GetOrderLineItems for quote-only exports
        private static IEnumerable<XElement> GetProposalLineItems(XElement root)
        {
            var proposal = root.Element("Proposal");
            // Returns an empty sequence, never null, when there is no Proposal element.
            return proposal?.Elements("OrderLineItem")
                   ?? Enumerable.Empty<XElement>();
        }

        // Find the Article elements in a Tellevan export. Handles both grouped and flat layouts.
        private static IEnumerable<XElement> GetTellevanArticles(XElement root)
        {
            // Without a BoM element there are no articles.
            var bom = root.Element("BoM");
            if (bom == null) return Enumerable.Empty<XElement>();

            // Grouped layout: BoM -> Position -> Group -> Article
            var arts = bom.Elements("Position").Elements("Group").Elements("Article").ToList();
            // The grouped layout wins whenever it has any articles, so articles placed directly
            // under BoM in the same file are then not returned.
            if (arts.Count > 0) return arts;

            // Flat layout: BoM -> Article
            return bom.Elements("Article");
        }

        #endregion
        #region Dispose

        /// <summary>
        /// Disposes the designer's component container only on an explicit Dispose, not when called
        /// from a finalizer, and then lets the base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
