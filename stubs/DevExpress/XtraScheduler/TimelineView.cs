// Stand-in for DevExpress's TimelineView (DevExpress is not served): the timeline view of a scheduler: its scales, rows and the intervals it shows; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class TimelineView
    {
        public SchedulerGroupType GroupType { get; set; }
        public int ResourceHeight { get; set; }
        public bool ShowMoreButtons { get; set; } = true;
        public SchedulerCellAutoHeightOptions CellsAutoHeightOptions { get; } = new SchedulerCellAutoHeightOptions();
        public TimeScaleCollection Scales { get; } = new TimeScaleCollection();
        public SchedulerSelectionBarOptions SelectionBar { get; } = new SchedulerSelectionBarOptions();
        public TimeIntervalCollection VisibleIntervals { get; } = new TimeIntervalCollection();
        public void SetVisibleIntervals(TimeIntervalCollection intervals) { VisibleIntervals.Clear(); VisibleIntervals.AddRange(intervals); }
    }
}
