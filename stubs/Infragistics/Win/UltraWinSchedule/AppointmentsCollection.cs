// Stand-in for Infragistics's AppointmentsCollection (Infragistics is not served): the appointments of a calendar; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class AppointmentsCollection : System.Collections.ObjectModel.Collection<Appointment>
    {
        public Appointment Add(DateTime startDateTime, DateTime endDateTime, string subject)
        {
            var appointment = new Appointment(startDateTime, endDateTime) { Subject = subject };
            Add(appointment);
            return appointment;
        }
        public void AddRange(Appointment[] appointments) { foreach (var a in appointments) Add(a); }
        public Appointment[] All => this.ToArray();
        public new AppointmentEnumerator GetEnumerator() => new AppointmentEnumerator(this.ToList());
        public bool Exists(Predicate<Appointment> match) => System.Linq.Enumerable.Any(this, a => match(a));
        public void RemoveAllAppointmentsForOwner(Owner owner) { foreach (var a in this.Where(a => a.Owner == owner || (owner != null && a.OwnerKey == owner.Key)).ToList()) Remove(a); }
    }
}
