// Stand-in for DevExpress's PopupContainerEdit (DevExpress is not served): a ButtonEdit with a popup container; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class PopupContainerEdit : ButtonEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
        public PopupContainerEdit() : base(new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit()) { }
        public bool IsPopupOpen { get; private set; }
        public event EventHandler Popup;
        public void ShowPopup() { IsPopupOpen = true; Popup?.Invoke(this, EventArgs.Empty); }
        public void ClosePopup() => IsPopupOpen = false;
    }
}
