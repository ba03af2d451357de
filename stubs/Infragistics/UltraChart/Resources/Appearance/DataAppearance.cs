// Stand-in for Infragistics's DataAppearance (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class DataAppearance
    {
        public void DataBind() { }
        public int RowLabelsColumn { get; set; }
        public void SetColumnLabels(string[] p0) { }
        public bool UseRowLabelsColumn { get; set; }
    }
}
