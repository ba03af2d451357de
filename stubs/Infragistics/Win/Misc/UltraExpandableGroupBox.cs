// Stand-in for Infragistics's UltraExpandableGroupBox (Infragistics is not served): a GroupBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Setting Expanded neither collapses nor resizes the box here, header clicks do nothing, and
    /// ExpandedStateChanging and ExpandedStateChanged are never raised, unlike Infragistics.
    /// </summary>
    public class UltraExpandableGroupBox : GroupBox, System.ComponentModel.ISupportInitialize
    {
        public bool Expanded { get; set; }
        public System.Drawing.Size ExpandedSize { get; set; }
        public Infragistics.Win.Misc.GroupBoxExpansionIndicator ExpansionIndicator { get; set; }
        public Infragistics.Win.Misc.GroupBoxHeaderClickAction HeaderClickAction { get; set; }
        public object HeaderPosition { get; set; }
        public object ViewStyle { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Misc.GroupBoxBorderStyle BorderStyle { get; set; }
        public event System.EventHandler ExpandedStateChanged;
        public event System.ComponentModel.CancelEventHandler ExpandedStateChanging;
        public Infragistics.Win.Appearance HeaderAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UIElementBorderStyle HeaderBorderStyle { get; set; }
        public bool ShowFocus { get; set; }
        public Infragistics.Win.DefaultableBoolean UseHotTracking { get; set; }
        public Infragistics.Win.Misc.GroupBoxVerticalTextOrientation VerticalTextOrientation { get; set; }
        public System.Drawing.Image ExpansionIndicatorCollapsed { get; set; }
        public System.Drawing.Image ExpansionIndicatorExpanded { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public Infragistics.Win.Appearance HeaderCollapsedAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
    }
}
