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
        public int SelectedIndex { get; set; }
        public event System.EventHandler SelectedIndexChanged;
        public object SelectedItem { get; set; }
    }
}
