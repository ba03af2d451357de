// Stand-in for DevExpress's SearchButton (DevExpress is not served): an EditorButton; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class SearchButton : DevExpress.XtraEditors.Controls.EditorButton
    {
    }
}
