// Stand-in for Infragistics's UltraFlowLayoutManager (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Setting ContainerControl arranges nothing here; Infragistics flows that container's controls
    /// by the alignments and gaps.
    /// </summary>
    public class UltraFlowLayoutManager : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public object ContainerControl { get; set; }
        public Infragistics.Win.Layout.DefaultableFlowLayoutAlignment HorizontalAlignment { get; set; }
        public int HorizontalGap { get; set; }
        public Infragistics.Win.Layout.DefaultableFlowLayoutAlignment VerticalAlignment { get; set; }
        public int VerticalGap { get; set; }
        public UltraFlowLayoutManager() { }
        public UltraFlowLayoutManager(IContainer container) { container?.Add(this); }
    }
}
