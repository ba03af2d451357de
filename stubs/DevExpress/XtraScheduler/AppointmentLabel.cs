// Stand-in for DevExpress's AppointmentLabel (DevExpress is not served): a label appointments can carry: its id, names and colour; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class AppointmentLabel
    {
        public AppointmentLabel(object id, string displayName, string menuCaption, Color color) { Id = id; DisplayName = displayName; MenuCaption = menuCaption; Color = color; }
        public object Id { get; }
        public string DisplayName { get; }
        public string MenuCaption { get; }
        public Color Color { get; }
    }
}
