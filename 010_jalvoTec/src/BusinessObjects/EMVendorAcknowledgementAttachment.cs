using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMVendorAcknowledgementAttachment
    {
        // Values the data layer's callers use.
        public string AttachmentName { get; set; }
        public string FilePath { get; set; }
        public int ID { get; set; }
        public int ParentAcknowledgementID { get; set; }
    }
}
