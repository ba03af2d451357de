// Stand-in for Infragistics's UltraCalendarView (Infragistics is not served): the base of the calendar views (day, week, month, timeline); only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraCalendarView : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public List<Infragistics.Win.UltraWinSchedule.SchedulePrintStyle> PrintStylesCollection { get; } = new List<Infragistics.Win.UltraWinSchedule.SchedulePrintStyle> { Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Daily };
        /// <summary>The owner whose column holds the point: the visible owners of the calendar side by side; null when there are none.</summary>
        protected static Owner OwnerAt(UltraCalendarInfo info, Control view, System.Drawing.Point point) { var shown = info == null ? null : System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(info.Owners, o => o.Visible)); if (shown == null || shown.Count == 0 || view.Width <= 0) return null; return shown[Math.Max(0, Math.Min(shown.Count - 1, point.X * shown.Count / view.Width))]; }
    }
}
