// Stand-in for DevExpress's PopupCheckedListBox (DevExpress is not served): the list in a checked combo box's drop-down, over the editor's items; only called members.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupCheckedListBox : DevExpress.XtraEditors.CheckedListBoxControl
    {
        public PopupCheckedListBox(DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection items) { Items = items; }
        public new DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection Items { get; }
    }
}
