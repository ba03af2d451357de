// Stand-in for Infragistics's UltraCalcManager (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinCalcManager
{
    /// <summary>
    /// No formulas are calculated here, and SuspendCalc and ResumeCalc do nothing, unlike
    /// Infragistics.
    /// </summary>
    public class UltraCalcManager : Component, ISupportInitialize
    {
        public UltraCalcManager() { }
        public UltraCalcManager(IContainer container) { container.Add(this); }
        public Control ContainingControl { get; set; }
        public void ResumeCalc() { }
        public void SuspendCalc() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
