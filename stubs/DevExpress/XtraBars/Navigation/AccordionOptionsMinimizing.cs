// Stand-in for DevExpress's AccordionOptionsMinimizing (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionOptionsMinimizing
    {
        public DevExpress.Utils.DefaultBoolean AllowMinimizeMode { get; set; }
        public int NormalWidth { get; set; }
        public AccordionPopupFormAutoHeightMode PopupFormAutoHeightMode { get; set; }
        public AccordionControlState State { get; set; }
    }
}
