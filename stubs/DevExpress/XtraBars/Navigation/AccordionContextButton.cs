// Stand-in for DevExpress's AccordionContextButton (DevExpress is not served): a ContextButton; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionContextButton : DevExpress.Utils.ContextButton
    {
        public bool Enabled { get; set; }
        public Padding Padding { get; set; }
        public object SuperTip { get; set; }
        public object Tag { get; set; }
        public DevExpress.Utils.ContextItemImageOptionsCollection ImageOptions => ImageOptionsCollection;
    }
}
