// Stand-in for DevExpress's FormatConditionIconSet (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormatConditionIconSet
    {
        public DevExpress.XtraEditors.FormatConditionIconSetIconCollection Icons { get; } = new DevExpress.XtraEditors.FormatConditionIconSetIconCollection();
        public string CategoryName { get; set; }
        public string Name { get; set; }
        public DevExpress.XtraEditors.FormatConditionValueType ValueType { get; set; }
    }
}
