// Stand-in for DevExpress's GridHitTest (DevExpress is not served): an enumeration; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        RowIndicator, EmptyRow, Row
,Column,RowCell,None    }
}
