// Stand-in for DevExpress's WaitingAnimatorType (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType
    {
        Default, Line
    }
}
