// Stand-in for DevExpress's GridOptionsScrollAnnotations (DevExpress is not served): which rows a grid view marks on its scroll bar; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsScrollAnnotations
    {
        public DevExpress.Utils.DefaultBoolean ShowSelectedRows { get; set; }
    }
}
