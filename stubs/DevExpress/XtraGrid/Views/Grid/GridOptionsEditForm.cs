// Stand-in for DevExpress's GridOptionsEditForm (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsEditForm
    {
        public int EditFormColumnCount { get; set; }
        public int PopupEditFormWidth { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowOnDoubleClick { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowUpdateCancelPanel { get; set; }
    }
}
