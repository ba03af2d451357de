// Stand-in for Infragistics's EffectsAppearance (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class EffectsAppearance
    {
        public Infragistics.UltraChart.Resources.Appearance.EffectsCollection Effects { get; } = new Infragistics.UltraChart.Resources.Appearance.EffectsCollection();
        public bool Enabled { get; set; }
    }
}
