// Stand-in for DevExpress's SplitContainerControl (DevExpress is not served): a SplitContainer; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : SplitContainer
    {
    }
}
