// Stand-in for DevExpress's FormatConditionRuleIconSet (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormatConditionRuleIconSet
    {
        public object IconSet { get; set; }
    }
}
