// Stand-in for DevExpress's FormatConditionRuleDataUpdate (DevExpress is not served): a format rule that highlights a cell for a time when its value changes; only called members.
using System;

namespace DevExpress.XtraEditors
{
    public class FormatConditionRuleDataUpdate
    {
        public FormatConditionDataUpdateTrigger Trigger { get; set; }
        public string PredefinedName { get; set; }
        public int HighlightTime { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowAnimation { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public FormatConditionIconSetIcon Icon { get; } = new FormatConditionIconSetIcon();
    }
}
