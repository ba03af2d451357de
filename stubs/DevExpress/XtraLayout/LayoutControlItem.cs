// Stand-in for DevExpress's LayoutControlItem (DevExpress is not served): the layout cell of one control.
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }
}
