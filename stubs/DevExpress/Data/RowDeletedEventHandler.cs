// Stand-in for DevExpress's RowDeletedEventHandler (DevExpress is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);
}
