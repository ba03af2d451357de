// Stand-in for DevExpress's AdornerElement (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    public class AdornerElement
    {
        public object TargetElement { get; set; }
        public AdornerElementInfo Info { get; set; } = new AdornerElementInfo();
    }
}
