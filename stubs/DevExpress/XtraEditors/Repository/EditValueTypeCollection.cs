// Stand-in for DevExpress's EditValueTypeCollection (DevExpress is not served): an enumeration; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public enum EditValueTypeCollection
    {
        List,
    }
}
