// Stand-in for Infragistics's ItemClickEventHandler (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);
}
