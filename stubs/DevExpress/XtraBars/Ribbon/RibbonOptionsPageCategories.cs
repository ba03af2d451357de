// Stand-in for DevExpress's RibbonOptionsPageCategories (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonOptionsPageCategories
    {
        public bool ShowCaptions { get; set; }
    }
}
