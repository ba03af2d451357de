// Stand-in for DevExpress's FilterCondition (DevExpress is not served): an enumeration; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data.Filtering
{
    public enum FilterCondition
    {
        Contains,
    }
}
