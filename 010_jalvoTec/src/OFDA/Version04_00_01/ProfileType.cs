/*
 * Describes a party profile by its type, identifying codes and name, with a PO number, a location
 * address and any number of contacts.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's ProfileType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ProfileType
    {
        /// <summary>
        /// An enum value type, so Type is always written, even when it was never set.
        /// </summary>
        public ProfileTypeType Type { get; set; }
        public string Code { get; set; }
        public string CompanyMasterCode { get; set; }
        public string Name { get; set; }
        public string PONumber { get; set; }
        public AddressType Location { get; set; }
        /// <summary>
        /// Each contact becomes its own Contact element, in array order.
        /// </summary>
        [XmlElement("Contact")]
        public ContactType[] Contact { get; set; }
    }
}
