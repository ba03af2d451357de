// Stand-in for Infragistics's AppearancesCollection (Infragistics is not served): the named appearances of a control; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class AppearancesCollection : List<Infragistics.Win.Appearance>
    {
    }
}
