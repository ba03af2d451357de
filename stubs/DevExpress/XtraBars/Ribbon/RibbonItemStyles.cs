// Stand-in for DevExpress's RibbonItemStyles (DevExpress is not served): a flags enumeration; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles
    {
        SmallWithText = 0,
Large    }
}
