// Stand-in for DevExpress's CustomTransitionEventArgs (DevExpress is not served): an EventArgs for setting up a page transition; only called members.
using System;

namespace DevExpress.Utils.Animation
{
    public class CustomTransitionEventArgs : EventArgs
    {
        public DevExpress.Data.Utils.IEasingFunction EasingFunction { get; set; }
    }
}
