// Stand-in for Infragistics's RibbonGroupCollection (Infragistics is not served): a List<RibbonGroup>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class RibbonGroupCollection : System.Collections.Generic.List<RibbonGroup>
    {
    }
}
