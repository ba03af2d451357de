// Stand-in for DevExpress's GridFormatRuleCollection (DevExpress is not served): a list of GridFormatRule; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridFormatRuleCollection : List<DevExpress.XtraGrid.GridFormatRule>
    {
    }
}
