// Stand-in for DevExpress's GridLevelNodeCollection (DevExpress is not served): a list of GridLevelNode; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridLevelNodeCollection : List<DevExpress.XtraGrid.GridLevelNode>
    {
    }
}
