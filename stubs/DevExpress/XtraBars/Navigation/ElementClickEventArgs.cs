// Stand-in for DevExpress's ElementClickEventArgs (DevExpress is not served): the accordion element clicked; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class ElementClickEventArgs : EventArgs
    {
        public ElementClickEventArgs(DevExpress.XtraBars.Navigation.AccordionControlElement element) { Element = element; }
        public DevExpress.XtraBars.Navigation.AccordionControlElement Element { get; }
        public bool Handled { get; set; }
    }
}
