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
        /// <summary>
        /// BeginUpdate does nothing in this stub and EndUpdate returns null, whereas in DevExpress
        /// the pair holds back layout recalculation until EndUpdate.
        /// </summary>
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
        /// <summary>Every item of the layout: the root group's tree, its tab pages and the hidden items.</summary>
        IEnumerable<BaseLayoutItem> AllItems()
        {
            var pending = new Stack<BaseLayoutItem>();
            if (Root != null) pending.Push(Root);
            foreach (var hidden in HiddenItems) pending.Push(hidden);
            while (pending.Count > 0)
            {
                var item = pending.Pop();
                yield return item;
                if (item is LayoutControlGroup group) foreach (var child in group.Items) pending.Push(child);
                if (item is TabbedControlGroup tabs) foreach (var page in tabs.TabPages) pending.Push(page);
            }
        }
        /// <summary>Puts back the items' visibility written by SaveLayoutToStream (items are matched by name).</summary>
        public void RestoreLayoutFromStream(System.IO.Stream stream)
        {
            // Reads only a count, then name and visibility pairs, as SaveLayoutToStream writes
            // them, whereas DevExpress also restores sizes, positions and grouping from its own
            // XML format. Names with no matching item are skipped, and where several items share a
            // name only the first one the traversal finds is set.
            var items = AllItems().Where(i => !string.IsNullOrEmpty(i.Name)).GroupBy(i => i.Name).ToDictionary(g => g.Key, g => g.First());
            var reader = new System.IO.BinaryReader(stream, System.Text.Encoding.UTF8, true);
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                string name = reader.ReadString(); var visibility = (DevExpress.XtraLayout.Utils.LayoutVisibility)reader.ReadInt32();
                if (items.TryGetValue(name, out var item)) item.Visibility = visibility;
            }
        }
        /// <summary>Writes each named item's visibility.</summary>
        public void SaveLayoutToStream(System.IO.Stream stream)
        {
            // Writes an Int32 count, then each named item's name and its visibility as an Int32,
            // while DevExpress also keeps each item's size, position and group structure.
            var items = AllItems().Where(i => !string.IsNullOrEmpty(i.Name)).ToList();
            var writer = new System.IO.BinaryWriter(stream, System.Text.Encoding.UTF8, true);
            writer.Write(items.Count);
            foreach (var item in items) { writer.Write(item.Name); writer.Write((int)item.Visibility); }
            writer.Flush();
        }
        public DevExpress.XtraLayout.CustomizationModes CustomizationMode { get; set; }
        private System.Type customizationFormType;
        private System.IO.MemoryStream defaultLayout;
        public DevExpress.XtraLayout.OptionsPrintBase OptionsPrint { get; } = new DevExpress.XtraLayout.OptionsPrintBase();
        public DevExpress.XtraLayout.LayoutSerializationOptions OptionsSerialization { get; } = new DevExpress.XtraLayout.LayoutSerializationOptions();
        /// <summary>The focused control inside the layout.</summary>
        public Control ActiveControl { get { Control c = this; while (c is ContainerControl == false && c.Controls.Count > 0) { var focused = c.Controls.Cast<Control>().FirstOrDefault(x => x.ContainsFocus); if (focused == null) break; c = focused; } return c == this ? null : c; } }
        /// <summary>Removes the items (and, when asked, the controls) of the layout.</summary>
        public void Clear(bool clearHiddenItems, bool disposeControls)
        {
            Root?.Items.Clear();
            if (clearHiddenItems) HiddenItems.Clear();
            var controls = Controls.Cast<Control>().ToList();
            Controls.Clear();
            if (disposeControls) foreach (var c in controls) c.Dispose();
        }
        /// <summary>The open customization form, if any.</summary>
        public Form CustomizationForm { get; private set; }
        /// <summary>The form type ShowCustomizationForm opens instead of the built-in one.</summary>
        public void RegisterUserCustomizationForm(System.Type formType) { customizationFormType = formType; }
        /// <summary>Keeps the current layout, so it can be put back later.</summary>
        public void SetDefaultLayout() { defaultLayout = new System.IO.MemoryStream(); SaveLayoutToStream(defaultLayout); }
        public void RestoreDefaultLayout() { if (defaultLayout != null) { defaultLayout.Position = 0; RestoreLayoutFromStream(defaultLayout); } }
        /// <summary>Opens the registered customization form (a plain one when none is registered) for this layout.</summary>
        public void ShowCustomizationForm()
        {
            if (CustomizationForm != null && !CustomizationForm.IsDisposed) { CustomizationForm.Activate(); return; }
            var form = customizationFormType != null ? (Form)System.Activator.CreateInstance(customizationFormType) : new DevExpress.XtraLayout.Customization.CustomizationForm();
            if (form is DevExpress.XtraLayout.Customization.CustomizationForm customization) customization.OwnerControl = this;
            form.FormClosed += (s, e) => CustomizationForm = null;
            CustomizationForm = form;
            form.Show(FindForm());
        }
        /// <summary>Adds a captioned item for the control under the last one, in the root group.</summary>
        public LayoutControlItem AddItem(string text, Control control)
        {
            // Places the control at fixed pixel offsets under the lowest existing control, with a
            // Label as its caption, whereas DevExpress arranges added items through its own layout
            // engine.
            if (Root == null) Root = new LayoutControlGroup();
            int top = Controls.Count == 0 ? 0 : Controls.Cast<Control>().Max(c => c.Bottom) + 4;
            Controls.Add(new Label { Text = text, AutoSize = true, Location = new Point(4, top + 3) });
            control.Location = new Point(110, top);
            control.Width = Math.Max(100, Width - 116);
            Controls.Add(control);
            var item = new LayoutControlItem(this, control) { Text = text, Parent = Root };
            Root.Items.Add(item);
            return item;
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
    }
}
