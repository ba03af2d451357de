// Stand-in for Infragistics's ColumnAutoSizeMode (Infragistics is not served): a flags enumeration; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    [Flags]
public enum ColumnAutoSizeMode
{
    HeaderAndItems = 0,
    AllItems,
    VisibleItems,
    AllItemsInView,
    Header
}
}
