// Stand-in for Infragistics's UltraTrackBar (Infragistics is not served): a TrackBar; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTrackBar : TrackBar
    {
        /// <summary>
        /// MaxValue and MinValue are not tied to the TrackBar range here, unlike Infragistics,
        /// where they set it.
        /// </summary>
        public int MaxValue { get; set; }
        public int MinValue { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
        public Infragistics.Win.UltraWinEditors.TrackBarViewStyle ViewStyle { get; set; }
        public new System.Drawing.Size Padding { get => new System.Drawing.Size(base.Padding.Left, base.Padding.Top); set => base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
    }
}
