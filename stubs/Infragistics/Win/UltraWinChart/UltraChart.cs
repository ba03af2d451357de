// Stand-in for Infragistics's UltraChart (Infragistics is not served): a Control; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : Control
    {
    }
}
