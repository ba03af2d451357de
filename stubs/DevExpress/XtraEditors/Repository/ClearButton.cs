// Stand-in for DevExpress's ClearButton (DevExpress is not served): an EditorButton; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class ClearButton : DevExpress.XtraEditors.Controls.EditorButton
    {
    }
}
