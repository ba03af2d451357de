// Stand-in for DevExpress's LayoutSerializationOptions (DevExpress is not served): what a layout keeps when it is saved; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutSerializationOptions
    {
        public bool RestoreLayoutItemCustomizationFormText { get; set; }
        public bool RestoreLayoutItemText { get; set; }
        public DevExpress.Utils.DefaultBoolean StoreAppearance { get; set; }
        public DevExpress.Utils.DefaultBoolean StoreEnabledState { get; set; }
        public DevExpress.Utils.DefaultBoolean StoreSpaceOptions { get; set; }
        public DevExpress.Utils.DefaultBoolean StoreText { get; set; }
    }
}
