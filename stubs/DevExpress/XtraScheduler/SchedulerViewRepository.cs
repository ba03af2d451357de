// Stand-in for DevExpress's SchedulerViewRepository (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class SchedulerViewRepository
    {
        public DevExpress.XtraScheduler.DayView DayView { get; set; } = new DevExpress.XtraScheduler.DayView();
        public DevExpress.XtraScheduler.FullWeekView FullWeekView { get; set; } = new DevExpress.XtraScheduler.FullWeekView();
        public DevExpress.XtraScheduler.WeekView WeekView { get; set; } = new DevExpress.XtraScheduler.WeekView();
        public DevExpress.XtraScheduler.WorkWeekView WorkWeekView { get; set; } = new DevExpress.XtraScheduler.WorkWeekView();
        public TimelineView TimelineView { get; } = new TimelineView();
        public YearView YearView { get; } = new YearView();
    }
}
