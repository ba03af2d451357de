// Stand-in for Infragistics's AppearancesHolder (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class AppearancesHolder
    {
        public Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
    }
}
