// Stand-in for Infragistics's UltraGroupBox (Infragistics is not served): a GroupBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraGroupBox : GroupBox
    {
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
    }
}
