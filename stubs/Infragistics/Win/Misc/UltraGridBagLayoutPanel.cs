// Stand-in for Infragistics's UltraGridBagLayoutPanel (Infragistics is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraGridBagLayoutPanel : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public bool ExpandToFitWidth { get; set; }
        public void SetGridBagConstraint(object p0, Infragistics.Win.Layout.GridBagConstraint p1) { }
        public void SetPreferredSize(object p0, System.Drawing.Size p1) { }
    }
}
