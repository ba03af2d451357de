// Stand-in for Infragistics's LayoutsCollection (Infragistics is not served): a list of UltraGridLayout; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class LayoutsCollection : List<Infragistics.Win.UltraWinGrid.UltraGridLayout>
    {
    }
}
