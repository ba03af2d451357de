// Stand-in for DevExpress's ToolTipItem (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.Utils
{
    public class ToolTipItem
    {
        public string Text { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowHtmlText { get; set; }
        public DevExpress.Utils.ImageOptions ImageOptions { get; set; } = new DevExpress.Utils.ImageOptions();
        public int LeftIndent { get; set; }
    }
}
