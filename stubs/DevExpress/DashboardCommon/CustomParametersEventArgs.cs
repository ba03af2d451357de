// Stand-in for DevExpress's CustomParametersEventArgs (DevExpress is not served): the parameters of a dashboard before its data loads; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.DashboardCommon
{
    public class CustomParametersEventArgs : EventArgs
    {
        public CustomParametersEventArgs(List<DevExpress.DashboardCommon.DashboardParameter> parameters) { Parameters = parameters; }
        public List<DevExpress.DashboardCommon.DashboardParameter> Parameters { get; }
    }
}
