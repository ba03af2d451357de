// Stand-in for DevExpress's FormatConditionValueType (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraEditors
{
    public enum FormatConditionValueType
    {
        Number, Automatic
    }
}
