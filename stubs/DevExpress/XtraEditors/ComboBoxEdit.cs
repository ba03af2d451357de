// Stand-in for DevExpress's ComboBoxEdit (DevExpress is not served): a ButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ButtonEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemComboBox Properties => (DevExpress.XtraEditors.Repository.RepositoryItemComboBox)GetProperties();
        public ComboBoxEdit() : this(new DevExpress.XtraEditors.Repository.RepositoryItemComboBox()) { }
        protected ComboBoxEdit(DevExpress.XtraEditors.Repository.RepositoryItemComboBox properties) : base(properties) { }
        public event DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawItem;
        /// <summary>The position of the value in the list's items; -1 when the value is none of them.</summary>
        public int SelectedIndex { get => Properties.Items.IndexOf(EditValue); set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        public event System.EventHandler SelectedIndexChanged;
        /// <summary>The chosen item: the editor's value.</summary>
        public object SelectedItem { get => SelectedIndex >= 0 ? EditValue : null; set => EditValue = value; }
        protected override void OnEditValueChanged(EventArgs e) { base.OnEditValueChanged(e); SelectedIndexChanged?.Invoke(this, e); }
        public event DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public bool IsPopupOpen { get; private set; }
        public void ShowPopup() => IsPopupOpen = true;
    }
}
