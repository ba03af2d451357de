// Stand-in for DevExpress's PopupMenuShowingEventArgs (DevExpress is not served): a scheduler's context menu about to open; not allowed, it does not; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public bool Allow { get; set; } = true;
    }
}
