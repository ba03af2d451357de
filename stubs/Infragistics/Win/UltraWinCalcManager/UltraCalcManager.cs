// Stand-in for Infragistics's UltraCalcManager (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinCalcManager
{
    public class UltraCalcManager : Component
    {
        public object ContainingControl { get; set; }
        public UltraCalcManager() { }
        public UltraCalcManager(IContainer container) { container?.Add(this); }
    }
}
