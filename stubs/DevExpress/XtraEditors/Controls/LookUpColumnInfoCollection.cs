// Stand-in for DevExpress's LookUpColumnInfoCollection (DevExpress is not served): a List<LookUpColumnInfo>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }
}
