// Stand-in for DevExpress's SkinDropDownButtonItem (DevExpress is not served): a BarItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraBars
{
    public class SkinDropDownButtonItem : BarItem
    {
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
    }
}
