// Stand-in for Infragistics's ItemActivatingEventHandler delegate (Infragistics is not served): the event handler the code hooks up.
using System;

namespace Infragistics.Win.UltraWinListView
{
    public delegate void ItemActivatingEventHandler(object sender, ItemActivatingEventArgs e);
}
