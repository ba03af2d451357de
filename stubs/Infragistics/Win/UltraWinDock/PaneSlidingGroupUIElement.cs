// Stand-in for Infragistics's PaneSlidingGroupUIElement (Infragistics is not served): a UIElement; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class PaneSlidingGroupUIElement : Infragistics.Win.UIElement
    {
    }
}
