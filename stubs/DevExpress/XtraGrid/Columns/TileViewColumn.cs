// Stand-in for DevExpress's TileViewColumn (DevExpress is not served): a GridColumn of a tile view; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Columns
{
    public class TileViewColumn : DevExpress.XtraGrid.Columns.GridColumn
    {

    }
}
