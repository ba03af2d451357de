// Stand-in for DevExpress's FormatConditionIconSetIcon (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormatConditionIconSetIcon
    {
        public string PredefinedName { get; set; }
        public object Value { get; set; }
        public DevExpress.XtraEditors.FormatConditionComparisonType ValueComparison { get; set; }
    }
}
