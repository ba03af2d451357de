// Stand-in for DevExpress's BaseContainerValidateEditorEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public string DisplayText { get; set; }
        public string ErrorText { get; set; }
        public bool Valid { get; set; }
        public object Value { get; set; }
    }
}
