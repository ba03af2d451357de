// Stand-in for Infragistics's UltraTileControlUIElement (Infragistics is not served): the element of a whole tile; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraTileControlUIElement : Infragistics.Win.UIElement
    {
    }
}
