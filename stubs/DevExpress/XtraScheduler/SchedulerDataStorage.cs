// Stand-in for DevExpress's SchedulerDataStorage (DevExpress is not served): a SchedulerStorage of appointments, resources and dependencies; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace DevExpress.XtraScheduler
{
    public class SchedulerDataStorage : SchedulerStorage
    {
        public SchedulerDataStorage() { }
        public SchedulerDataStorage(IContainer container) : base(container) { }
        public AppointmentDataStorage Appointments { get; } = new AppointmentDataStorage();
        public ResourceDataStorage Resources { get; } = new ResourceDataStorage();
        public AppointmentDependencyDataStorage AppointmentDependencies { get; } = new AppointmentDependencyDataStorage();
    }
}
