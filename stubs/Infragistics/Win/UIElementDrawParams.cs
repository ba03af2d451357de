// Stand-in for Infragistics's UIElementDrawParams (Infragistics is not served): values used when drawing elements; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class UIElementDrawParams
    {
        public static object Office2007CheckBoxGlyphInfo { get; } = new object();
    }
}
