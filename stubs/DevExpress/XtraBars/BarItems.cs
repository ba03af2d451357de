// Stand-in for DevExpress's BarItems (DevExpress is not served): a list of BarItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItems : List<DevExpress.XtraBars.BarItem>
    {
    }
}
