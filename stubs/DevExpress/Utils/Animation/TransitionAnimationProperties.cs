// Stand-in for DevExpress's TransitionAnimationProperties (DevExpress is not served): the timing of a page transition; only called members.
using System;

namespace DevExpress.Utils.Animation
{
    public class TransitionAnimationProperties
    {
        public int FrameInterval { get; set; }
        public int FrameCount { get; set; }
    }
}
