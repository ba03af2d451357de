// Stand-in for Infragistics's BeforeRowsDeletedEventHandler delegate (Infragistics is not served): the event handler the code hooks up.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
}
