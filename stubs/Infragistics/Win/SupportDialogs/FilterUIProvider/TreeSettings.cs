// Stand-in for Infragistics's TreeSettings (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public class TreeSettings
    {
        public DefaultableBoolean DrawsFocusRect { get; set; }
        public bool HideSelection { get; set; }
        public HideExpansionIndicators HideExpansionIndicators { get; set; }
    }
}
