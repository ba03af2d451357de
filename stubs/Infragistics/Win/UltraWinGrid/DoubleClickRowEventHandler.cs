// Stand-in for Infragistics's DoubleClickRowEventHandler delegate (Infragistics is not served): the event handler the code hooks up.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
}
