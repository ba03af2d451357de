// Stand-in for Infragistics's SummaryValueChangedEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class SummaryValueChangedEventArgs : EventArgs
    {
        public SummaryValueChangedEventArgs(SummaryValue summaryValue) { SummaryValue = summaryValue; }
        public SummaryValue SummaryValue { get; }
    }
}
