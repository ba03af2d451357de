// Stand-in for DevExpress's CheckedPopupContainerForm (DevExpress is not served): the checked combo box's drop-down window, holding its list; only called members.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    public class CheckedPopupContainerForm : Form
    {
        public CheckedPopupContainerForm(Control list)
        {
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            list.Dock = DockStyle.Fill;
            Controls.Add(list);
        }
    }
}
