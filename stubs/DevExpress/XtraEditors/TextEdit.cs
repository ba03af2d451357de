// Stand-in for DevExpress's TextEdit (DevExpress is not served): a BaseEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
    }
}
