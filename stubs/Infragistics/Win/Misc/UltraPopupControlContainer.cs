// Stand-in for Infragistics's UltraPopupControlContainer (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraPopupControlContainer : Component
    {
        public Infragistics.Win.DropDownResizeHandleStyle DropDownResizeHandleStyle { get; set; }
        public object PopupControl { get; set; }
        public UltraPopupControlContainer() { }
        public UltraPopupControlContainer(IContainer container) { container?.Add(this); }
    }
}
