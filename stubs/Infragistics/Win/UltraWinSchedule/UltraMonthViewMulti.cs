// Stand-in for Infragistics's UltraMonthViewMulti (Infragistics is not served): a multi-month date picker; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraMonthViewMulti : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public Infragistics.Win.UltraWinSchedule.UltraCalendarInfo CalendarInfo { get; set; }
        public Infragistics.Win.UltraWinSchedule.UltraCalendarLook CalendarLook { get; set; }
        public void EndUpdate() { }
        public System.Drawing.Size MonthDimensions { get; set; }
        public Infragistics.Win.UltraWinSchedule.ResizeMode ResizeMode { get; set; }
        public Infragistics.Win.UltraWinSchedule.TipStyleDay TipStyle { get; set; }
        public bool TrailingDaysVisible { get; set; }
        public object WeekNumbersVisible { get; set; }
        /// <summary>The size that shows the given rows and columns of months: seven day columns and six week rows of the font's height each, plus a caption row.</summary>
        public System.Drawing.Size GetControlSize(int rows, int columns) { int cell = Font.Height + 4; return new System.Drawing.Size(columns * 7 * (cell + 4) + 4, rows * 8 * cell + 4); }
    }
}
