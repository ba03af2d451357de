// Stand-in for Infragistics's UltraFormattedLinkLabel (Infragistics is not served): a Label; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
    public class UltraFormattedLinkLabel : Label
    {
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public string Value { get; set; }
    }
}
