// Stand-in for DevExpress's ContextButton (DevExpress is not served): a ContextItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ContextButton : DevExpress.Utils.ContextItem
    {
    }
}
