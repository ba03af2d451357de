// Stand-in for Infragistics's TreeSettings (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public class TreeSettings
    {
        public Infragistics.Win.DefaultableBoolean DrawsFocusRect { get; set; }
        public bool HideSelection { get; set; }
    }
}
