// Stand-in for DevExpress's EditorButtonImageOptions (DevExpress is not served): an ImageOptions; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonImageOptions : DevExpress.Utils.ImageOptions
    {
    }
}
