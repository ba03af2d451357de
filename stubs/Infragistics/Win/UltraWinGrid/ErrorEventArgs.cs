// Stand-in for Infragistics's ErrorEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class ErrorEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }
}
