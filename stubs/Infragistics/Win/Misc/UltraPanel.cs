// Stand-in for Infragistics's UltraPanel (Infragistics is not served): a panel whose client area is itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// ClientArea is the panel itself here, not a separate inner control as in Infragistics.
    /// </summary>
    public class UltraPanel : Panel, ISupportInitialize
    {
        public new Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public Control ClientArea => this;
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public event System.Windows.Forms.PaintEventHandler PaintClient;
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
