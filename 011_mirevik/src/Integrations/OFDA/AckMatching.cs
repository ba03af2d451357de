/*
 * Matches order acknowledgement XML lines against purchase order items and reports whether
 * discrepancies may exist. Callers build the PO side with BuildPOItems and the ack side with
 * ParseAckLines, then pass both lists to Compare. Compare changes both lists in place. It merges
 * duplicate ack lines, then pairs items by line and part number. Next it pairs by part number
 * alone, narrowing by quantity and then price. It gives paired rows a shared Index, then pads both
 * lists so each flag combination has equal counts on both sides. AckMatchOptions carries the
 * filters and pricing rules used throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using jalvoTec;

namespace mirevik.Integrations.OFDA
{
    /// <summary>
    /// A null options object is accepted by Compare, BuildPOItems and the helpers below, which then
    /// apply no filter, no direct-bill pricing and no status-line split.
    /// </summary>
    public class AckMatchOptions
    {
        // Some orders contain POTIems that aren't sent to the manufacturer and thus don't show up in ack. They are ignored.
        public Func<ProjectPurchaseOrderItems, bool> IgnorePOItem { get; set; }
        // For manufacturers that are direct bill, the pricing on the line is the retail price and doesn't apply to mirevik's user
        public bool DirectBill { get; set; }
        /// <summary>
        /// When true, status lines are left out of LinesToAcknowledge and returned by
        /// OtherStatusLines, and unmatched ones do not count as discrepancies in Compare.
        /// </summary>
        public bool StatusLinesAsOtherStatus { get; set; }
    }
    public static class IxrelinRules
    {
        /// <summary>
        /// True when the manufacturer part number contains Freight anywhere, ignoring case, or the
        /// trimmed part number equals Surcharge. A null value on either side just fails its test.
        /// </summary>
        public static bool IsNotSent(ProjectPurchaseOrderItems item) => 
            item.MfgpartNumber?.IndexOf("Freight", StringComparison.OrdinalIgnoreCase) >= 0 ||
            string.Equals(item.PartNumber?.Trim(), "Surcharge", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Items without a line number are also excluded, so they never reach the PO-side list that
        /// BuildPOItems builds with these options.
        /// </summary>
        public static bool IgnoreOnAck(ProjectPurchaseOrderItems item) => IsNotSent(item) || !item.LineNumber.HasValue;

        public static AckMatchOptions Options(bool directBill) => new AckMatchOptions { IgnorePOItem = IgnoreOnAck, DirectBill = directBill, StatusLinesAsOtherStatus = true };
    }
    public static class AckMatching
    {
        /// <summary>
        /// Returns lines from original order acknowledgement XML in original order.
        /// </summary>
        public static List<DiffItem> ParseAckLines(string xml)
        {
            // A fragment that starts at a bare Header element is wrapped in an Acknowledgment root
            // so it parses as one document. The closing tag is appended only if it is not already
            // there after trailing whitespace.
            if (xml.StartsWith("<Header>"))
            {
                xml = "<Acknowledgment>" + xml;
                if (!xml.TrimEnd().EndsWith("</Acknowledgment>")) xml += "</Acknowledgment>";
            }

            var xDoc = XDocument.Parse(xml);
            // The namespace is taken from the first element locally named OrderLineItem, so line
            // items are found with or without a declared namespace. First throws if no such
            // element exists.
            XNamespace ns = xDoc.Descendants().First(elem => elem.Name.LocalName == "OrderLineItem").GetDefaultNamespace();

            return xDoc.Descendants(ns + "OrderLineItem").Select(lineXml => new DiffItem(lineXml)).OrderBy(diffItem => diffItem.Index).ToList();
        }
        /// <summary>
        /// Returns unique lines from previous approved order notes.
        /// </summary>
        public static IEnumerable<string> OldNoteLines(IEnumerable<string> notes) => notes.SelectMany(note => note?.Split(new[] { "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>()).Where(line => !string.IsNullOrWhiteSpace(line)).Distinct();

        /// <summary>
        /// The header joins docType, the current local time and source with pipes. The old note
        /// lines follow, each after a blank line. When there are none, the null in the
        /// interpolation adds nothing. oldNotes is enumerated twice.
        /// </summary>
        public static string AckNote(string docType, string source, IEnumerable<string> oldNotes) => $"{docType} Ack | {DateTimeOffset.Now} | {source}{(oldNotes.Any() ? "\r\n\r\n" + string.Join("\r\n\r\n", oldNotes) : null)}";
        /// <summary>
        /// Returns POItems in original order.
        /// </summary>
        public static List<DiffItem> BuildPOItems(IEnumerable<ProjectPurchaseOrderItems> items, AckMatchOptions options) => 
            items.Where(poItem => options == null || options.IgnorePOItem?.Invoke(poItem) != true).Select(poItem => new DiffItem(poItem)).OrderBy(diffItem => diffItem.LineNumber).ToList();
        /// <summary>
        /// poItems and xmlItems will be modified to non-equivalent items. Can return true with perfect matches if there are non-PO rows / internal non-matched lines.
        /// </summary>
        public static bool Compare(List<DiffItem> poItems, List<DiffItem> xmlItems, AckMatchOptions options = null)
        {
            // Collects every Match result plus the final leftover check, and is the value
            // returned.
            bool possibleDiscrepancies = false;
            // Shared counter: each pairing, leftover and padding row takes the next value, so
            // paired PO and ack rows share an Index.
            int sortIndex = 0;

            // Ack lines with the same line and part number are merged through DiffItem.Combine,
            // and the caller's list is replaced with the merged items.
            var combinedXmlItems = xmlItems.GroupBy(xmlItem => (xmlItem.LineNumber, xmlItem.PartNumber)).Select(DiffItem.Combine).ToList();
            xmlItems.Clear();
            xmlItems.AddRange(combinedXmlItems);

            var xmlGroups = xmlItems.ToLookup(xmlItem => (xmlItem.LineNumber, xmlItem.PartNumber));

            foreach (DiffItem poItem in poItems.OrderBy(poItem => poItem.LineNumber).ThenBy(poItem => poItem.PartNumber))
            {
                // After merging, each key holds at most one ack line, so this pairs the PO item
                // with the ack line of the same line and part number when one exists.
                var lineMatches = xmlGroups[(poItem.LineNumber, poItem.PartNumber)];
                if (lineMatches.Count() == 1) possibleDiscrepancies |= DiffItem.Match(poItem, lineMatches.Single(), sortIndex++, options);
            }

            // Second pass: unmatched ack lines with a line number are grouped by part number only,
            // so a part acknowledged under another line number can still pair.
            foreach (var partNumberGroup in xmlItems.Where(xmlItem => xmlItem.NotMatched && xmlItem.LineNumber != null).GroupBy(xmlItem => xmlItem.PartNumber)) 
            {
                var poMatches = poItems.Where(poItem => poItem.NotMatched && poItem.PartNumber == partNumberGroup.Key);
                // The queries are lazy, so NotMatched is re-read on each count, and items paired
                // earlier in this loop drop out of later candidate sets.
                if (partNumberGroup.Count() == 1 && poMatches.Count() == 1)
                {
                    possibleDiscrepancies |= DiffItem.Match(poMatches.Single(), partNumberGroup.Single(), sortIndex++, options);
                }
                else
                {
                    // Multiple matches on the same part number. Try to find one with equivalent properties, 1 more at a time.
                    foreach (var qtyGroup in partNumberGroup.GroupBy(xmlItem => xmlItem.Quantity))
                    {
                        // Example: two ack lines for one part with quantities 2 and 5, against
                        // unmatched PO items with 2 and 5, form two single-item quantity groups
                        // and both pair here.
                        var qtyMatches = poMatches.Where(poItem => poItem.Quantity == qtyGroup.Key);
                        if (qtyGroup.Count() == 1 && qtyMatches.Count() == 1)
                        {
                            possibleDiscrepancies |= DiffItem.Match(qtyMatches.Single(), qtyGroup.Single(), sortIndex++, options);
                        }
                        else
                        {
                            // Last narrowing step: when quantity is still ambiguous, only a unique
                            // price on both sides pairs. Anything else stays unmatched.
                            foreach (var priceGroup in qtyGroup.GroupBy(xmlItem => xmlItem.PriceEach))
                            {
                                var priceMatches = qtyMatches.Where(poItem => poItem.PriceEach == priceGroup.Key);
                                if (priceGroup.Count() == 1 && priceMatches.Count() == 1)
                                {
                                    possibleDiscrepancies |= DiffItem.Match(priceMatches.Single(), priceGroup.Single(), sortIndex++, options);
                                }
                            }
                        }
                    }
                }
            }

            var unmatchedPoItems = poItems.Where(poItem => poItem.NotMatched).ToList();
            var unmatchedXmlItems = xmlItems.Where(xmlItem => xmlItem.NotMatched).ToList();

            // Any leftover PO item is a possible discrepancy. Leftover ack lines count too, unless
            // they are status lines handled as other status.
            possibleDiscrepancies |= unmatchedPoItems.Any() || unmatchedXmlItems.Any(xmlItem => !IsUnmatchedStatusLine(xmlItem, options));

            var poItemsToSort = unmatchedPoItems.OrderBy(poItem => poItem.LineNumber).ThenBy(poItem => poItem.PartNumber).ThenBy(poItem => poItem.Quantity).ThenBy(poItem => poItem.Options);
            var xmlItemsToSort = unmatchedXmlItems.OrderBy(xmlItem => xmlItem.LineNumber).ThenBy(xmlItem => xmlItem.PartNumber).ThenBy(xmlItem => xmlItem.Quantity).ThenBy(xmlItem => xmlItem.Options);

            // Leftovers on both sides are sorted the same way and paired by position to share an
            // Index. Zip stops at the shorter list, so extra items keep their current Index.
            foreach ((DiffItem poItem, DiffItem xmlItem) in poItemsToSort.Zip(xmlItemsToSort, (poItem, xmlItem) => (poItem, xmlItem)))
            {
                poItem.Index = xmlItem.Index = sortIndex++;
            }

            // Items without a line number on either side are moved after all others, overriding
            // any index given just above.
            foreach (DiffItem item in poItems.Where(poItem => poItem.LineNumber == null).Concat(xmlItems.Where(xmlItem => xmlItem.LineNumber == null)))
                item.Index = sortIndex++;
            
            // ToList fixes the set of flag groups before the lists grow. For each group, the
            // shorter side gets blank padding rows with those flags. Example: two NotMatched-only
            // PO items and no such ack items add two ack padding rows.
            foreach (var group in poItems.Select(GroupOf).Concat(xmlItems.Select(GroupOf)).Distinct().ToList())
            {
                int poCount = poItems.Count(poItem => GroupOf(poItem) == group);
                int xmlCount = xmlItems.Count(xmlItem => GroupOf(xmlItem) == group);

                for (; poCount < xmlCount; poCount++) poItems.Add(Padding(group, sortIndex++));
                for (; xmlCount < poCount; xmlCount++) xmlItems.Add(Padding(group, sortIndex++));
            }
            return possibleDiscrepancies;
        }
        static (bool OtherStatusFromManufacturer, bool NotMatched, bool NotBalanced, bool OptionsDiscrepancy, bool PriceDiscrepancy) GroupOf(DiffItem diffItem) => (diffItem.OtherStatusFromManufacturer, diffItem.NotMatched, diffItem.NotBalanced, diffItem.OptionsDiscrepancy, diffItem.PriceDiscrepancy);
        static DiffItem Padding((bool OtherStatusFromManufacturer, bool NotMatched, bool NotBalanced, bool OptionsDiscrepancy, bool PriceDiscrepancy) group, int index) => new DiffItem { Index = index, OtherStatusFromManufacturer = group.OtherStatusFromManufacturer, NotMatched = group.NotMatched, NotBalanced = group.NotBalanced, OptionsDiscrepancy = group.OptionsDiscrepancy, PriceDiscrepancy = group.PriceDiscrepancy };
        /// <summary>
        /// Price to acknowledgement, taking direct ship rules into consideration.
        /// </summary>
        public static decimal? AcknowledgedPrice(DiffItem xmlItem, AckMatchOptions options) => options?.DirectBill == true ? 0 : xmlItem.PriceEach;

        /// <summary>
        /// Each ack item expands into its Lines. A line is kept if it has a line number or a linked
        /// PO item, and status lines are dropped when they are reported separately.
        /// </summary>
        public static List<DiffItem> LinesToAcknowledge(IEnumerable<DiffItem> xmlItems, AckMatchOptions options) => xmlItems.SelectMany(xmlItem => xmlItem.Lines).Where(xmlItem => (xmlItem.LineNumber != null || xmlItem.POItem != null) && !((options?.StatusLinesAsOtherStatus ?? false) && xmlItem.IsStatusLine)).ToList();
        /// <summary>
        /// Counterpart of LinesToAcknowledge: returns only status lines that have a line number,
        /// and an empty list unless the option is set.
        /// </summary>
        public static List<DiffItem> OtherStatusLines(IEnumerable<DiffItem> xmlItems, AckMatchOptions options) => options?.StatusLinesAsOtherStatus == true ? xmlItems.SelectMany(xmlItem => xmlItem.Lines).Where(xmlItem => xmlItem.LineNumber != null && xmlItem.IsStatusLine).ToList() : new List<DiffItem>();
        public static bool IsUnmatchedStatusLine(DiffItem xmlItem, AckMatchOptions options) => options?.StatusLinesAsOtherStatus == true && xmlItem.NotMatched && xmlItem.IsStatusLine;
    }
}
