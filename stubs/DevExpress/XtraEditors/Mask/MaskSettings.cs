// Stand-in for DevExpress's MaskSettings (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskSettings
    {
        public void Set(string p0, object p1) { }
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
    }
}
