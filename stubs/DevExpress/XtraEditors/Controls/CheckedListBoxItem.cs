// Stand-in for DevExpress's CheckedListBoxItem (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public object Value { get; set; }
    }
}
