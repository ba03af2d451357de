// Stand-in for DevExpress's WaitingAnimatorType (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.Utils.Animation
{
// Stand-in for DevExpress's WaitingAnimatorType (DevExpress is not served): an enum; only the values the code names.
using System;
    public enum WaitingAnimatorType
    {
        Line
,Default    }
}
