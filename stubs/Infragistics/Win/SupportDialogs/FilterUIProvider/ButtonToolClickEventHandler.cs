// Stand-in for Infragistics's ButtonToolClickEventHandler delegate (Infragistics is not served): the event handler the code hooks up.
using System;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public delegate void ButtonToolClickEventHandler(object sender, ButtonToolClickEventArgs e);
}
