// Stand-in for the QuickBooks Online SDK's Employee (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class Employee : NameBase
    {
        public System.DateTime BirthDate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool BirthDateSpecified { get; set; }
        public string EmployeeType { get; set; }
        public gender Gender { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool GenderSpecified { get; set; }
        public System.DateTime HiredDate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool HiredDateSpecified { get; set; }
        public PhysicalAddress PrimaryAddr { get; set; }
        public System.DateTime ReleasedDate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool ReleasedDateSpecified { get; set; }
        public string SSN { get; set; }
    }
}
