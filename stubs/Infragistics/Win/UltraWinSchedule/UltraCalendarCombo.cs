// Stand-in for Infragistics's UltraCalendarCombo (Infragistics is not served): a date picker; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraCalendarCombo : DateTimePicker, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        object value;
        public int NonAutoSizeHeight { get; set; }
        /// <summary>The chosen date, or null (DBNull) when none is chosen; picking a date sets it.</summary>
        public new object Value
        {
            get => value;
            set
            {
                this.value = value;
                if (value is DateTime d) base.Value = d;
                else if (value != null && !(value is DBNull) && DateTime.TryParse(Convert.ToString(value), out var parsed)) { this.value = parsed; base.Value = parsed; }
            }
        }
        protected override void OnValueChanged(EventArgs e) { value = base.Value; base.OnValueChanged(e); }
        public List<Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton> DateButtons { get; } = new List<Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton>();
    }
}
