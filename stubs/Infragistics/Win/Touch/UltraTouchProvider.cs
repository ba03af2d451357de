// Stand-in for Infragistics's UltraTouchProvider (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Touch
{
    public class UltraTouchProvider : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public object ContainingControl { get; set; }
        public UltraTouchProvider() { }
        public UltraTouchProvider(IContainer container) { container?.Add(this); }
        public bool Enabled { get; set; }
    }
}
