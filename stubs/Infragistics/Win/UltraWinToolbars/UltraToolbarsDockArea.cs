// Stand-in for Infragistics's UltraToolbarsDockArea (Infragistics is not served): the strip at one side of a form that shows the manager's toolbars docked there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsDockArea : FlowLayoutPanel
    {
        UltraToolbarsManager manager;
        public DockedPosition DockedPosition { get; set; }
        public int InitialResizeAreaExtent { get; set; }
        public UltraToolbarsManager ToolbarsManager
        {
            get => manager;
            set
            {
                manager = value;
                if (manager != null) manager.LayoutChanged += (s, e) => { if (IsHandleCreated && manager == s) Build(); };
                if (IsHandleCreated) Build();
            }
        }
        protected override void OnCreateControl() { base.OnCreateControl(); Build(); }
        void Build()
        {
            Controls.Clear();
            if (manager == null) return;
            FlowDirection = DockedPosition == DockedPosition.Left || DockedPosition == DockedPosition.Right ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            // Toolbars docked on this side run together in one flow, ignoring DockedRow and
            // DockedColumn, unlike Infragistics, which places each toolbar by its row and column.
            foreach (var bar in manager.Toolbars.Where(b => b.Visible && b.DockedPosition == DockedPosition))
                foreach (var t in bar.NonInheritedTools)
                {
                    var root = manager.Tools[t.Key] ?? t;
                    if (root.SharedProps.Visible) Controls.Add(root.CreateControl(manager));
                }
        }
    }
}
