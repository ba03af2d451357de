// Stand-in for Infragistics's UIElementEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class UIElementEventArgs : EventArgs
    {
        public Infragistics.Win.UIElement Element { get; set; } = new Infragistics.Win.UIElement();
    }
}
