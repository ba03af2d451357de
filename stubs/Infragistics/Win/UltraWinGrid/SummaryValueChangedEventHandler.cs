// Stand-in for Infragistics's SummaryValueChangedEventHandler delegate (Infragistics is not served): the event handler the code hooks up.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public delegate void SummaryValueChangedEventHandler(object sender, SummaryValueChangedEventArgs e);
}
