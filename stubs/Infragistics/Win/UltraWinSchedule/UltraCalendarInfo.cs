// Stand-in for Infragistics's UltraCalendarInfo (Infragistics is not served): the calendar's data: appointments, the active day, selected dates and day settings; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraCalendarInfo : Component
    {
        Day activeDay;
        public UltraCalendarInfo() { }
        public UltraCalendarInfo(IContainer container) { container?.Add(this); }
        public event Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventHandler BeforeDisplayAppointmentDialog;
        public event AfterActiveDayChangedEventHandler AfterActiveDayChanged;
        public event EventHandler AfterSelectedDateRangeChange;
        public AppointmentsCollection Appointments { get; } = new AppointmentsCollection();
        public AppointmentsCollection SelectedAppointments { get; } = new AppointmentsCollection();
        public SelectedDateRanges SelectedDateRanges { get; } = new SelectedDateRanges();
        public DaysOfWeekCollection DaysOfWeek { get; } = new DaysOfWeekCollection();
        public CalendarInfoEventManager EventManager { get; } = new CalendarInfoEventManager();
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
        public CalendarWeekRule WeekRule { get; set; }
        public bool AllowAllDayEvents { get; set; }
        public bool AllowRecurringAppointments { get; set; }
        public Day ActiveDay
        {
            get => activeDay ?? (activeDay = GetDay(DateTime.Today, true));
            set
            {
                activeDay = value;
                if (EventManager.IsEnabled(CalendarInfoEventIds.AfterActiveDayChanged)) AfterActiveDayChanged?.Invoke(this, new AfterActiveDayChangedEventArgs());
            }
        }
        /// <summary>
        /// Each call builds a new Day and ignores the create flag in this stub, unlike
        /// Infragistics, which hands back the calendar's own Day object for the date.
        /// </summary>
        public Day GetDay(DateTime date, bool create) => new Day(date) { Selected = SelectedDateRanges.Contains(date) };
        /// <summary>The first date of the week that holds the date, by FirstDayOfWeek (Sunday when Default).</summary>
        public DateTime GetDateForFirstDayOfWeek(DateTime date)
        {
            var first = FirstDayOfWeek == FirstDayOfWeek.Default ? System.DayOfWeek.Sunday : (System.DayOfWeek)((int)FirstDayOfWeek - 1);
            return date.Date.AddDays(-(((int)date.DayOfWeek - (int)first + 7) % 7));
        }
        /// <summary>Raises AfterSelectedDateRangeChange when that event is enabled; views call it after changing the selection.</summary>
        public void OnSelectedDateRangesChanged()
        {
            if (EventManager.IsEnabled(CalendarInfoEventIds.AfterSelectedDateRangeChange)) AfterSelectedDateRangeChange?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>Writes the appointments (subject, description, times, all-day flag) to the stream as XML.</summary>
        public void Save(Stream stream, CalendarInfoCategories categories)
        {
            // This stub writes its own XML of the appointments only and ignores categories, unlike
            // Infragistics, whose saved data follows the chosen categories; Load reads only this
            // XML.
            var doc = new XElement("CalendarInfo", Appointments.Select(a => new XElement("Appointment",
                new XAttribute("Start", a.StartDateTime.ToString("o")), new XAttribute("End", a.EndDateTime.ToString("o")),
                new XAttribute("AllDay", a.AllDayEvent), new XElement("Subject", a.Subject ?? ""), new XElement("Description", a.Description ?? ""))));
            doc.Save(stream);
        }
        /// <summary>Reads appointments that Save wrote, replacing the current ones.</summary>
        public void Load(Stream stream, CalendarInfoCategories categories)
        {
            var doc = XElement.Load(stream);
            Appointments.Clear();
            foreach (var e in doc.Elements("Appointment"))
                Appointments.Add(new Appointment(DateTime.Parse((string)e.Attribute("Start"), null, DateTimeStyles.RoundtripKind), DateTime.Parse((string)e.Attribute("End"), null, DateTimeStyles.RoundtripKind))
                { AllDayEvent = (bool)e.Attribute("AllDay"), Subject = (string)e.Element("Subject"), Description = (string)e.Element("Description") });
        }
        /// <summary>Writes the appointments as an iCalendar file.</summary>
        public static void ExportICalendar(Appointment[] appointments, Stream stream)
        {
            var sb = new StringBuilder("BEGIN:VCALENDAR\r\nVERSION:2.0\r\nPRODID:-//stand-in//calendar//EN\r\n");
            foreach (var a in appointments)
                sb.Append("BEGIN:VEVENT\r\nUID:").Append(Guid.NewGuid()).Append("\r\nDTSTART:").Append(a.StartDateTime.ToUniversalTime().ToString("yyyyMMdd'T'HHmmss'Z'"))
                  .Append("\r\nDTEND:").Append(a.EndDateTime.ToUniversalTime().ToString("yyyyMMdd'T'HHmmss'Z'"))
                  .Append("\r\nSUMMARY:").Append(Escape(a.Subject)).Append("\r\nDESCRIPTION:").Append(Escape(a.Description)).Append("\r\nEND:VEVENT\r\n");
            sb.Append("END:VCALENDAR\r\n");
            var bytes = Encoding.UTF8.GetBytes(sb.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }
        static string Escape(string s) => (s ?? "").Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n");
        /// <summary>
        /// Shows no dialog in this stub: it only raises BeforeDisplayAppointmentDialog and reports
        /// whether a handler left Cancel unset, unlike Infragistics, which opens the appointment
        /// dialog.
        /// </summary>
        public bool DisplayAppointmentDialog(Appointment appointment)
        {
            var e = new DisplayAppointmentDialogEventArgs { Appointment = appointment };
            BeforeDisplayAppointmentDialog?.Invoke(this, e);
            return !e.Cancel;
        }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public Infragistics.Win.UltraWinSchedule.DataBindingsBase DataBindingsForAppointments { get; } = new Infragistics.Win.UltraWinSchedule.DataBindingsBase();
        public Infragistics.Win.UltraWinSchedule.DataBindingsBase DataBindingsForOwners { get; } = new Infragistics.Win.UltraWinSchedule.DataBindingsBase();
        public Infragistics.Win.UltraWinSchedule.OwnersCollection Owners { get; } = new Infragistics.Win.UltraWinSchedule.OwnersCollection();
        /// <summary>Writes the appointment into the table its appointments are bound to (DataBindingsForAppointments), by column name; with no table bound there is nothing to write.</summary>
        public void SaveAppointmentInDatabase(Appointment appointment)
        {
            if (!(DataBindingsForAppointments.DataSource is System.Data.DataTable table)) return;
            var row = table.NewRow();
            void Set(string column, object value) { if (table.Columns.Contains(column)) row[column] = value ?? DBNull.Value; }
            Set("Subject", appointment.Subject); Set("Description", appointment.Description); Set("StartDateTime", appointment.StartDateTime); Set("EndDateTime", appointment.EndDateTime);
            table.Rows.Add(row);
        }
        /// <summary>The owners whose calendars are shown.</summary>
        public Infragistics.Win.UltraWinSchedule.OwnersCollection VisibleOwners { get { var visible = new Infragistics.Win.UltraWinSchedule.OwnersCollection(); foreach (var owner in Owners) if (owner.Visible) visible.Add(owner); return visible; } }
        public event BeforeSelectedDateRangeChangeEventHandler BeforeSelectedDateRangeChange;
        public NotesCollection Notes { get; } = new NotesCollection();
        /// <summary>The date itself when it falls in working hours (8:00 to 17:00 on a work day), else the nearest working time after it (forward) or before it.</summary>
        public DateTime GetClosestWorkTime(DateTime date, bool forward)
        {
            // Working hours are fixed at 8:00 to 17:00 in this stub, unlike Infragistics, which
            // takes them from the day-of-week settings. Example, forward with Monday to Friday as
            // work days: Saturday 10:00 is not a work day, Sunday 0:00 is not either, Monday 0:00
            // is before 8:00, so Monday 8:00 is returned. If no work day turns up within eight
            // tries, the date comes back unchanged.
            TimeSpan start = TimeSpan.FromHours(8), end = TimeSpan.FromHours(17);
            var at = date;
            for (int i = 0; i < 8; i++)
            {
                if (DaysOfWeek[at.DayOfWeek].IsWorkDay)
                {
                    if (at.TimeOfDay >= start && at.TimeOfDay < end) return at;
                    if (forward && at.TimeOfDay < start) return at.Date + start;
                    if (!forward && at.TimeOfDay >= end) return at.Date + end - TimeSpan.FromMinutes(1);
                }
                at = forward ? at.Date.AddDays(1) : at.Date.AddTicks(-1);
            }
            return date;
        }
        public event Infragistics.Win.UltraWinSchedule.CancelableAppointmentEventHandler BeforeAppointmentAdded;
        public event Infragistics.Win.UltraWinSchedule.AppointmentEventHandler AfterAppointmentAdded;
        public event Infragistics.Win.UltraWinSchedule.CalendarInfoChangedEventHandler CalendarInfoChanged;
    }
}
