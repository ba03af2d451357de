// Stand-in for DevExpress's TimeScaleHour (DevExpress is not served): a TimeScale of hours; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class TimeScaleHour : TimeScale
    {

    }
}
