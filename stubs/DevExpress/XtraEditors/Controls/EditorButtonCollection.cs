// Stand-in for DevExpress's EditorButtonCollection (DevExpress is not served): a list of EditorButton; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonCollection : List<DevExpress.XtraEditors.Controls.EditorButton>
    {
    }
}
