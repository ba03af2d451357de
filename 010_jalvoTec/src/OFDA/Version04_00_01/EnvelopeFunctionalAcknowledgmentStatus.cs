using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's EnvelopeFunctionalAcknowledgmentStatus, for the OFDA web-service window.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public enum EnvelopeFunctionalAcknowledgmentStatus
    {
        Accepted,
        PartiallyAccepted,
        Rejected
    }
}
