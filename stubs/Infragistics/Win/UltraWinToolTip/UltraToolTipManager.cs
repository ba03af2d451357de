// Stand-in for Infragistics's UltraToolTipManager (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipManager : Component
    {
        public object ContainingControl { get; set; }
        public void SetUltraToolTip(object p0, object p1) { }
        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) { container?.Add(this); }
        public int AutoPopDelay { get; set; }
        public Infragistics.Win.ToolTipDisplayStyle DisplayStyle { get; set; }
        public int InitialDelay { get; set; }
        public bool Enabled { get; set; }
    }
}
