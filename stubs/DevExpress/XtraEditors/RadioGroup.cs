// Stand-in for DevExpress's RadioGroup (DevExpress is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : Panel
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
        public object MenuManager { get; set; }
        /// <summary>The chosen item's index (-1: none); a change checks its button and is told to SelectedIndexChanged and EditValueChanged.</summary>
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value == selectedIndex) return;
                var changing = new DevExpress.XtraEditors.Controls.ChangingEventArgs(ItemValue(selectedIndex), ItemValue(value));
                EditValueChanging?.Invoke(this, changing);
                if (changing.Cancel) { SyncButtons(); return; }
                selectedIndex = value;
                SyncButtons();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler SelectedIndexChanged;
        public object StyleController { get; set; }
        /// <summary>
        /// A plain property here: setting it chooses no item, and choosing an item leaves it as it
        /// was, while in DevExpress it holds the chosen item's Value and setting it selects that
        /// item.
        /// </summary>
        public object EditValue { get; set; }
        public event System.EventHandler EditValueChanged;
        /// <summary>Told before the chosen item changes; it may cancel the change.</summary>
        public event DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
        object ItemValue(int index) => index >= 0 && index < Properties.Items.Count ? Properties.Items[index].Value : null;
        int selectedIndex = -1;
        bool syncing;
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (selectedIndex < 0 && unmatchedValue != null) SelectValue(unmatchedValue);
            // Buttons are built only here, when the control is first created, so items added later
            // are not shown, unlike DevExpress, which shows changes to Properties.Items.
            Controls.Clear();
            var columns = Math.Max(1, Properties.Columns > 0 ? Properties.Columns : Properties.Items.Count);
            var width = Math.Max(1, ClientSize.Width / columns);
            for (var i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i];
                var button = new RadioButton { Text = item.Description, Tag = i, Enabled = item.Enabled, AutoSize = true, Location = new Point((i % columns) * width + 2, (i / columns) * 22 + 2) };
                button.CheckedChanged += (s, e) => { var b = (RadioButton)s; if (b.Checked && !syncing) SelectedIndex = (int)b.Tag; };
                Controls.Add(button);
            }
            SyncButtons();
        }
        void SyncButtons()
        {
            syncing = true;
            foreach (Control c in Controls) if (c is RadioButton b) b.Checked = (int)b.Tag == selectedIndex;
            syncing = false;
        }
        // A value set before the items are added (as a designer does) is chosen once its item is there.
        object unmatchedValue;
        void SelectValue(object value)
        {
            int index = -1;
            for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, value) || Convert.ToString(Properties.Items[i].Value) == Convert.ToString(value)) { index = i; break; }
            unmatchedValue = index < 0 ? value : null;
            SelectedIndex = index;
        }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
    }
}
