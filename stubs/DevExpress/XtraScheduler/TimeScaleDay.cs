// Stand-in for DevExpress's TimeScaleDay (DevExpress is not served): a TimeScale of days; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class TimeScaleDay : TimeScale
    {

    }
}
