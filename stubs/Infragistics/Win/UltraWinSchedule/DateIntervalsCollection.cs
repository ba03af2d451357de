// Stand-in for Infragistics's DateIntervalsCollection (Infragistics is not served): the extra time scales of a timeline view; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class DateIntervalsCollection : System.Collections.ObjectModel.Collection<object>
    {

    }
}
