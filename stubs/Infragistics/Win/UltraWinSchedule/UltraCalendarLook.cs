// Stand-in for Infragistics's UltraCalendarLook (Infragistics is not served): the calendar's look; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraCalendarLook : Component
    {
        public UltraCalendarLook() { }
        public UltraCalendarLook(IContainer container) { container?.Add(this); }
        public Infragistics.Win.Appearance AppointmentAppearance { get; set; }
        public Infragistics.Win.UltraWinSchedule.ViewStyle ViewStyle { get; set; }
    }
}
