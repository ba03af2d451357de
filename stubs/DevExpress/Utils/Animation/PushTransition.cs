// Stand-in for DevExpress's PushTransition (DevExpress is not served): a transition that pushes the old content out; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Animation
{
    public class PushTransition : Transition
    {
    }
}
