using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its callers: the OFDA XML schema's EnvelopeFunctionalAcknowledgment, in the style of the xsd-made types beside it.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class EnvelopeFunctionalAcknowledgment
    {
        public EnvelopeFunctionalAcknowledgmentStatus Status { get; set; }
        [XmlElement("ProcessErrors")]
        public FAProcessErrorsType[] ProcessErrors { get; set; }
        [XmlElement("TransactionReference")]
        public FATransactionReferenceType[] TransactionReference { get; set; }
        [XmlElement("Comment")]
        public CommentType[] Comment { get; set; }
    }
}
