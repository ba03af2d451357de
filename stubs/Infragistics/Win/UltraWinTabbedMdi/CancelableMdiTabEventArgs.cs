// Stand-in for Infragistics's CancelableMdiTabEventArgs (Infragistics is not served): the MDI tab an event is about, which the handler may cancel; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class CancelableMdiTabEventArgs : CancelEventArgs
    {
        public CancelableMdiTabEventArgs(Infragistics.Win.UltraWinTabbedMdi.MdiTab tab) { Tab = tab; }
        public Infragistics.Win.UltraWinTabbedMdi.MdiTab Tab { get; }
    }
}
