// Stand-in for Infragistics's UltraExplorerBarItemsCollection (Infragistics is not served): a List<UltraExplorerBarItem>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarItemsCollection : System.Collections.Generic.List<UltraExplorerBarItem>
    {
    }
}
