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
        public Infragistics.Win.Appearance AppointmentAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UltraWinSchedule.ViewStyle ViewStyle { get; set; }
        /// <summary>Writes the look's view style to the stream as XML.</summary>
        public void Save(System.IO.Stream stream, CalendarLookCategories categories)
            => new System.Xml.Linq.XElement("CalendarLook", new System.Xml.Linq.XAttribute("ViewStyle", ViewStyle)).Save(stream);
        /// <summary>Reads a look that Save wrote.</summary>
        public void Load(System.IO.Stream stream, CalendarLookCategories categories)
        {
            var e = System.Xml.Linq.XElement.Load(stream);
            if (Enum.TryParse((string)e.Attribute("ViewStyle"), out Infragistics.Win.UltraWinSchedule.ViewStyle style)) ViewStyle = style;
        }
    }
}
