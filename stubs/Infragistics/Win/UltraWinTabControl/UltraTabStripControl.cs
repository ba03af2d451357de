// Stand-in for Infragistics's UltraTabStripControl (Infragistics is not served): a Panel under a row of its tabs; clicking or setting a tab raises the changing/changed events; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// Imitates a tab strip with a Panel whose top 22 pixels, kept clear by its Padding, hold a row
    /// of the visible tabs, each as wide as its text plus 16. A click on an enabled tab sets
    /// SelectedTab, which records the tab's Index, raises SelectedTabChanging so a handler can
    /// cancel, marks only that tab Selected, repaints, then raises SelectedTabChanged. ActiveTab is
    /// SelectedTab, ActiveTabChanging never fires, and SharedControls are the Panel's own controls.
    /// </summary>
    public class UltraTabStripControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>The tab that is active: the selected one.</summary>
        public UltraTab ActiveTab { get => SelectedTab; set => SelectedTab = value; }
        public event Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventHandler ActiveTabChanging;
        UltraTab selectedTab;
        /// <summary>Setting it raises SelectedTabChanging (which may cancel), then SelectedTabChanged; the tab's Index is its place in Tabs.</summary>
        public Infragistics.Win.UltraWinTabControl.UltraTab SelectedTab
        {
            get => selectedTab;
            set
            {
                if (value == selectedTab) return;
                if (value != null) value.Index = Tabs.IndexOf(value);
                var changing = new SelectedTabChangingEventArgs { Tab = value };
                SelectedTabChanging?.Invoke(this, changing);
                if (changing.Cancel) return;
                selectedTab = value;
                foreach (var t in Tabs) t.Selected = t == value;
                Invalidate();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs { Tab = value });
            }
        }
        const int HeaderHeight = 22;
        public UltraTabStripControl() { Padding = new Padding(0, HeaderHeight, 0, 0); SetStyle(ControlStyles.ResizeRedraw, true); }
        IEnumerable<(UltraTab Tab, Rectangle Bounds)> TabBounds()
        {
            int x = 0;
            foreach (var t in Tabs)
            {
                if (!t.Visible) continue;
                int w = TextRenderer.MeasureText(t.Text ?? "", Font).Width + 16;
                yield return (t, new Rectangle(x, 0, w, HeaderHeight - 1));
                x += w;
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var (tab, r) in TabBounds())
            {
                if (tab == selectedTab) e.Graphics.FillRectangle(SystemBrushes.Window, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(e.Graphics, tab.Text ?? "", Font, r, tab.Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var (tab, r) in TabBounds()) if (tab.Enabled && r.Contains(e.Location)) { SelectedTab = tab; break; }
        }
        public Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public object TabOrientation { get; set; }
        public System.Drawing.Size TabPadding { get; set; }
        public Infragistics.Win.UltraWinTabControl.UltraTabsCollection Tabs { get; set; } = new Infragistics.Win.UltraWinTabControl.UltraTabsCollection();
        public event Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler SelectedTabChanged;
        public Control.ControlCollection SharedControls => Controls;
        public event Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler SelectedTabChanging;
        public int MaxTabWidth { get; set; }
        public int MaxVisibleTabRows { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowTabListButton { get; set; }
        public int TabsPerRow { get; set; }
        public Infragistics.Win.UltraWinTabControl.ViewStyle ViewStyle { get; set; }
        public Infragistics.Win.UltraWinTabs.ScrollButtonTypes ScrollButtonTypes { get; set; }
        public Infragistics.Win.Margins TabPageMargins { get; } = new Infragistics.Win.Margins();
        public Infragistics.Win.UltraWinTabs.TextOrientation TextOrientation { get; set; }
    }
}
