using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version02_04_02
{
    // An element of the GlobalFG order export (OFDA 02.04.02, elements in no namespace).
    public class AddressType
    {
        public string Type;

        public string Code;

        [XmlElement("Address")]
        public string[] Address;

        public string City;

        public string StateOrProvince;

        public AddressTypeCountry Country;

        public string PostalCode;
    }
}
