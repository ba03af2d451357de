// Stand-in for DevExpress's LayoutControl (DevExpress is not served): a Panel holding its controls where the designer placed them; no automatic layout.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        public LayoutControlGroup Root { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.XtraLayout.HiddenItemsCollection HiddenItems { get; } = new DevExpress.XtraLayout.HiddenItemsCollection();
        public DevExpress.XtraLayout.ReadOnlyItemCollection Items { get; } = new DevExpress.XtraLayout.ReadOnlyItemCollection();
        public DevExpress.XtraLayout.OptionsCustomizationForm OptionsCustomizationForm { get; set; } = new DevExpress.XtraLayout.OptionsCustomizationForm();
        public DevExpress.XtraLayout.OptionsFocus OptionsFocus { get; set; } = new DevExpress.XtraLayout.OptionsFocus();
        public DevExpress.XtraLayout.OptionsItemText OptionsItemText { get; set; } = new DevExpress.XtraLayout.OptionsItemText();
        public DevExpress.XtraLayout.LayoutOptionsView OptionsView { get; set; } = new DevExpress.XtraLayout.LayoutOptionsView();
        public void BeginUpdate() { }
        public object EndUpdate() => null;
        /// <summary>The layout item that holds the control, searched through the root group, its tabs and the hidden items.</summary>
        public LayoutControlItem GetItemByControl(Control control)
        {
            var pending = new Stack<BaseLayoutItem>();
            if (Root != null) pending.Push(Root);
            foreach (var hidden in HiddenItems) pending.Push(hidden);
            while (pending.Count > 0)
            {
                var item = pending.Pop();
                if (item is LayoutControlItem controlItem && controlItem.Control == control) return controlItem;
                if (item is LayoutControlGroup group) foreach (var child in group.Items) pending.Push(child);
                if (item is TabbedControlGroup tabs) foreach (var page in tabs.TabPages) pending.Push(page);
            }
            return null;
        }
        /// <summary>Draws each item's caption beside its control (above it when the caption sits on top).</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var pending = new Stack<BaseLayoutItem>();
            if (Root != null) pending.Push(Root);
            while (pending.Count > 0)
            {
                var item = pending.Pop();
                if (item is LayoutControlGroup group) foreach (var child in group.Items) pending.Push(child);
                if (item is TabbedControlGroup tabs) foreach (var page in tabs.TabPages) pending.Push(page);
                if (!(item is LayoutControlItem controlItem) || controlItem.Control == null || !controlItem.Control.Visible || !controlItem.TextVisible || string.IsNullOrEmpty(controlItem.Text)) continue;
                Rectangle bounds = controlItem.Control.Bounds;
                Size size = TextRenderer.MeasureText(controlItem.Text, Font);
                Point at = controlItem.TextLocation == DevExpress.Utils.Locations.Top
                    ? new Point(bounds.Left, bounds.Top - size.Height - 2)
                    : new Point(bounds.Left - size.Width - 6, bounds.Top + 3);
                TextRenderer.DrawText(e.Graphics, controlItem.Text, Font, at, ForeColor);
            }
        }
        public void EnableMirevikCustomization() { }
        public void RestoreLayoutFromStream(System.IO.MemoryStream p0) { }
        public void SaveLayoutToStream(System.IO.MemoryStream p0) { }
        public DevExpress.XtraLayout.CustomizationModes CustomizationMode { get; set; }
    }
}
