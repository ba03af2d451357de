using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version02_04_02
{
    // An element of the GlobalFG order export (OFDA 02.04.02, elements in no namespace).
    public class ContactType
    {
        public string Type;

        public string Code;

        [XmlElement("Name")]
        public ContactTypeName[] Name;

        [XmlElement("Email")]
        public ContactTypeEmail[] Email;

        [XmlElement("Phone")]
        public PhoneType[] Phone;
    }
}
