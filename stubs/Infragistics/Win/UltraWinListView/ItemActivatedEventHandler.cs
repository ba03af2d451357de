// Stand-in for Infragistics's ItemActivatedEventHandler (Infragistics is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public delegate void ItemActivatedEventHandler(object sender, ItemActivatedEventArgs e);
}
