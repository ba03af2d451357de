// Stand-in for Infragistics's AppointmentEnumerator (Infragistics is not served): walks a list of appointments; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class AppointmentEnumerator
    {
    }
}
