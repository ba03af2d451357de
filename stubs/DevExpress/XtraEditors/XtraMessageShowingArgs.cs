// Stand-in for DevExpress's XtraMessageShowingArgs (DevExpress is not served): an EventArgs with the dialog form about to show and its buttons; only called members.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(XtraForm form, Dictionary<DialogResult, SimpleButton> buttons) { MessageBoxForm = form; Buttons = buttons; }
        public XtraForm MessageBoxForm { get; }
        public Dictionary<DialogResult, SimpleButton> Buttons { get; }
    }
}
