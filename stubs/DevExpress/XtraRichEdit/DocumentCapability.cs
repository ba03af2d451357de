// Stand-in for DevExpress's DocumentCapability (DevExpress is not served): an enumeration; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentCapability
    {
        Disabled,
        Enabled,
    }
}
