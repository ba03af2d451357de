using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version02_04_02
{
    // An element of the GlobalFG order export (OFDA 02.04.02, elements in no namespace).
    public class ProfileType
    {
        public ProfileTypeType Type;

        public string Code;

        public string Name;

        public string PONumber;

        public AddressType Location;

        [XmlElement("Contact")]
        public ContactType[] Contact;
    }
}
