// Stand-in for DevExpress's RibbonSearchMenuOptions (DevExpress is not served): the options of the ribbon's search menu; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonSearchMenuOptions
    {
        public SearchItemPosition SearchItemPosition { get; set; }
    }
}
