// Stand-in for Infragistics's UltraListViewItemsCollection (Infragistics is not served): a list of UltraListViewItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewItemsCollection : List<UltraListViewItem>
    {
    }
}
