// Stand-in for DevExpress's OptionsColumnEditForm (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.EditForm.Helpers.Controls
{
    public class OptionsColumnEditForm
    {
        public DevExpress.Utils.DefaultBoolean Visible { get; set; }
    }
}
