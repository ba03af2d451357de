// Stand-in for Infragistics's SummarySettings (Infragistics is not served): only called members.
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
    public class SummarySettings
    {
        public string DisplayFormat { get; set; }
        public Infragistics.Win.Appearance Appearance { get; } = new Infragistics.Win.Appearance();
        public UltraGridColumn SourceColumn { get; set; }
        public SummaryType SummaryType { get; set; }
    }
}
