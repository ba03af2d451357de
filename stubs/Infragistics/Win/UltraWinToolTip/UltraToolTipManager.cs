// Stand-in for Infragistics's UltraToolTipManager (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipManager : Component
    {
        public object ContainingControl { get; set; }
        private readonly System.Collections.Generic.Dictionary<object, UltraToolTipInfo> tips = new System.Collections.Generic.Dictionary<object, UltraToolTipInfo>();
        private System.Windows.Forms.ToolTip shown;
        /// <summary>Keeps the tool tip of a control (none when the info is null).</summary>
        public void SetUltraToolTip(object p0, object p1) { if (p0 == null) return; if (p1 is UltraToolTipInfo info) tips[p0] = info; else tips.Remove(p0); }
        public Infragistics.Win.ToolTipImage ToolTipImage { get; set; }
        public float Opacity { get; set; } = 1;
        /// <summary>Shows the control's tool tip (title and text) at a screen point, for AutoPopDelay (or 5 seconds).</summary>
        public void ShowToolTip(System.Windows.Forms.Control control, System.Drawing.Point location)
        {
            if (control == null || !tips.TryGetValue(control, out var tip)) return;
            shown?.Dispose();
            shown = new System.Windows.Forms.ToolTip { ToolTipTitle = tip.ToolTipTitle ?? "" };
            shown.Show(tip.ToolTipText ?? "", control, control.PointToClient(location), AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }
        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) { container?.Add(this); }
        public int AutoPopDelay { get; set; }
        public Infragistics.Win.ToolTipDisplayStyle DisplayStyle { get; set; }
        public int InitialDelay { get; set; }
        public bool Enabled { get; set; }
    }
}
