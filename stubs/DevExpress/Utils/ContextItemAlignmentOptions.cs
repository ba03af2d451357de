// Stand-in for DevExpress's ContextItemAlignmentOptions (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ContextItemAlignmentOptions
    {
        public DevExpress.Utils.ContextItemPanel Panel { get; set; }
        public DevExpress.Utils.ContextItemPosition Position { get; set; }
    }
}
