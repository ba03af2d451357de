// Stand-in for DevExpress's CustomTransitionEventArgs (DevExpress is not served): the easing a transition uses.
using System;

namespace DevExpress.Utils.Animation
{
    public class CustomTransitionEventArgs : EventArgs
    {
        public DevExpress.Data.Utils.IEasingFunction EasingFunction { get; set; }
    }
}
