// Stand-in for Telerik's PropertyValidatingEventArgs (Telerik is not served): event data that can cancel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class PropertyValidatingEventArgs : CancelEventArgs
    {
        public object Item { get; set; }
        public object NewValue { get; set; }
    }
}
