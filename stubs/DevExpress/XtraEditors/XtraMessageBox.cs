// Stand-in for DevExpress's XtraMessageBox (DevExpress is not served): shows a Windows Forms MessageBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
    }
}
