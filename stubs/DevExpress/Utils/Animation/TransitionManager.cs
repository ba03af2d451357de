// Stand-in for DevExpress's TransitionManager (DevExpress is not served): page transitions are not animated here; it only lets handlers pick an easing.
using System;

namespace DevExpress.Utils.Animation
{
    public class TransitionManager
    {
        public event EventHandler<CustomTransitionEventArgs> CustomTransition;
    }
}
