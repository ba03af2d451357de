// Stand-in for DevExpress's BarItem (DevExpress is not served): a command of a bar: its caption and visibility.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        public string Caption { get; set; }
        public BarItemVisibility Visibility { get; set; }
    }
}
