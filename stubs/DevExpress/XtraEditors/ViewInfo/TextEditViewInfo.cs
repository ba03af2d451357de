// Stand-in for DevExpress's TextEditViewInfo (DevExpress is not served): a BaseEditViewInfo with the cell's context image; only called members.
using System;
using System.Drawing;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class TextEditViewInfo : BaseEditViewInfo
    {
        public Image ContextImage { get; set; }
        public Rectangle ContextImageBounds { get; set; }
    }
}
