// Stand-in for DevExpress's CustomizationForm (DevExpress is not served): an XtraForm that customizes a layout control; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout.Customization
{
    public class CustomizationForm : DevExpress.XtraEditors.XtraForm
    {
        public DevExpress.XtraLayout.LayoutControl OwnerControl { get; set; }
    }
}
