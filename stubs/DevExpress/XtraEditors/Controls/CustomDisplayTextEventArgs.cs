// Stand-in for DevExpress's CustomDisplayTextEventArgs (DevExpress is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CustomDisplayTextEventArgs : EventArgs
    {
        public string DisplayText { get; set; }
        public object Value { get; set; }
    }
}
