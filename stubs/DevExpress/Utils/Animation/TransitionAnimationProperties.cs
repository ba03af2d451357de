// Stand-in for DevExpress's TransitionAnimationProperties (DevExpress is not served): the frames of a page transition; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Animation
{
    public class TransitionAnimationProperties
    {
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
    }
}
