// Stand-in for DevExpress's SchedulerControl (DevExpress is not served): a Control; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class SchedulerControl : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.XtraScheduler.SchedulerViewType ActiveViewType { get; set; }
        public DevExpress.XtraScheduler.SchedulerStorage DataStorage { get; set; }
        public System.DateTime Start { get; set; }
        public DevExpress.XtraScheduler.SchedulerViewRepository Views { get; set; } = new DevExpress.XtraScheduler.SchedulerViewRepository();
        public SchedulerDateNavigationBarOptions DateNavigationBar { get; } = new SchedulerDateNavigationBarOptions();
        public SchedulerGroupType GroupType { get; set; }
        public object MenuManager { get; set; }
        public SchedulerOptionsBehavior OptionsBehavior { get; } = new SchedulerOptionsBehavior();
        public SchedulerOptionsRangeControl OptionsRangeControl { get; } = new SchedulerOptionsRangeControl();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public TimelineView TimelineView => Views.TimelineView;
        public TimeInterval LimitInterval { get; set; }
        /// <summary>
        /// The stub never raises this event or PopupMenuShowing, unlike DevExpress, which raises
        /// them before it shows the appointment form or a popup menu.
        /// </summary>
        public event EventHandler<AppointmentFormEventArgs> EditAppointmentFormShowing;
        public event EventHandler<PopupMenuShowingEventArgs> PopupMenuShowing;
    }
}
