/*
 * Lists a line's acknowledgment statuses, including Changed and Backordered; a status never
 * assigned holds Accepted, the zero value, and serializes as such.
 */
using jalvoTec.OFDA.Version04_00_01;
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_04_00
{
    // The OFDA XML schema's AcknowledgmentLineItemTypeStatus.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public enum AcknowledgmentLineItemTypeStatus
    {
        Accepted,
        Changed,
        Rejected,
        Cancelled,
        Backordered,
        Other
    }
}
