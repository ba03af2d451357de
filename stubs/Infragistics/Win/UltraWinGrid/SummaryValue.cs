// Stand-in for Infragistics's SummaryValue (Infragistics is not served): only called members.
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
    public class SummaryValue
    {
        public SummarySettings SummarySettings { get; } = new SummarySettings();
        public object Value { get; set; }
    }
}
