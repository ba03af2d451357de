// Stand-in for DevExpress's FormatConditionRuleValue (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormatConditionRuleValue
    {
        public DevExpress.XtraEditors.FormatCondition Condition { get; set; }
        public string PredefinedName { get; set; }
        public string Value1 { get; set; }
    }
}
