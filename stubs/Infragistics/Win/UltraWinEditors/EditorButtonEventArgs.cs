// Stand-in for Infragistics's EditorButtonEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButtonEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinEditors.EditorButton Button { get; set; }
    }
}
