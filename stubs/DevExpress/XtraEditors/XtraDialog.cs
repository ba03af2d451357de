// Stand-in for DevExpress's XtraDialog (DevExpress is not served): shows an XtraDialogArgs dialog; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraDialog
    {
        public static DialogResult Show(XtraDialogArgs args) => args.Show();
    }
}
