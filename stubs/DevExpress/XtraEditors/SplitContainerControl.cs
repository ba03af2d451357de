// Stand-in for DevExpress's SplitContainerControl (DevExpress is not served): a SplitContainer; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : SplitContainer
    {
        public DevExpress.XtraEditors.SplitCollapsePanel CollapsePanel { get; set; }
        public bool Collapsed { get; set; }
        public int SplitterPosition { get; set; }
        /// <summary>The two sides; each fills its half of the split container.</summary>
        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public SplitContainerControl() { base.Panel1.Controls.Add(Panel1); base.Panel2.Controls.Add(Panel2); }
        public event SplitGroupPanelCollapsedEventHandler SplitGroupPanelCollapsed;
    }
}
