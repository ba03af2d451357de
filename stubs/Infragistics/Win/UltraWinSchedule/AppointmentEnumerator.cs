// Stand-in for Infragistics's AppointmentEnumerator (Infragistics is not served): walks a list of appointments; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class AppointmentEnumerator : IEnumerator<Appointment>
    {
        readonly IList<Appointment> items; int index = -1;
        public AppointmentEnumerator(IList<Appointment> items) { this.items = items; }
        public Appointment Current => items[index];
        object IEnumerator.Current => Current;
        public bool MoveNext() => ++index < items.Count;
        public void Reset() => index = -1;
        public void Dispose() { }
    }
}
