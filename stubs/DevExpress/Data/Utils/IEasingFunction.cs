// Stand-in for DevExpress's IEasingFunction (DevExpress is not served): an easing function of an animation; only called members.
using System;

namespace DevExpress.Data.Utils
{
    public interface IEasingFunction
    {
        double Ease(double normalizedTime);
    }
}
