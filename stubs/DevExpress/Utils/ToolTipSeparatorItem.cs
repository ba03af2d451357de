// Stand-in for DevExpress's ToolTipSeparatorItem (DevExpress is not served): a ToolTipItem; only called members.
// Stand-in for DevExpress's ToolTipSeparatorItem (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipSeparatorItem : ToolTipItem
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.Utils
{
    public class ToolTipSeparatorItem
: ToolTipItem
    {
    }
}
