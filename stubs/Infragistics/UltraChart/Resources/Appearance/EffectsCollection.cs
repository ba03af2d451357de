// Stand-in for Infragistics's EffectsCollection (Infragistics is not served): a list of object; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class EffectsCollection : List<object>
    {
    }
}
