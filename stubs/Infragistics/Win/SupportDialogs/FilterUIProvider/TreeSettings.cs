// Stand-in for Infragistics's TreeSettings (Infragistics is not served): a plain class; only called members.
// Stand-in for Infragistics's TreeSettings (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public class TreeSettings
    {
        public Infragistics.Win.DefaultableBoolean DrawsFocusRect { get; set; }
        public bool HideSelection { get; set; }
        public DefaultableBoolean DrawsFocusRect { get; set; }
        public bool HideSelection { get; set; }
        public HideExpansionIndicators HideExpansionIndicators { get; set; }
    }
}
