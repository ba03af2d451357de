// Stand-in for Infragistics's MenuSettings (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class MenuSettings
    {
        public Infragistics.Win.DefaultableBoolean ShowToolTips { get; set; }
    }
}
