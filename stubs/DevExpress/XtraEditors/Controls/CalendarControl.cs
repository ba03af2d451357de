// Stand-in for DevExpress's CalendarControl (DevExpress is not served): a calendar; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CalendarControl : MonthCalendar
    {
        /// <summary>
        /// DateTimeChanged is never raised in this stub, unlike DevExpress, which raises it when
        /// the date changes.
        /// </summary>
        public event System.EventHandler DateTimeChanged;
        public DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit CalendarTimeProperties { get; set; } = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
        public DateRangeCollection SelectedRanges { get; set; }
        public DateTime DateTime { get => SelectionStart; set => SetDate(value); }
        public event EventHandler DateTimeCommit;
        protected override void OnDateSelected(DateRangeEventArgs drevent) { base.OnDateSelected(drevent); DateTimeCommit?.Invoke(this, EventArgs.Empty); }
        public System.DateTime EditValue { get => DateTime; set => DateTime = value; }
        public void SetSelection(System.DateTime date) => SetDate(date);
    }
}
