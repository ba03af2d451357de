// Stand-in for DevExpress's SplitPanelVisibility (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraEditors
{
    public enum SplitPanelVisibility
    {
        Both, Panel1, Panel2
    }
}
