// Stand-in for DevExpress's SplitGroupPanelCollapsedEventArgs (DevExpress is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitGroupPanelCollapsedEventArgs : EventArgs
    {
        public bool Collapsed { get; set; }
    }
}
