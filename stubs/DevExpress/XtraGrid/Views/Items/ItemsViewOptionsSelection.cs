// Stand-in for DevExpress's ItemsViewOptionsSelection (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Items
{
    public class ItemsViewOptionsSelection
    {
        public DevExpress.Utils.DefaultBoolean AllowContentSelection { get; set; }
    }
}
