// Stand-in for DevExpress's SchedulerStorage (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class SchedulerStorage : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public SchedulerStorage() { }
        public SchedulerStorage(IContainer container) { container?.Add(this); }
    }
}
