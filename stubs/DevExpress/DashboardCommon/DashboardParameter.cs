// Stand-in for DevExpress's DashboardParameter (DevExpress is not served): a named dashboard parameter and its value; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.DashboardCommon
{
    public class DashboardParameter
    {
        public DashboardParameter(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; set; }
    }
}
