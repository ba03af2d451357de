// Stand-in for DevExpress's Bars (DevExpress is not served): the toolbars of a BarManager; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bars : System.Collections.ObjectModel.Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (var bar in bars) Add(bar); }
    }
}
