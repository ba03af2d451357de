// Stand-in for Infragistics's UIElementEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class UIElementEventArgs : EventArgs
    {
        public Infragistics.Win.UIElement Element { get; set; } = new Infragistics.Win.UIElement();
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; }
    }
}
