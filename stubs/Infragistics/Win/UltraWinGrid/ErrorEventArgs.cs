// Stand-in for Infragistics's ErrorEventArgs (Infragistics is not served): a CancelEventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class ErrorEventArgs : CancelEventArgs
    {
        public bool Cancel { get; set; }
        public string ErrorText { get; set; }
    }
}
