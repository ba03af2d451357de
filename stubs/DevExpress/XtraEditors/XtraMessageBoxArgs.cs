// Stand-in for DevExpress's XtraMessageBoxArgs (DevExpress is not served): the text and buttons of a message box; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraMessageBoxArgs : XtraBaseArgs
    {
        public string Text { get; set; }

        internal DialogResult Show() => ShowDialog(new Label { Text = Text ?? "", AutoSize = true, MaximumSize = new System.Drawing.Size(500, 0) }, new[] { DialogResult.OK });
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text) { Owner = owner; Text = text; }
    }
}
