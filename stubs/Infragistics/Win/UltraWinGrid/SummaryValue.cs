// Stand-in for Infragistics's SummaryValue (Infragistics is not served): a plain class; only called members.
// Stand-in for Infragistics's SummaryValue (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class SummaryValue
    {
        public Infragistics.Win.UltraWinGrid.SummarySettings SummarySettings { get; set; } = new Infragistics.Win.UltraWinGrid.SummarySettings();
        public SummarySettings SummarySettings { get; } = new SummarySettings();
        public object Value { get; set; }
    }
}
