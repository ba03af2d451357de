// Stand-in for Infragistics's PageSection (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
    public class PageSection
    {
        public Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
    }
}
