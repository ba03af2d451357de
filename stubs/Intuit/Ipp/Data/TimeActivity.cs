// Stand-in for the QuickBooks Online SDK's TimeActivity (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    /// <summary>
    /// A plain XML-serializable entity; as with XmlSerializer generally, each value that has a
    /// matching Specified flag is written only when that flag is true.
    /// </summary>
    public class TimeActivity
    {
        [System.Xml.Serialization.XmlElement("EmployeeRef", typeof(ReferenceType))]
        public object AnyIntuitObject { get; set; }
        public BillableStatusEnum BillableStatus { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool BillableStatusSpecified { get; set; }
        public ReferenceType CustomerRef { get; set; }
        public string Description { get; set; }
        public decimal HourlyRate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool HourlyRateSpecified { get; set; }
        public int Hours { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool HoursSpecified { get; set; }
        public string Id { get; set; }
        public ReferenceType ItemRef { get; set; }
        public int Minutes { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool MinutesSpecified { get; set; }
        public TimeActivityTypeEnum NameOf { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool NameOfSpecified { get; set; }
        public ReferenceType PayrollItemRef { get; set; }
        public int Seconds { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool SecondsSpecified { get; set; }
        public System.DateTime TxnDate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool TxnDateSpecified { get; set; }
    }
}
