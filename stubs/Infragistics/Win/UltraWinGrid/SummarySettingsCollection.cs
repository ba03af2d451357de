// Stand-in for Infragistics's SummarySettingsCollection (Infragistics is not served): the summaries of a band; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class SummarySettingsCollection : List<SummarySettings>
    {
        public SummarySettings Add(Infragistics.Win.UltraWinGrid.SummaryType summaryType, UltraGridColumn sourceColumn) { var s = new SummarySettings { SummaryType = summaryType, SourceColumn = sourceColumn }; Add(s); return s; }
    }
}
