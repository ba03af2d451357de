// Stand-in for Infragistics's ActiveTabChangingEventArgs (Infragistics is not served): event data that can cancel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class ActiveTabChangingEventArgs : CancelEventArgs
    {
        public Infragistics.Win.UltraWinTabControl.UltraTab Tab { get; set; } = new Infragistics.Win.UltraWinTabControl.UltraTab();
    }
}
