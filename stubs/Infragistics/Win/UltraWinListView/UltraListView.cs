// Stand-in for Infragistics's UltraListView (Infragistics is not served): a ListView; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListView : ListView
    {
    }
}
