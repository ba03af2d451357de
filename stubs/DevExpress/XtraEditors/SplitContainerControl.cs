// Stand-in for DevExpress's SplitContainerControl (DevExpress is not served): a SplitContainer whose panels are SplitGroupPanels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl()
        {
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }
        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public bool Collapsed
        {
            get => CollapsePanel == SplitCollapsePanel.Panel2 ? Panel2Collapsed : Panel1Collapsed;
            set { if (CollapsePanel == SplitCollapsePanel.Panel2) Panel2Collapsed = value; else Panel1Collapsed = value; }
        }
        public SplitCollapsePanel CollapsePanel { get; set; }
        public int SplitterPosition { get => SplitterDistance; set { try { SplitterDistance = value; } catch (InvalidOperationException) { } catch (ArgumentException) { } } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
