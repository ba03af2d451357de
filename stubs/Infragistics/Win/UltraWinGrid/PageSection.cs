// Stand-in for Infragistics's PageSection (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class PageSection
    {
        public Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
    }
}
