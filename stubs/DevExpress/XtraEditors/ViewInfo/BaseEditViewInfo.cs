// Stand-in for DevExpress's BaseEditViewInfo (DevExpress is not served): what an editor shows in a cell; only called members.
using System;
using System.Drawing;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public Rectangle Bounds { get; set; }
        public object EditValue { get; set; }
    }
}
