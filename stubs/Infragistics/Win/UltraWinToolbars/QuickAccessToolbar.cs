// Stand-in for Infragistics's QuickAccessToolbar (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class QuickAccessToolbar
    {
        public bool Visible { get; set; }
    }
}
