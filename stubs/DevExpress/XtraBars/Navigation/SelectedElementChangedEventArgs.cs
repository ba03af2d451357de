// Stand-in for DevExpress's SelectedElementChangedEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class SelectedElementChangedEventArgs : EventArgs
    {
        public DevExpress.XtraBars.Navigation.AccordionControlElement Element { get; set; }
    }
}
