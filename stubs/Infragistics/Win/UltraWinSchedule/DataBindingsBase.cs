// Stand-in for Infragistics's DataBindingsBase (Infragistics is not served): data-binding settings of a calendar's appointments or owners; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class DataBindingsBase
    {
        public Control BindingContextControl { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }
}
