// Stand-in for DevExpress's form icon options (DevExpress is not served): passes the icon settings to the form.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        private readonly Form form;

        public FormIconOptions(Form form) { this.form = form; }

        public Icon Icon { get => form.Icon; set { if (value != null) form.Icon = value; } }
        public bool ShowIcon { get => form.ShowIcon; set => form.ShowIcon = value; }
    }
}
