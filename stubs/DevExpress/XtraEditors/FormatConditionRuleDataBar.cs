// Stand-in for DevExpress's FormatConditionRuleDataBar (DevExpress is not served): a format rule drawing a bar for a cell's value between a minimum and maximum; only called members.
using System;

namespace DevExpress.XtraEditors
{
    public class FormatConditionRuleDataBar
    {
        public bool AllowNegativeAxis { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public decimal Maximum { get; set; }
        public decimal Minimum { get; set; }
        public FormatConditionValueType MaximumType { get; set; }
        public FormatConditionValueType MinimumType { get; set; }
        public string PredefinedName { get; set; }
    }
}
