// Stand-in for Infragistics's MdiTabGroupEventArgs (Infragistics is not served): the MDI tab group an event is about; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class MdiTabGroupEventArgs : EventArgs
    {
        public MdiTabGroupEventArgs(Infragistics.Win.UltraWinTabbedMdi.MdiTabGroup tabGroup) { TabGroup = tabGroup; }
        public Infragistics.Win.UltraWinTabbedMdi.MdiTabGroup TabGroup { get; }
    }
}
