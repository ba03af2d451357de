// Stand-in for Infragistics's ChildBandsCollection (Infragistics is not served): a List<UltraGridChildBand>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class ChildBandsCollection : System.Collections.Generic.List<UltraGridChildBand>
    {
    }
}
