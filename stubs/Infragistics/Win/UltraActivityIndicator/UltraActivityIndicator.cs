// Stand-in for Infragistics's UltraActivityIndicator (Infragistics is not served): a ProgressBar; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraActivityIndicator
{
    /// <summary>
    /// AnimationEnabled and the marquee settings change nothing here, unlike Infragistics.
    /// </summary>
    public class UltraActivityIndicator : ProgressBar
    {
        public bool AnimationEnabled { get; set; }
        public int AnimationSpeed { get; set; }
        public Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public Infragistics.Win.UltraActivityIndicator.MarqueeAnimationStyle MarqueeAnimationStyle { get; set; }
        public int MarqueeMarkerWidth { get; set; }
        public Infragistics.Win.UltraActivityIndicator.ActivityIndicatorViewStyle ViewStyle { get; set; }
    }
}
