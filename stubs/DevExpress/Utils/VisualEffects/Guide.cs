// Stand-in for DevExpress's Guide (DevExpress is not served): an AdornerElement; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    public class Guide : AdornerElement
    {
        public GuideProperties Properties { get; } = new GuideProperties();
    }
}
