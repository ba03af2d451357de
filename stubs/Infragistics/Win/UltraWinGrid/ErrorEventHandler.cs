// Stand-in for Infragistics's ErrorEventHandler delegate (Infragistics is not served): the event handler the code hooks up.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
}
