// Stand-in for DevExpress's TimeZoneEdit (DevExpress is not served): a ComboBoxEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler.UI
{
    public class TimeZoneEdit : DevExpress.XtraEditors.ComboBoxEdit
    {
    }
}
