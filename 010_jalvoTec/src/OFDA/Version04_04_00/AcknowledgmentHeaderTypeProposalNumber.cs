/*
 * Holds an acknowledgment's proposal number as the element's text, kept as a string so its exact
 * characters survive.
 */
using jalvoTec.OFDA.Version04_00_01;
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_04_00
{
    // The OFDA XML schema's AcknowledgmentHeaderTypeProposalNumber.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class AcknowledgmentHeaderTypeProposalNumber
    {
        [XmlText]
        public string Value { get; set; }
    }
}
