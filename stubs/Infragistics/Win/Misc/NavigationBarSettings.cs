// Stand-in for Infragistics's NavigationBarSettings (Infragistics is not served): the look of a navigation bar's locations or buttons; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class NavigationBarSettings
    {
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
    }
}
