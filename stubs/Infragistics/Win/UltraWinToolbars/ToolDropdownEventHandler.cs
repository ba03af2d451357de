// Stand-in for Infragistics's ToolDropdownEventHandler delegate (Infragistics is not served): the event handler the code hooks up.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void ToolDropdownEventHandler(object sender, ToolDropdownEventArgs e);
}
