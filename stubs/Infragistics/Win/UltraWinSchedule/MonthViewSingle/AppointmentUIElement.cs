// Stand-in for Infragistics's AppointmentUIElement (Infragistics is not served): the element that draws an appointment; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule.MonthViewSingle
{
    public class AppointmentUIElement : Infragistics.Win.UIElement
    {
        public Infragistics.Win.UltraWinSchedule.Appointment Appointment { get; set; }
    }
}
