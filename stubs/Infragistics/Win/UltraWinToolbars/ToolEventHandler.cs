// Stand-in for Infragistics's ToolEventHandler delegate (Infragistics is not served): the event handler the code hooks up.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void ToolEventHandler(object sender, ToolEventArgs e);
}
