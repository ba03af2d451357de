/*
 * Holds shipping instructions as public fields that XmlSerializer maps to child elements. Each
 * optional flag is paired with a Specified field that decides whether the flag appears.
 */
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version02_04_02
{
    // An element of the GlobalFG order export (OFDA 02.04.02, elements in no namespace).
    public class ShippingType
    {
        /// <summary>
        /// Null strings are left out of the output, so ShipType, Carrier and CallBeforeDelivery are
        /// optional without a Specified flag.
        /// </summary>
        public string ShipType;

        public ShippingTypeCarrier Carrier;

        public string CallBeforeDelivery;

        /// <summary>
        /// Written only when ShipCompleteSpecified is true. On reading, the serializer sets that
        /// flag when the element is present, so false and absent can be told apart.
        /// </summary>
        public bool ShipComplete;

        /// <summary>
        /// The same pairing holds for every bool below: set the Specified field to true along with
        /// the value, or the element is dropped.
        /// </summary>
        [XmlIgnore]
        public bool ShipCompleteSpecified;

        public bool Appointment;

        [XmlIgnore]
        public bool AppointmentSpecified;

        public bool ProofOfDelivery;

        [XmlIgnore]
        public bool ProofOfDeliverySpecified;

        public bool ExportPapers;

        [XmlIgnore]
        public bool ExportPapersSpecified;

        public bool DriverAssist;

        [XmlIgnore]
        public bool DriverAssistSpecified;

        public bool RampRequested;

        [XmlIgnore]
        public bool RampRequestedSpecified;

        public bool InsideDelivery;

        [XmlIgnore]
        public bool InsideDeliverySpecified;
    }
}
