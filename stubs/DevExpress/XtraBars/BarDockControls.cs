// Stand-in for DevExpress's BarDockControls (DevExpress is not served): a list of BarDockControl; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControls : List<DevExpress.XtraBars.BarDockControl>
    {
    }
}
