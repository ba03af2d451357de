// Stand-in for Infragistics's AppearanceHolder (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class AppearanceHolder
    {
        public Infragistics.Win.Appearance Normal { get; set; } = new Infragistics.Win.Appearance();
    }
}
