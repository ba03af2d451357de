// Stand-in for Infragistics's SummarySettings (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class SummarySettings
    {
        public string DisplayFormat { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UltraWinGrid.UltraGridColumn SourceColumn { get; set; }
        public SummaryType SummaryType { get; set; }
    }
}
