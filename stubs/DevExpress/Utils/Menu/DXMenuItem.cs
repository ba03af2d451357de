// Stand-in for DevExpress's DXMenuItem (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
         public bool BeginGroup { get; set; }
         public object Tag { get; set; }
    }
}
