// Stand-in for DevExpress's AppointmentLabelCollection (DevExpress is not served): the labels appointments can carry; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class AppointmentLabelCollection : List<AppointmentLabel>
    {
        public AppointmentLabel CreateNewLabel(object id, string displayName, string menuCaption, Color color) { var label = new AppointmentLabel(id, displayName, menuCaption, color); Add(label); return label; }
    }
}
