// Stand-in for DevExpress's GridColumnSortInfoCollection (DevExpress is not served): a List<GridColumnSortInfo>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
    }
}
