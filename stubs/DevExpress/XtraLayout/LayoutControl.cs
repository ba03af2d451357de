// Stand-in for DevExpress's LayoutControl (DevExpress is not served): a Panel holding its controls where the designer placed them; no automatic layout.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        public LayoutControlGroup Root { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
