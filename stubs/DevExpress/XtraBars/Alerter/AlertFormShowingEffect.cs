// Stand-in for DevExpress's AlertFormShowingEffect (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormShowingEffect
    {
        FadeIn, SlideHorizontal
    }
}
