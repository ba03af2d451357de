// Stand-in for DevExpress's RadioGroupItemCollection (DevExpress is not served): a list of RadioGroupItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItemCollection : List<DevExpress.XtraEditors.Controls.RadioGroupItem>
    {
    }
}
