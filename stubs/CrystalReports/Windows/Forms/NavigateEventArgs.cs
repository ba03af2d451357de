// Stand-in for Crystal Reports's NavigateEventArgs (Crystal Reports is not served): the handler reads none of its members.
using System;

namespace CrystalDecisions.Windows.Forms
{
    public class NavigateEventArgs : EventArgs
    {
    }
}
