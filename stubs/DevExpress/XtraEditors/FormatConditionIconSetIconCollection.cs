// Stand-in for DevExpress's FormatConditionIconSetIconCollection (DevExpress is not served): a list of FormatConditionIconSetIcon; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormatConditionIconSetIconCollection : List<DevExpress.XtraEditors.FormatConditionIconSetIcon>
    {
    }
}
