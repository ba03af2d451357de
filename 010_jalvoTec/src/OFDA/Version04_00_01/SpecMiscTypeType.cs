/*
 * Names the kinds a miscellaneous spec entry may be; a field never assigned holds Freight, the
 * zero value.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's SpecMiscTypeType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public enum SpecMiscTypeType
    {
        Freight,
        Installation,
        Labor,
        Other
    }
}
