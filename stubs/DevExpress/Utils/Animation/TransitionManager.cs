// Stand-in for DevExpress's TransitionManager (DevExpress is not served): the page transitions of a navigation control; pages switch at once here, so a transition only carries its easing; only called members.
using System;

namespace DevExpress.Utils.Animation
{
    public class TransitionManager
    {
        public event EventHandler<CustomTransitionEventArgs> CustomTransition;
    }
}
