// Stand-in for DevExpress's ToolTipItemCollection (DevExpress is not served): a list of object; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipItemCollection : List<object>
    {
    }
}
