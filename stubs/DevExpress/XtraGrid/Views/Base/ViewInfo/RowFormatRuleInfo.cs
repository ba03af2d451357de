// Stand-in for DevExpress's RowFormatRuleInfo (DevExpress is not served): the format rules applied to a row; only called members.
using System;

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public class RowFormatRuleInfo
    {
        public bool HasContextImageFormat { get; set; }
    }
}
