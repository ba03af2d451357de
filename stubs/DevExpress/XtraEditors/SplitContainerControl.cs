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
        public event EventHandler SplitGroupPanelCollapsed;
        public int SplitterPosition { get; set; }
    }
}
