// Stand-in for DevExpress's AppointmentMappingInfo (DevExpress is not served): which data fields give an appointment's id, span, resource and subject; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class AppointmentMappingInfo
    {
        public string AppointmentId { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public string ResourceId { get; set; }
        public string Subject { get; set; }
    }
}
