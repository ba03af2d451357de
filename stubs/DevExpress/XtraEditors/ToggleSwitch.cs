// Stand-in for DevExpress's ToggleSwitch (DevExpress is not served): a CheckEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ToggleSwitch : CheckEdit
    {
    }
}
