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
        public event DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawItem;
        public object MenuManager { get; set; }
        public int SelectedIndex { get; set; }
        public event System.EventHandler SelectedIndexChanged;
        public object StyleController { get; set; }
        public object SelectedItem { get; set; }
        public event DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public bool IsPopupOpen { get; private set; }
        public void ShowPopup() => IsPopupOpen = true;
        public ComboBoxEdit() : this(new DevExpress.XtraEditors.Repository.RepositoryItemComboBox()) { }
        protected ComboBoxEdit(DevExpress.XtraEditors.Repository.RepositoryItemComboBox properties) : base(properties) { }
    }
}
