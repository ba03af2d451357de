// Stand-in for DevExpress's FormatConditionRuleExpression (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormatConditionRuleExpression
    {
        public string PredefinedName { get; set; }
        public string Expression { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowAnimation { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
