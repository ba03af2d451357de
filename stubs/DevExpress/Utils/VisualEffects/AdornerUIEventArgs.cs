// Stand-in for DevExpress's AdornerUIEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    public class AdornerUIEventArgs : EventArgs
    {
        public DevExpress.Utils.VisualEffects.AdornerElement Element { get; set; }
    }
}
