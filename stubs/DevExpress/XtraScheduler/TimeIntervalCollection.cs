// Stand-in for DevExpress's TimeIntervalCollection (DevExpress is not served): a list of TimeInterval; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class TimeIntervalCollection : List<TimeInterval>
    {

    }
}
