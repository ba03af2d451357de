// Stand-in for DevExpress's Transition (DevExpress is not served): a transition that animates a change of a control's content; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Animation
{
    public class Transition
    {
    }
}
