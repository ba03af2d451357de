// Stand-in for DevExpress's PopupSelectionChangedEventArgs (DevExpress is not served): the rows selected in a lookup's popup; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class PopupSelectionChangedEventArgs : EventArgs
    {
        public PopupSelectionChangedEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; }
    }
}
