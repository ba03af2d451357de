// Stand-in for DevExpress's TabHeaderCustomDrawEventHandler (DevExpress is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public delegate void TabHeaderCustomDrawEventHandler(object sender, TabHeaderCustomDrawEventArgs e);
}
