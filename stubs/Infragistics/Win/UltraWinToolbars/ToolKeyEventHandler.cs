// Stand-in for Infragistics's ToolKeyEventHandler delegate (Infragistics is not served): the event handler the code hooks up.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void ToolKeyEventHandler(object sender, ToolKeyEventArgs e);
}
