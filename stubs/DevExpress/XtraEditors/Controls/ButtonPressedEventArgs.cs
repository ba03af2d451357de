// Stand-in for DevExpress's ButtonPressedEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors.Controls
{
    public class ButtonPressedEventArgs : EventArgs
    {
        public DevExpress.XtraEditors.Controls.EditorButton Button { get; set; } = new DevExpress.XtraEditors.Controls.EditorButton();
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
    }
}
