// Stand-in for Telerik's PropertyGridItemEditedEventArgs (Telerik is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class PropertyGridItemEditedEventArgs : EventArgs
    {
        public object Item { get; set; }
    }
}
