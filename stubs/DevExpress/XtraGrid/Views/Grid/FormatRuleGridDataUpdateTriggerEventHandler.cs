// Stand-in for DevExpress's FormatRuleGridDataUpdateTriggerEventHandler (DevExpress is not served): a delegate.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void FormatRuleGridDataUpdateTriggerEventHandler(object sender, FormatRuleGridDataUpdateTriggerEventArgs e);
}
