using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's FAProcessErrorsType, for the OFDA web-service window.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class FAProcessErrorsType
    {
        public string Description { get; set; }
        public string PathToError { get; set; }
    }
}
