/*
 * Holds a functional acknowledgment: a status plus any process errors, transaction references and
 * comments, each list written as repeated elements.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's EnvelopeFunctionalAcknowledgment.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class EnvelopeFunctionalAcknowledgment
    {
        /// <summary>
        /// Status is an enum value type, so it is always serialized, defaulting to its first member
        /// when not set.
        /// </summary>
        public EnvelopeFunctionalAcknowledgmentStatus Status { get; set; }
        /// <summary>
        /// The order of items in each array follows the order of the repeated elements in the XML.
        /// </summary>
        [XmlElement("ProcessErrors")]
        public FAProcessErrorsType[] ProcessErrors { get; set; }
        [XmlElement("TransactionReference")]
        public FATransactionReferenceType[] TransactionReference { get; set; }
        [XmlElement("Comment")]
        public CommentType[] Comment { get; set; }
    }
}
