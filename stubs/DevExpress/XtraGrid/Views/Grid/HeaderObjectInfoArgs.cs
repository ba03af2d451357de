// Stand-in for DevExpress's HeaderObjectInfoArgs (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class HeaderObjectInfoArgs
    {
        public List<DevExpress.Utils.Drawing.DrawElementInfo> InnerElements { get; } = new List<DevExpress.Utils.Drawing.DrawElementInfo>();
    }
}
