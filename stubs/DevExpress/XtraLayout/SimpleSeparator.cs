// Stand-in for DevExpress's SimpleSeparator (DevExpress is not served): a BaseLayoutItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class SimpleSeparator : BaseLayoutItem
    {
    }
}
