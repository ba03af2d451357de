// Stand-in for DevExpress's FormatConditionDataUpdateTrigger (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraEditors
{
    public enum FormatConditionDataUpdateTrigger
    {
        ValueChanged, Custom
    }
}
