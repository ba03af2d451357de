// Stand-in for Infragistics's InboxControlStyleSettings (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.AppStyling.Runtime
{
    public class InboxControlStyleSettings
    {
        public InboxControlStyleSettings() { }
        public InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean hasStyleSettings) { }
    }
}
