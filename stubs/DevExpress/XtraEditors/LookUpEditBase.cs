// Stand-in for DevExpress's LookUpEditBase (DevExpress is not served): a ButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : ButtonEdit
    {
    }
}
