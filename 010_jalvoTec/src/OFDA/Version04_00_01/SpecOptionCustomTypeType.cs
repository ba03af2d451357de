/*
 * Names custom option kinds; XmlSerializer reads and writes each by its exact member name.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's SpecOptionCustomTypeType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public enum SpecOptionCustomTypeType
    {
        Custom,
        COM,
        COL
    }
}
