// Stand-in for DevExpress's CheckedComboBoxEdit (DevExpress is not served): a ComboBoxEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : ComboBoxEdit
    {
        public void RefreshEditValue() { }
        public void SetEditValue(string p0) { }
        public event System.ComponentModel.CancelEventHandler QueryPopUp;
        DevExpress.XtraEditors.Popup.PopupCheckedListBox listBox;
        public new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit)GetProperties();
        public CheckedComboBoxEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit()) { }
        /// <summary>The drop-down's list: it shows the editor's items.</summary>
        public DevExpress.XtraEditors.Popup.PopupCheckedListBox InternalListBox => listBox ?? (listBox = new DevExpress.XtraEditors.Popup.PopupCheckedListBox(Properties.Items));
        public event System.EventHandler Popup;
    }
}
