// Stand-in for DevExpress's RibbonPageGroupCollection (DevExpress is not served): a list of RibbonPageGroup; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroupCollection : List<DevExpress.XtraBars.Ribbon.RibbonPageGroup>
    {
    }
}
