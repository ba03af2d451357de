// Stand-in for DevExpress's BaseLayoutItem (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component
    {
        public bool AllowHide { get; set; }
        public string Text { get; set; }
    }
}
