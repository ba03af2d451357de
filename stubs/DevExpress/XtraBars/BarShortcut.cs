// Stand-in for DevExpress's BarShortcut (DevExpress is not served): the keys that run a bar item.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public override string ToString() => Key.ToString();
    }
}
