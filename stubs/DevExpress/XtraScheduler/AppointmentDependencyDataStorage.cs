// Stand-in for DevExpress's AppointmentDependencyDataStorage (DevExpress is not served): the dependencies between appointments; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class AppointmentDependencyDataStorage
    {
        public bool AutoReload { get; set; } = true;
    }
}
