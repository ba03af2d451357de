// Stand-in for DevExpress's CheckedComboBoxEdit (DevExpress is not served): a ComboBoxEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : ComboBoxEdit
    {
        public void RefreshEditValue() { }
        public void SetEditValue(string p0) { }
    }
}
