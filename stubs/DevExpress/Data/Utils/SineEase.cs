// Stand-in for DevExpress's SineEase (DevExpress is not served): a sine-shaped easing.
using System;

namespace DevExpress.Data.Utils
{
    public class SineEase : IEasingFunction
    {
        public double Ease(double normalizedTime) => 1 - Math.Cos(normalizedTime * Math.PI / 2);
    }
}
