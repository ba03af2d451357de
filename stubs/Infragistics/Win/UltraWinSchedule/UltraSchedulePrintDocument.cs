// Stand-in for Infragistics's UltraSchedulePrintDocument (Infragistics is not served): prints the calendar's appointments in the chosen range, a block a day, with the header and footer texts; only called members.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// Prints the appointments as a plain list of days, not the styled layouts its settings name:
    /// OnBeginPrint fixes the days, and each OnPrintPage draws the blocks that fit, keeping its
    /// place in nextDay and pageNumber between pages. The days run from StartDate to EndDate for
    /// DateRange, across the selected ranges for SelectedDates, else across all appointments, else
    /// the active day alone. Non-working days drop out when ExcludeNonWorkingDays is set.
    /// PagesPerDay, the tri-fold sections, the notes flags and the time range are stored but never
    /// read.
    /// </summary>
    public class UltraSchedulePrintDocument : PrintDocument
    {
        DateTime[] days = new DateTime[0];
        int nextDay;
        int pageNumber;
        public UltraSchedulePrintDocument() { }
        public UltraSchedulePrintDocument(IContainer container) { container?.Add(this); }
        public UltraCalendarInfo CalendarInfo { get; set; }
        public UltraCalendarLook CalendarLook { get; set; }
        public SchedulePrintStyle PrintStyle { get; set; }
        public WeeklyLayoutStyle WeeklyLayoutStyle { get; set; }
        public bool ExcludeNonWorkingDays { get; set; }
        public Infragistics.Win.ColorRenderMode PrintColorStyle { get; set; }
        public MemoBreakMode MemoBreakMode { get; set; }
        public SchedulePrintRange PrintRange { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public TimeSpan PrintTimeRangeStart { get; set; } = TimeSpan.FromHours(7);
        public TimeSpan PrintTimeRangeEnd { get; set; } = TimeSpan.FromHours(19);
        public int PagesPerDay { get; set; } = 1;
        public int PagesPerWeek { get; set; } = 1;
        public int PagesPerMonth { get; set; } = 1;
        public bool PrintOneMonthPerPage { get; set; }
        public bool IncludeNotes { get; set; }
        public bool IncludeLinedNotes { get; set; }
        public bool IncludeBlankNotes { get; set; }
        public TriFoldSection TriFoldLeftSection { get; set; } = TriFoldSection.DailyCalendar;
        public TriFoldSection TriFoldMiddleSection { get; set; } = TriFoldSection.WeeklyCalendar;
        public TriFoldSection TriFoldRightSection { get; set; } = TriFoldSection.MonthlyCalendar;
        public CalendarDetailsBreakMode CalendarDetailsBreakMode { get; set; }
        public Infragistics.Win.Printing.HeaderFooterSection Header { get; set; } = new Infragistics.Win.Printing.HeaderFooterSection();
        public Infragistics.Win.Printing.HeaderFooterSection Footer { get; set; } = new Infragistics.Win.Printing.HeaderFooterSection();
        /// <summary>Clears the print settings; with true also the header and footer texts.</summary>
        public void Reset(bool resetHeaderFooter)
        {
            PrintRange = SchedulePrintRange.AllDates;
            StartDate = EndDate = DateTime.MinValue;
            ExcludeNonWorkingDays = false;
            if (resetHeaderFooter) { Header = new Infragistics.Win.Printing.HeaderFooterSection(); Footer = new Infragistics.Win.Printing.HeaderFooterSection(); }
        }
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            var appointments = CalendarInfo?.Appointments.ToList() ?? new System.Collections.Generic.List<Appointment>();
            DateTime first, last;
            if (PrintRange == SchedulePrintRange.DateRange && StartDate != DateTime.MinValue) { first = StartDate.Date; last = (EndDate == DateTime.MinValue ? StartDate : EndDate).Date; }
            else if (PrintRange == SchedulePrintRange.SelectedDates && CalendarInfo?.SelectedDateRanges.Count > 0) { first = CalendarInfo.SelectedDateRanges.Min(r => r.StartDate); last = CalendarInfo.SelectedDateRanges.Max(r => r.EndDate); }
            else if (appointments.Count > 0) { first = appointments.Min(a => a.StartDateTime).Date; last = appointments.Max(a => a.EndDateTime).Date; }
            else first = last = (CalendarInfo?.ActiveDay.Date ?? DateTime.Today);
            days = Enumerable.Range(0, Math.Max(0, (last - first).Days) + 1).Select(i => first.AddDays(i))
                .Where(d => !ExcludeNonWorkingDays || CalendarInfo == null || CalendarInfo.DaysOfWeek[d.DayOfWeek].IsWorkDay).ToArray();
            nextDay = 0;
            pageNumber = 0;
        }
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            pageNumber++;
            var g = e.Graphics; var area = e.MarginBounds;
            var font = SystemFonts.DefaultFont; var bold = new Font(font, FontStyle.Bold);
            var brush = PrintColorStyle == Infragistics.Win.ColorRenderMode.Color ? Brushes.Black : Brushes.DimGray;
            DrawSection(g, Header, area.Left, area.Top - font.Height * 2, area.Width, font);
            var y = (float)area.Top;
            while (nextDay < days.Length)
            {
                var day = days[nextDay];
                var items = (CalendarInfo?.Appointments ?? new AppointmentsCollection()).Where(a => a.StartDateTime.Date <= day && a.EndDateTime.Date >= day).OrderBy(a => a.StartDateTime).ToList();
                var height = bold.Height + items.Count * font.Height + font.Height / 2;
                if (y + height > area.Bottom && y > area.Top) break;
                g.DrawString(day.ToLongDateString(), bold, brush, area.Left, y); y += bold.Height;
                foreach (var a in items) { g.DrawString((a.AllDayEvent ? "All day" : a.StartDateTime.ToShortTimeString() + " - " + a.EndDateTime.ToShortTimeString()) + "  " + a.Subject, font, brush, area.Left + 12, y); y += font.Height; }
                y += font.Height / 2f;
                nextDay++;
                if (PrintStyle == SchedulePrintStyle.Daily && MemoBreakMode == MemoBreakMode.PageBreak) break;
            }
            DrawSection(g, Footer, area.Left, area.Bottom + font.Height, area.Width, font);
            e.HasMorePages = nextDay < days.Length;
        }
        void DrawSection(Graphics g, Infragistics.Win.Printing.HeaderFooterSection section, float left, float top, float width, Font font)
        {
            if (section == null) return;
            string Fill(string s) => (s ?? "").Replace("[Page]", pageNumber.ToString()).Replace("[Date]", DateTime.Today.ToShortDateString()).Replace("[Time]", DateTime.Now.ToShortTimeString()).Replace("[User]", Environment.UserName);
            var reverse = section.ReverseTextOnEvenPages && pageNumber % 2 == 0;
            var f = section.Font ?? font;
            var l = Fill(reverse ? section.TextRight : section.TextLeft); var r = Fill(reverse ? section.TextLeft : section.TextRight); var c = Fill(section.TextCenter);
            g.DrawString(l, f, Brushes.Black, left, top);
            g.DrawString(c, f, Brushes.Black, left + (width - g.MeasureString(c, f).Width) / 2, top);
            g.DrawString(r, f, Brushes.Black, left + width - g.MeasureString(r, f).Width, top);
        }
    }
}
