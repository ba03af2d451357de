// Stand-in for DevExpress's AdornerElementCollection (DevExpress is not served): a list of AdornerElement; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    public class AdornerElementCollection : List<AdornerElement>
    {
    }
}
