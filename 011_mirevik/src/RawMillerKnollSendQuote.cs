using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

// DTO classes for the MillerKnoll RSendQuote XML response
namespace mirevik {
    /// <summary>
    /// Root of the send-quote acknowledgment. It declares no XML namespace, unlike the error
    /// envelope below.
    /// </summary>
    [XmlRoot("Envelope")]
    public class MillerKnollRSendQuote {
        [XmlElement("Header")]
        public MillerKnollRSendQuoteHeader Header { get; set; }

        [XmlElement("FunctionalAcknowledgment")]
        public MillerKnollRSendQuoteFunctionalAcknowledgmentWrapper FunctionalAcknowledgment { get; set; }

        /// <summary>OFDA XML schema version of the response, kept as text (e.g. "1.2").</summary>
        [XmlElement("SchemaVersion")]
        public string SchemaVersion { get; set; }
    }

    public class MillerKnollRSendQuoteHeader {
        [XmlElement("Vendor")]
        public MillerKnollRSendQuoteVendorWrapper Vendor { get; set; }
        [XmlElement("Language")]
        public string Language { get; set; }
        [XmlElement("Currency")]
        public string Currency { get; set; }
    }
    /// <summary>
    /// The header's Vendor element holds a second Vendor element inside it, and this wrapper
    /// mirrors that double nesting.
    /// </summary>
    public class MillerKnollRSendQuoteVendorWrapper {
        [XmlElement("Vendor")]
        public MillerKnollRSendQuoteVendor Vendor { get; set; }
    }

    /// <summary>
    /// FunctionalAcknowledgment is likewise nested inside an element of the same name.
    /// </summary>
    public class MillerKnollRSendQuoteFunctionalAcknowledgmentWrapper {
        [XmlElement("FunctionalAcknowledgment")]
        public MillerKnollRSendQuoteFunctionalAcknowledgment FunctionalAcknowledgment { get; set; }
    }
    public class MillerKnollRSendQuoteFunctionalAcknowledgment {
        /// <summary>Processing result of the request.</summary>
        [XmlElement("Status")]
        public int Status { get; set; }

        /// <summary>Wrapper holding one or more &lt;TransactionReference&gt; items.</summary>
        [XmlElement("TransactionReference")]
        public MillerKnollRSendQuoteTransactionReferenceWrapper TransactionReference { get; set; }

        /// <summary>Wrapper holding one or more &lt;CreatedTransactionReference&gt; items.</summary>
        [XmlElement("CreatedTransactionReference")]
        public MillerKnollRSendQuoteCreatedTransactionReferenceWrapper CreatedTransactionReference { get; set; }
    }

    /// <summary>
    /// Each wrapper element holds repeated children of the same name directly, with no further
    /// wrapping.
    /// </summary>
    public class MillerKnollRSendQuoteTransactionReferenceWrapper {
        [XmlElement("TransactionReference")]
        public List<MillerKnollRSendQuoteReference> TransactionReferences { get; set; }
    }
    public class MillerKnollRSendQuoteCreatedTransactionReferenceWrapper {
        [XmlElement("CreatedTransactionReference")]
        public List<MillerKnollRSendQuoteReference> CreatedTransactionReferences { get; set; }
    }




    /// <summary>
    /// The namespace has to match the one on the error reply's Envelope, or the root element does
    /// not match during deserialization.
    /// </summary>
    [XmlRoot("Envelope", Namespace = "http://www.ofdaxml.org/schema")]
    public class MillerKnollRSendQuoteErrorEnvelope {
        /// <summary>OFDA XML schema version (e.g. "1.2"). Optional - may be absent on some error payloads.</summary>
        [XmlAttribute("SchemaVersion")]
        public string SchemaVersion { get; set; }

        /// <summary>One or more &lt;Error&gt; elements directly under &lt;Envelope&gt;.</summary>
        [XmlElement("Error")]
        public List<MillerKnollRSendQuoteError> Errors { get; set; }

        /// <summary>
        /// Collapses all errors into a single user-facing message, one line per error.
        /// </summary>
        public string ToErrorMessage() {
            // A null list and an empty list both give a fixed fallback, so the message is never
            // empty.
            if (Errors == null || Errors.Count == 0)
                return "MillerKnoll rejected the quote submission but returned no error details.";

            // For example, Message "Invalid part" with Details "X" gives "Invalid part: X". Blank
            // details give the message alone.
            return string.Join(
                System.Environment.NewLine,
                Errors.Select(e => string.IsNullOrWhiteSpace(e.Details) ? e.Message : $"{e.Message}: {e.Details}")
            );
        }
    }

    /// <summary>A single &lt;Error&gt; block: a &lt;Message&gt; and a &lt;Details&gt;.</summary>
    public class MillerKnollRSendQuoteError {
        [XmlElement("Message")]
        public string Message { get; set; }

        [XmlElement("Details")]
        public string Details { get; set; }
    }

    /// <summary>Exception carrying the errors of a rejected RSend Quote request.</summary>
    public class MillerKnollSendQuoteException : System.Exception {
        public List<MillerKnollRSendQuoteError> Errors { get; }

        /// <summary>
        /// The base message is built from the envelope before Errors is set, so both describe the
        /// same reply.
        /// </summary>
        public MillerKnollSendQuoteException(MillerKnollRSendQuoteErrorEnvelope envelope)
            : base(envelope.ToErrorMessage()) {
            // Errors is never null. It is empty when the envelope carried none, and the message is
            // then the fallback text.
            Errors = envelope.Errors ?? new List<MillerKnollRSendQuoteError>();
        }
    }

    // Kept as an element of the acknowledgment; nothing reads its content.
    public class MillerKnollRSendQuoteVendor { }

    /// <summary>A transaction reference: its &lt;Type&gt; (e.g. "QUOTE NUMBER", "QUOTE URI") and &lt;Code&gt;.</summary>
    public class MillerKnollRSendQuoteReference {
        [XmlElement("Type")]
        public string Type { get; set; }

        [XmlElement("Code")]
        public string Code { get; set; }
    }
}
