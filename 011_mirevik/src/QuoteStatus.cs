/*
 * Maps a quote status XML envelope onto classes that XmlSerializer fills from element names,
 * attributes and text nodes, with repeated elements gathered into flat lists. The root adds
 * read-only XmlIgnore accessors on top of that tree: status, number, URL and header error are
 * looked up among the proposal header's typed comments, and GetLineErrorDetails reports the lines
 * whose OtherStatus marks an error. Line items decode their own lead-time comment through the
 * root's static DecodeLeadTime and pick a measurement by unit. The lookups null-propagate through
 * absent elements and fall back to null, zero or an empty sequence. RawXml is ignored by the
 * serializer and stays null unless the caller assigns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;

// Response DTOs for the Miller Knoll quote status XML payload.
namespace mirevik {
    /// <summary>
    /// The root name carries no namespace, so XmlSerializer only accepts an Envelope element that
    /// is itself in no namespace.
    /// </summary>
    [XmlRoot("Envelope")]
    public class MillerKnollRQuoteStatus {
        /// <summary>
        /// Read as an attribute of Envelope, not as a child element.
        /// </summary>
        [XmlAttribute("SchemaVersion")]
        public string SchemaVersion { get; set; }

        [XmlElement("Header")]
        public MillerKnollRQuoteStatusHeader Header { get; set; }

        [XmlElement("Proposal")]
        public MillerKnollRQuoteStatusProposal Proposal { get; set; }

        /// <summary>
        /// Convenience accessor: the proposal header comment of type "Quote Status"
        /// (case-insensitive). Returns null if not present.
        /// </summary>
        [XmlIgnore]
        public string QuoteStatus {
            get {
                return GetHeaderComment("Quote Status");
            }
        }
        [XmlIgnore]
        public string QuoteNumber {
            get {
                return GetHeaderComment("Quote Number");
            }
        }
        [XmlIgnore]
        public string QuoteUrl {
            get {
                return GetHeaderComment("Quote URL");
            }
        }
        [XmlIgnore]
        public string QuoteHeaderError {
            get {
                // Unlike the other accessors this type has no spaces, and the match is exact apart
                // from case, so "Quote Header Error" would not be found.
                return GetHeaderComment("QuoteHeaderError");
            }
        }
        /// <summary>
        /// Searches the proposal header's comments, not the envelope Header; the first
        /// case-insensitive match on Type wins when a type repeats, and its text is trimmed. Any
        /// missing level (Proposal, its Header, Comments) or no match gives null.
        /// </summary>
        private string GetHeaderComment(string type) {

            var comments = Proposal?.Header?.Comments;
            return comments?.FirstOrDefault(c => string.Equals(c.Type, type, StringComparison.OrdinalIgnoreCase))?.Description?.Trim();
        }

        /// <summary>
        /// Raw XML of the response as received from the API. Useful for
        /// logging / debugging and for capturing fields the DTO model doesn't cover.
        /// </summary>
        [XmlIgnore]
        public string RawXml { get; set; }

        /// <summary>
        /// Converts a lead-time comment value into business days. Numeric values pass through; the
        /// named codes NotSelected/TenDay/TwentyDay/Assigned are mapped to 0/10/20/99.
        /// Anything unrecognized yields 0.
        /// </summary>
        public static Int16 DecodeLeadTime(string value) {
            if (string.IsNullOrWhiteSpace(value))
                return 0;

            // Trimming matters for the named codes, so " TenDay " still maps to 10.
            value = value.Trim();

            // Numbers are tried first: "15" gives 15 and "-3" gives -3, but "40000" overflows
            // Int16, fails the parse, matches no name and ends up as 0.
            if (short.TryParse(value, out var days))
                return days;

            if (string.Equals(value, "NotSelected", StringComparison.OrdinalIgnoreCase))
                return (short)0;
            if (string.Equals(value, "TenDay", StringComparison.OrdinalIgnoreCase))
                return (short)10;
            if (string.Equals(value, "TwentyDay", StringComparison.OrdinalIgnoreCase))
                return (short)20;
            if (string.Equals(value, "Assigned", StringComparison.OrdinalIgnoreCase))
                return (short)99;

            // An unknown code such as "ThirtyDay" returns 0, the same as NotSelected or an empty
            // value, so callers cannot tell these cases apart.
            return (short)0;
        }

        /// <summary>Returns "Line &lt;LineItemNumber&gt;: &lt;OtherStatus&gt;" for every order line whose processing failed.</summary>
        public IEnumerable<string> GetLineErrorDetails() {
            var lineItems = Proposal?.OrderLineItems;
            // A missing line list becomes an empty sequence; the query is lazy, so it reads
            // HasLineError and OtherStatus only when enumerated.
            return (lineItems ?? Enumerable.Empty<MillerKnollRQuoteStatusOrderLineItem>())
                .Where(li => li.HasLineError)
                .Select(li => "Line " + li.LineItemNumber + ": " + li.OtherStatus.Trim());
        }

    }

    /// <summary>Vendor identification.</summary>
    public class MillerKnollRQuoteStatusHeader {
        [XmlElement("Vendor")]
        public MillerKnollRQuoteStatusVendor Vendor { get; set; }

        [XmlElement("Language")]
        public string Language { get; set; }

        [XmlElement("Currency")]
        public string Currency { get; set; }
    }

    public class MillerKnollRQuoteStatusVendor {
        [XmlElement("Enterprise")]
        public MillerKnollRQuoteStatusEnterprise Enterprise { get; set; }

        [XmlElement("Code")]
        public string Code { get; set; }
    }

    public class MillerKnollRQuoteStatusProposal {
        [XmlElement("Header")]
        public MillerKnollRQuoteStatusProposalHeader Header { get; set; }

        [XmlElement("Profile")]
        public MillerKnollRQuoteStatusProfile Profile { get; set; }

        /// <summary>
        /// Line items appear as repeated OrderLineItem elements directly under Proposal, with no
        /// wrapper element.
        /// </summary>
        [XmlElement("OrderLineItem")]
        public List<MillerKnollRQuoteStatusOrderLineItem> OrderLineItems { get; set; }
    }

    public class MillerKnollRQuoteStatusProposalHeader {
        [XmlElement("ProposalNumber")]
        public string ProposalNumber { get; set; }

        [XmlElement("Version")]
        public string Version { get; set; }

        [XmlElement("Purpose")]
        public string Purpose { get; set; }

        [XmlElement("TransactionCode")]
        public string TransactionCode { get; set; }

        [XmlElement("CreatedDate")]
        public string CreatedDate { get; set; }

        /// <summary>
        /// Each Comment element's Type attribute and text feed the root's quote accessors.
        /// </summary>
        [XmlElement("Comment")]
        public List<MillerKnollRQuoteStatusComment> Comments { get; set; }

        [XmlElement("BillType")]
        public string BillType { get; set; }

        [XmlElement("OrderType")]
        public string OrderType { get; set; }

        [XmlElement("Contract")]
        public MillerKnollRQuoteStatusContract Contract { get; set; }
    }

    public class MillerKnollRQuoteStatusOrderLineItem {
        [XmlElement("VendorRef")]
        public MillerKnollRQuoteStatusVendorRef VendorRef { get; set; }

        [XmlElement("Status")]
        public string Status { get; set; }

        [XmlElement("OtherStatus")]
        public string OtherStatus { get; set; }

        /// <summary>
        /// An absent element leaves 0, while text that is not an XML decimal makes deserialization
        /// fail.
        /// </summary>
        [XmlElement("Quantity")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Kept as text and copied as-is into the messages built by GetLineErrorDetails.
        /// </summary>
        [XmlElement("LineItemNumber")]
        public string LineItemNumber { get; set; }

        [XmlElement("LineItemIdentifier")]
        public string LineItemIdentifier { get; set; }

        [XmlElement("Price")]
        public MillerKnollRQuoteStatusPrice Price { get; set; }

        [XmlElement("Comment")]
        public List<MillerKnollRQuoteStatusComment> Comments { get; set; }

        [XmlElement("SpecItem")]
        public MillerKnollRQuoteStatusSpecItem SpecItem { get; set; }

        /// <summary>
        /// True when &lt;OtherStatus&gt; carries an error, i.e. starts with "Error:"
        /// (case-insensitive, leading whitespace ignored).
        /// </summary>
        [XmlIgnore]
        public bool HasLineError {
            get {
                // Comparing to true turns a null OtherStatus into false.
                return OtherStatus?.TrimStart().StartsWith("Error:", StringComparison.OrdinalIgnoreCase) == true;
            }
        }

        /// <summary>
        /// Lead time for this line, in business days. Reads the "Lead Time" comment and converts it
        /// with <see cref="MillerKnollRQuoteStatus.DecodeLeadTime"/>.
        /// Returns 0 when there is no lead-time comment or the value can't be decoded.
        /// </summary>
        public Int16 GetLeadTimeDays() {
            // Takes the first "Lead Time" comment's raw text; trimming and null handling are left
            // to DecodeLeadTime.
            var value = Comments?.FirstOrDefault(c => string.Equals(c.Type, "Lead Time", StringComparison.OrdinalIgnoreCase))?.Description;
            return MillerKnollRQuoteStatus.DecodeLeadTime(value);
        }

        /// <summary>
        /// Returns the first measurement whose unit matches case-insensitively, or null when
        /// SpecItem, its list or a match is absent; the value stays as text.
        /// </summary>
        public MillerKnollRQuoteStatusMeasurement GetMeasurement(string unit) {
            var measurements = SpecItem?.Measurements;
            return measurements?.FirstOrDefault(m => string.Equals(m.Unit, unit, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class MillerKnollRQuoteStatusVendorRef {
        [XmlAttribute("EnterpriseRef")]
        public string EnterpriseRef { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// Like Quantity, each decimal here defaults to 0 when absent and fails deserialization on
    /// non-numeric text.
    /// </summary>
    public class MillerKnollRQuoteStatusPrice {
        [XmlElement("PublishedPrice")]
        public decimal PublishedPrice { get; set; }

        [XmlElement("PublishedPriceExt")]
        public decimal PublishedPriceExt { get; set; }

        [XmlElement("OrderDealerPrice")]
        public decimal OrderDealerPrice { get; set; }

        [XmlElement("OrderDealerPriceExt")]
        public decimal OrderDealerPriceExt { get; set; }

        [XmlElement("PriceListVersion")]
        public string PriceListVersion { get; set; }

        [XmlElement("DiscountCategory")]
        public string DiscountCategory { get; set; }

        [XmlElement("OrderDealerDiscount")]
        public decimal OrderDealerDiscount { get; set; }
    }

    public class MillerKnollRQuoteStatusSpecItem {
        [XmlElement("Number")]
        public string Number { get; set; }

        [XmlElement("Alias")]
        public MillerKnollRQuoteStatusAlias Alias { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }

        [XmlElement("Option")]
        public List<MillerKnollRQuoteStatusOption> Options { get; set; }

        [XmlElement("Measurement")]
        public List<MillerKnollRQuoteStatusMeasurement> Measurements { get; set; }
    }


    // The elements below are read only as far as the accessors above use them: a comment's type
    // and text, a measurement's unit; the others are kept as elements of the response.
    public class MillerKnollRQuoteStatusComment {
        [XmlAttribute("Type")]
        public string Type { get; set; }

        [XmlText]
        public string Description { get; set; }
    }

    public class MillerKnollRQuoteStatusMeasurement {
        [XmlAttribute("Unit")]
        public string Unit { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// Having no members, these only record whether the element was present (an instance versus
    /// null); whatever it contains is skipped.
    /// </summary>
    public class MillerKnollRQuoteStatusEnterprise { }

    public class MillerKnollRQuoteStatusProfile { }

    public class MillerKnollRQuoteStatusContract { }

    public class MillerKnollRQuoteStatusAlias { }

    public class MillerKnollRQuoteStatusOption { }
}
