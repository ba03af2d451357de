// Stand-in for DevExpress's AlertFormDisplaySpeed (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormDisplaySpeed
    {
        Moderate, Slow
    }
}
