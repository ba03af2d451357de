// Stand-in for Infragistics's AppearanceBase (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class AppearanceBase
    {
        public Infragistics.Win.Alpha ImageAlpha { get; set; }
        public Infragistics.Win.FontData FontData { get; set; } = new Infragistics.Win.FontData();
    }
}
