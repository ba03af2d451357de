// Stand-in for the QuickBooks Online SDK's JobInfo (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class JobInfo
    {
        public string Description { get; set; }
        public System.DateTime EndDate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool EndDateSpecified { get; set; }
        public System.DateTime ProjectedEndDate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool ProjectedEndDateSpecified { get; set; }
        public System.DateTime StartDate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool StartDateSpecified { get; set; }
        public JobStatusEnum Status { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool StatusSpecified { get; set; }
    }
}
