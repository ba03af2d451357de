// Stand-in for DevExpress's QueryItemTemplateEventHandler (DevExpress is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Items
{
    public delegate void QueryItemTemplateEventHandler(object sender, QueryItemTemplateEventArgs e);
}
