// Stand-in for DevExpress's SnapWindowBehaviorSourceForForm (DevExpress is not served): the form source of a snapping behaviour; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.BehaviorSource
{
    public class SnapWindowBehaviorSourceForForm
    {
    }
}
