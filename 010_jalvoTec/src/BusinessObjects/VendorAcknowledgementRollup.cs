using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class VendorAcknowledgementRollup
    {
        // Values the data layer's callers use.
        public bool DirectOrderConfirmation { get; set; }
        public bool DirectOrderForAcceptance { get; set; }
        public bool EmailConfirmationOfPo { get; set; }
        public bool EmailRequestToApproveAvailability { get; set; }
        public bool EmailRequestToBackorder { get; set; }
        public bool EmailRequestToShort { get; set; }
        public bool ForAcceptance { get; set; }
        public bool ForConfirmation { get; set; }
        public bool HasMarkerLetters { get; set; }
    }
}
