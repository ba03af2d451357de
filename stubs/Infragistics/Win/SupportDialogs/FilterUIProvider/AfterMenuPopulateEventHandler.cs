// Stand-in for Infragistics's AfterMenuPopulateEventHandler delegate (Infragistics is not served): the event handler the code hooks up.
using System;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public delegate void AfterMenuPopulateEventHandler(object sender, AfterMenuPopulateEventArgs e);
}
