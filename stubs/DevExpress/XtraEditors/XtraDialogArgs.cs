// Stand-in for DevExpress's XtraDialogArgs (DevExpress is not served): a dialog that shows a given control above its buttons; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraDialogArgs : XtraBaseArgs
    {
        public XtraDialogArgs(object lookAndFeel, IWin32Window owner, Control content, string caption) { Owner = owner; Content = content; Caption = caption; }
        public Control Content { get; set; }

        internal DialogResult Show() => ShowDialog(Content, new[] { DialogResult.OK, DialogResult.Cancel });
    }
}
