// Stand-in for DevExpress's FormatConditionComparisonType (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraEditors
{
    public enum FormatConditionComparisonType
    {
        GreaterOrEqual
    }
}
