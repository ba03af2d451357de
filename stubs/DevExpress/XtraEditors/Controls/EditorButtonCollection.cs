// Stand-in for DevExpress's EditorButtonCollection (DevExpress is not served): a List<EditorButton>; only called members.
// Stand-in for DevExpress's EditorButtonCollection (DevExpress is not served): a list of EditorButton; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonCollection : List<EditorButton>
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
