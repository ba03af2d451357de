// Stand-in for DevExpress's CheckBoxOptions (DevExpress is not served): the look of a check box; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class CheckBoxOptions
    {
        public DevExpress.XtraEditors.Controls.CheckBoxStyle Style { get; set; }
    }
}
