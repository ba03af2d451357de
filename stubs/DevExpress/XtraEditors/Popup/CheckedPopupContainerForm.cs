// Stand-in for DevExpress's CheckedPopupContainerForm (DevExpress is not served): the form a CheckedComboBoxEdit drops down, holding its check list; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    public class CheckedPopupContainerForm : Form
    {
        public CheckedPopupContainerForm(CheckedComboBoxEdit ownerEdit)
        {
            OwnerEdit = ownerEdit;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            var list = ownerEdit.InternalListBox;
            list.Dock = DockStyle.Fill;
            Controls.Add(list);
        }
        public CheckedComboBoxEdit OwnerEdit { get; }
    }
}
