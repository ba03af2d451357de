// Stand-in for Infragistics's ActiveTabChangedEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class ActiveTabChangedEventArgs : EventArgs
    {
        public UltraTab Tab { get; set; }
    }
}
