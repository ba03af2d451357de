// Stand-in for DevExpress's ContextButton (DevExpress is not served): a ContextItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ContextButton : DevExpress.Utils.ContextItem
    {
        public DevExpress.Utils.ContextItemAlignmentOptions AlignmentOptions { get; set; } = new DevExpress.Utils.ContextItemAlignmentOptions();
        public System.Guid Id { get; set; }
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        public DevExpress.Utils.AnchorAlignment AnchorAlignment { get; set; }
        public string Caption { get; set; }
    }
}
