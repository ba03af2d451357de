// Stand-in for DevExpress's GridLookUpEdit (DevExpress is not served): a look-up editor with a grid drop-down; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : DevExpress.XtraEditors.LookUpEditBase
    {
    }
}
