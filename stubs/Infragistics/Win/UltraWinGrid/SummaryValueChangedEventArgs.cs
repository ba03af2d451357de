// Stand-in for Infragistics's SummaryValueChangedEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class SummaryValueChangedEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinGrid.SummaryValue SummaryValue { get; set; } = new Infragistics.Win.UltraWinGrid.SummaryValue();
    }
}
