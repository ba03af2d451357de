// Stand-in for DevExpress's RibbonOptionsTouch (DevExpress is not served): the touch options of a ribbon; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonOptionsTouch
    {
        public bool ShowTouchUISelectorInSearchMenu { get; set; }
    }
}
