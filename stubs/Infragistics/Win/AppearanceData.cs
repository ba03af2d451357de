// Stand-in for Infragistics's AppearanceData (Infragistics is not served): the appearance values resolved for an element; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public struct AppearanceData
    {
        public FontData FontData { get; set; }
    }
}
