/*
 * Holds envelope-level vendor entries, currency and language. Each Vendor array item is written as
 * its own Vendor element.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's EnvelopeHeader.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class EnvelopeHeader
    {
        [XmlElement("Vendor")]
        public EnvelopeHeaderVendor[] Vendor { get; set; }
        /// <summary>
        /// Plain strings, omitted when null.
        /// </summary>
        public string Currency { get; set; }
        public string Language { get; set; }
    }
}
