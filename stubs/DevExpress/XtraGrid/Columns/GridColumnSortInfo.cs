// Stand-in for DevExpress's GridColumnSortInfo (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfo
    {
    }
}
