// Stand-in for Infragistics's MdiTabEventArgs (Infragistics is not served): the MDI tab an event is about; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class MdiTabEventArgs : EventArgs
    {
        public MdiTabEventArgs(Infragistics.Win.UltraWinTabbedMdi.MdiTab tab) { Tab = tab; }
        public Infragistics.Win.UltraWinTabbedMdi.MdiTab Tab { get; }
    }
}
