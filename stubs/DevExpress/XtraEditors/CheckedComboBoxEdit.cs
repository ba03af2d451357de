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
        /// <summary>The drop-down's list: it shows the editor's items.</summary>
        public DevExpress.XtraEditors.Popup.PopupCheckedListBox InternalListBox => listBox ?? (listBox = new DevExpress.XtraEditors.Popup.PopupCheckedListBox(Properties.Items));
        public event System.EventHandler Popup;
        public void UncheckAll() { foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in Properties.Items) item.CheckState = CheckState.Unchecked; }
        public CheckedComboBoxEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit()) { }
        public event DevExpress.XtraEditors.Controls.CloseUpEventHandler CloseUp;
        /// <summary>Ends the choosing of items: CloseUp hears the value, which is kept unless it refuses it.</summary>
        public void ClosePopup()
        {
            var e = new DevExpress.XtraEditors.Controls.CloseUpEventArgs(EditValue);
            CloseUp?.Invoke(this, e);
            if (e.AcceptValue) EditValue = e.Value;
        }
        /// <summary>Raised before the drop-down opens.</summary>
        public event System.EventHandler BeforePopup;
        DevExpress.XtraEditors.Popup.CheckedPopupContainerForm popupForm;
        /// <summary>The drop-down's window, holding the editor's list.</summary>
        public DevExpress.XtraEditors.Popup.CheckedPopupContainerForm GetPopupEditForm() => popupForm ?? (popupForm = new DevExpress.XtraEditors.Popup.CheckedPopupContainerForm(InternalListBox));
    }
}
