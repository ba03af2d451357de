// Stand-in for Infragistics's ButtonToolClickEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public class ButtonToolClickEventArgs : EventArgs
    {
        public ButtonToolClickEventArgs(FilterTool tool) { Tool = tool; }
        public FilterTool Tool { get; }
    }
}
