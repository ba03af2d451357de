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
        public DevExpress.Utils.ContextItemAlignmentOptions AlignmentOptions { get; set; } = new DevExpress.Utils.ContextItemAlignmentOptions();
        public DevExpress.Utils.ContextItemImageOptionsCollection ImageOptionsCollection { get; set; } = new DevExpress.Utils.ContextItemImageOptionsCollection();
        public bool Enabled { get; set; }
        public string Name { get; set; }
        public Padding Padding { get; set; }
        public object SuperTip { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public DevExpress.Utils.ContextItemVisibility Visibility { get; set; }
        public Guid Id { get; set; }
        public DevExpress.Utils.ContextItemImageOptionsCollection ImageOptions => ImageOptionsCollection;
    }
}
