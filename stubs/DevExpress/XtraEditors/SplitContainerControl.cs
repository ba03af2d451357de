// Stand-in for DevExpress's SplitContainerControl (DevExpress is not served): a SplitContainer; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : SplitContainer
,ISupportInitialize
    {
        public DevExpress.XtraEditors.SplitCollapsePanel CollapsePanel { get; set; }
        public bool Collapsed
        {
            get => CollapsePanel == SplitCollapsePanel.Panel2 ? Panel2Collapsed : Panel1Collapsed;
            set { if (CollapsePanel == SplitCollapsePanel.Panel2) Panel2Collapsed = value; else Panel1Collapsed = value; }
        }
        /// <summary>
        /// This stub never raises this event, unlike DevExpress, which raises it when a panel
        /// collapses or is restored.
        /// </summary>
        public event DevExpress.XtraEditors.SplitGroupPanelCollapsedEventHandler SplitGroupPanelCollapsed;
        public int SplitterPosition { get => SplitterDistance; set { try { SplitterDistance = value; } catch (InvalidOperationException) { } catch (ArgumentException) { } } }
        /// <summary>The two sides; each fills its half of the split container.</summary>
        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public SplitContainerControl() { base.Panel1.Controls.Add(Panel1); base.Panel2.Controls.Add(Panel2); SplitterMoved += (s, e) => SplitterPositionChanged?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// In this stub the value is only stored and never changes Orientation, unlike DevExpress,
        /// where it decides whether the panels sit side by side.
        /// </summary>
        public bool Horizontal { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowSplitGlyph { get; set; }
        /// <summary>Which panel keeps its size when the control resizes (the split container's fixed panel).</summary>
        public new DevExpress.XtraEditors.SplitFixedPanel FixedPanel { get => (DevExpress.XtraEditors.SplitFixedPanel)(int)base.FixedPanel; set => base.FixedPanel = (System.Windows.Forms.FixedPanel)(int)value; }
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.XtraEditors.SplitPanelVisibility PanelVisibility { get => Panel1Collapsed ? SplitPanelVisibility.Panel2 : Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; set { Panel1Collapsed = value == SplitPanelVisibility.Panel2; Panel2Collapsed = value == SplitPanelVisibility.Panel1; } }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        /// <summary>Collapses or restores the collapsible panel.</summary>
        public void SetPanelCollapsed(bool collapsed) => Collapsed = collapsed;
        /// <summary>Raised when the splitter has moved.</summary>
        public event EventHandler SplitterPositionChanged;
    }
}
