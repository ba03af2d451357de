// Stand-in for DevExpress's IAlertControl (DevExpress is not served): what an alert form knows of the control that shows it; only called members.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public interface IAlertControl
    {
    }
}
