// Stand-in for DevExpress's FormatRuleGridDataUpdateTriggerEventArgs (DevExpress is not served): an EventArgs carrying the rule and the changed cell's values; only called members.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class FormatRuleGridDataUpdateTriggerEventArgs : EventArgs
    {
        public FormatRuleGridDataUpdateTriggerEventArgs(DevExpress.XtraGrid.GridFormatRule rule, object oldValue, object newValue) { Rule = rule; OldValue = oldValue; NewValue = newValue; }
        public DevExpress.XtraGrid.GridFormatRule Rule { get; }
        public object OldValue { get; }
        public object NewValue { get; }
        public bool Trigger { get; set; }
    }
}
